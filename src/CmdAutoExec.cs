/*
 * Builds a robocopy mirror command from a source and a destination folder, asks the user to
 * confirm it, and later starts it. set_CmdStr must run before ReserveCmdExec, because it fills
 * Src_Path, Work_Dst_Path, Command_Str and Arg_Str, which ReserveCmdExec reads. Both methods take
 * a LogFormat that supplies the log folder and the log file name. The auto-run flag, repeat flag,
 * cycle time and start time are only stored and returned here.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics; // for process class
using System.IO;

namespace FolderRobo
{
    public class CmdAutoExec
    {
        private FileOp fileOp = new FileOp();
        public String Src_Path; //バックアップ元
        public String Work_Dst_Path; //バックアップ先
        public String Command_Str; //コマンド予約時の実行内容
        public String Arg_Str;  //予約時の引数設定
        public String Log_Str; //最終的なログ出力先（初期値はなし、LogFormatクラスの入力に依る）
        public Int32 Mul_Second = 60000;
        private Boolean autoExec;
        private Boolean autoRepeat;
        private Int32 cycleTime;
        private DateTime StartTime;

        /// <summary>
        /// autoRepeat keeps its default of false, and StartTime keeps its default until auto-run is
        /// switched on.
        /// </summary>
        public CmdAutoExec()
        {
            autoExec = false;
            cycleTime = 60;
        }

        public void set_autoExec(Boolean val) // 指定時刻でのロボコピー実行
        {
            this.autoExec = val;
            // The start time is recorded only when auto-run is turned on; turning it off keeps the
            // last recorded time.
            if(val)
            {
                set_StartTime(DateTime.Now); //自動実行オンになった時の時刻を記録
            }
        }

        public bool get_autoExec()
        {
            return this.autoExec;
        }

        public void set_cycleTime(Int32 val) //再起時間
        {
            this.cycleTime = val;
        }

        public Int32 get_cycleTime()
        {
            return this.cycleTime;
        }

        public void set_autoRepeat(Boolean val) //定期的に動作
        {
            this.autoRepeat = val;
        }

        public Boolean get_autoRepeat()
        {
            return this.autoRepeat;
        }

        public void set_StartTime(DateTime dt)
        {
            this.StartTime = dt;
        }

        public DateTime get_StartTime()
        {
            return this.StartTime;
        }


        public Boolean set_CmdStr(String SP, String DP, LogFormat logFormat) //コマンド文字列の設定
        {
            Src_Path = SP;
            Work_Dst_Path = DP;

            // The source folder's name is appended unless the destination already ends in it. For
            // example, source "C:\data\photos" with destination "D:\backup" becomes
            // "D:\backup\photos". A destination of "D:\backup\" has an empty last segment, so it
            // also gets "photos".
            if(fileOp.Get_LastPathName(Work_Dst_Path) != fileOp.Get_LastPathName(Src_Path))
            {
                // DP must be non-empty, because Substring(-1, 1) throws on an empty string.
                if(Work_Dst_Path.Substring(Work_Dst_Path.Length-1,1) != "\\")
                {
                    Work_Dst_Path = Work_Dst_Path + "\\" + fileOp.Get_LastPathName(Src_Path);
                }
                else
                {
                    Work_Dst_Path = Work_Dst_Path + fileOp.Get_LastPathName(Src_Path);
                }
            }

            this.Command_Str = "robocopy";
            // /LOG+: is left open so the quoted log path can be appended right after it, with no
            // space between. A trailing \ is doubled so that it does not escape the closing quote.
            this.Arg_Str = "\"" + Src_Path + (Src_Path.EndsWith("\\") ? "\\" : "") + "\" \"" +
                Work_Dst_Path + (Work_Dst_Path.EndsWith("\\") ? "\\" : "") + "\" /MIR /DCOPY:T /NP /LOG+:";
            // Log_Str is only shown in the confirmation dialog. ReserveCmdExec appends logFormat's
            // time-stamped path instead.
            this.Log_Str = "\"" + logFormat.get_LogDirPath() + @"\" + logFormat.get_prefixLogName();

            // The angle brackets appear only when both the date and time formats are on. With the
            // defaults, the displayed name reads backup<_yyyyMMdd_HHmmss>.log inside quotes.
            if (logFormat.get_dateFormatStr() != "(なし)" && logFormat.get_timeFormatStr() != "(なし)")
            {
                this.Log_Str = this.Log_Str + "<";
            }

            if (logFormat.get_dateFormatStr() != "(なし)")
            {
                this.Log_Str = this.Log_Str + logFormat.get_dateFormatStr();
            }
            if (logFormat.get_timeFormatStr() != "(なし)")
            {
                this.Log_Str = this.Log_Str + logFormat.get_timeFormatStr();
            }

            if (logFormat.get_dateFormatStr() != "(なし)" && logFormat.get_timeFormatStr() != "(なし)")
            {
                this.Log_Str = this.Log_Str + ">";
            }

            this.Log_Str = this.Log_Str + ".log\"";

            // The reservation goes ahead only when the user answers Yes.
            return MessageBox.Show("以下のコマンドの実行を予約します。\n\n" + this.Command_Str + " " + this.Arg_Str + this.Log_Str, "実行予約", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        public void ReserveCmdExec(LogFormat logFormat) //コマンドの実行予約
        {
            // The log folder and destination are created before robocopy starts, so that the log
            // can be written and the destination's timestamp can be set. These creations sit
            // outside the try block below.
            if (!Directory.Exists(logFormat.get_LogDirPath()))
            {
                Directory.CreateDirectory(logFormat.get_LogDirPath());
            }
            if (!Directory.Exists(this.Work_Dst_Path))
            {
                Directory.CreateDirectory(this.Work_Dst_Path);
            }

            //バックアップ先フォルダは、バックアップ元のフォルダのタイムスタンプを写してから実行する
            DateTime set_DT = Directory.GetCreationTime(this.Src_Path); 
            try
            {
                // This call relies on the destination existing, which the step above ensures.
                Directory.SetCreationTime(this.Work_Dst_Path, set_DT);

                // The name is stamped just before the start, so each run gets the time it actually
                // began.
                logFormat.set_LogFileNamePath();
                Process.Start(this.Command_Str, this.Arg_Str + logFormat.get_LogFileNamePath());
            }
            catch (IOException ioe)
            {
                // Only IOException is caught here.
                MessageBox.Show("Error: " + ioe.Message);
            }
        }
    }
}
