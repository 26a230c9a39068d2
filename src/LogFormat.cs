/*
 * Holds the settings for robocopy log file names (a folder, a prefix, and one date and one time
 * format) and turns them into a quoted log path. Each setting starts from a default chosen in the
 * constructor and can be set, reset or disabled. "(なし)", the last entry of both format arrays,
 * marks a field as off. set_LogFileNamePath stamps the current time into the name and must be
 * called before get_LogFileNamePath returns it. get_robocopyLogPath writes cmd-style %date% and
 * %time% substring expressions in place of that stamp.
 */
using System;
using System.IO;

namespace FolderRobo
{
    public class LogFormat
    {
        /// <summary>
        /// The working directory is captured once at construction, so the default log folder stays
        /// fixed even if the current directory changes later.
        /// </summary>
        String firstCurrentPath;
        /// <summary>
        /// Index 0 is the default. The last entry, "(なし)", is the off marker that
        /// disable_dateFormatStr and set_LogFileNamePath look up by position, so it must stay last.
        /// </summary>
        String[] dateFormats = { "_yyyyMMdd", "-yyyyMMdd", "_yyyy-MM-dd", "-yyyy-MM-dd", @"(なし)" };
        String[] timeFormats = { "_HHmmss", "-HHmmss", "_HH-mm-ss", "-HH-mm-ss", @"(なし)" };
        String prefixLogName;
        String dateFormatStr;
        String timeFormatStr;
        String LogDirPath;
        String LogFileNamePath;

        public LogFormat()
        {
            firstCurrentPath = Directory.GetCurrentDirectory();
            init_LogDirPath();
            init_prefixLogName();
            init_dateFormatStr();
            init_timeFormatStr();
        }

        public String default_LogDirPath()
        {
            return firstCurrentPath + @"\log";
        }

        public String default_prefixLogName()
        {
            return "backup";
        }

        public String default_dateFormat_Str()
        {
            return get_dateFormats()[0];
        }

        public String default_timeFormat_Str()
        {
            return get_timeFormats()[0];
        }

        public void init_LogDirPath() //ログ出力ディレクトリパスの初期化
        {
            this.LogDirPath = default_LogDirPath();
        }

        public void init_prefixLogName()
        {
            this.prefixLogName = default_prefixLogName();
        }

        public void init_dateFormatStr() //フォーマット指定文字列の初期化
        {
            this.dateFormatStr = default_dateFormat_Str();
        }

        public void init_timeFormatStr() //フォーマット指定文字列の初期化
        {
            this.timeFormatStr = default_timeFormat_Str();
        }

        public void set_LogDirPath(String val) //ログ出力先ディレクトリパスの設定
        {
            this.LogDirPath = val;
        }

        public void set_prefixLogName(string val)
        {
            this.prefixLogName = val;
        }

        public void set_dateFormatStr(String val) //日付フィールドフォーマット指定文字列の設定
        {
            this.dateFormatStr = val;
        }

        public void set_timeFormatStr(String val) //時刻フィールドフォーマット指定文字列の設定
        {
            this.timeFormatStr = val;
        }

        /// <summary>
        /// With an empty prefix, the file name begins directly with the date part, or with ".log"
        /// if every part is off.
        /// </summary>
        public void disable_prefixLogName()
        {
            this.prefixLogName = "";
        }

        public void disable_dateFormatStr()
        {
            this.dateFormatStr = get_dateFormats()[get_dateFormats().Length - 1];
        }

        public void disable_timeFormatStr()
        {
            this.timeFormatStr = get_timeFormats()[get_timeFormats().Length - 1];
        }

        public String get_prefixLogName()
        {
            return this.prefixLogName;
        }

        public String get_dateFormatStr()
        {
            return this.dateFormatStr;
        }

        public String get_timeFormatStr()
        {
            return this.timeFormatStr;
        }

        public String get_LogDirPath() //ログ出力先ディレクトリパスの取得
        {
            return this.LogDirPath;
        }

        public void set_LogFileNamePath() // ログを出力するフルパスを作成
        {
            var dToday = DateTime.Now;
            String dateFormatData;

            // A format other than "(なし)" is passed to DateTime.ToString. For example, "_HHmmss" at
            // 09:05:03 gives "_090503".
            if (get_dateFormatStr() != get_dateFormats()[get_dateFormats().Length - 1])
            {
                dateFormatData = dToday.ToString(get_dateFormatStr());
            }
            else
            {
                dateFormatData = "";
            }

            String timeFormatData;
            // This compares against the last entry of dateFormats, which is the same "(なし)" string
            // that ends timeFormats.
            if (get_timeFormatStr() != get_dateFormats()[get_dateFormats().Length - 1])
            {
                timeFormatData = dToday.ToString(get_timeFormatStr());
            }
            else
            {
                timeFormatData = "";
            }
            // The path is wrapped in double quotes so that spaces in the folder survive as one
            // argument. ReserveCmdExec appends it right after /LOG+:.
            LogFileNamePath = "\"" + this.LogDirPath + @"\" + get_prefixLogName() + dateFormatData + timeFormatData + ".log\"";
        }

        public String get_LogFileNamePath()
        {
            return LogFileNamePath;
        }

        public String[] get_dateFormats()
        {
            // This returns the field array itself, not a copy, so a caller changing its entries
            // changes this instance's choices.
            return dateFormats;
        }

        public String[] get_timeFormats()
        {
            return timeFormats;
        }

        // robocopyのフォーマット記法に変換
        public String get_robocopyLogPath()
        {
            String dateFormat_copy = get_dateFormatStr();
            String timeFormat_copy = get_timeFormatStr();
            String dateKey;
            // Each format must be non-empty, because Substring(0, 1) throws on an empty string.
            // "(なし)" starts with "(", so it yields no date key.
            if (dateFormat_copy.Substring(0, 1) == "_") { dateKey = "_"; }
            else if (dateFormat_copy.Substring(0, 1) == "-") { dateKey = "-"; }
            else { dateKey = ""; }

            if (dateKey != "")
            {
                // Index 5 is the character after "_yyyy": "-" for "_yyyy-MM-dd" and "M" for
                // "_yyyyMMdd". Either way, the key takes characters 0–3, 5–6 and 8–9 of %date%,
                // with or without dashes between them.
                if (dateFormat_copy.Substring(5, 1) == "-")
                {
                    dateKey = dateKey + "%date:~0,4%-%date:~5,2%-%date:~8,2%";
                }
                else
                {
                    dateKey = dateKey + "%date:~0,4%%date:~5,2%%date:~8,2%";
                }
            }

            String timeKey;
            if (timeFormat_copy.Substring(0, 1) == "_") { timeKey = "_"; }
            else if (timeFormat_copy.Substring(0, 1) == "-") { timeKey = "-"; }
            else { timeKey = ""; }

            if (timeKey != "")
            {
                // Index 3 is the character after "_HH": "-" for "_HH-mm-ss" and "m" for "_HHmmss".
                // The key takes characters 0–1, 3–4 and 6–7 of %time%.
                if (timeFormat_copy.Substring(3, 1) == "-")
                {
                    timeKey = timeKey + "%time:~0,2%-%time:~3,2%-%time:~6,2%";
                }
                else
                {
                    timeKey = timeKey + "%time:~0,2%%time:~3,2%%time:~6,2%";
                }
            }
            // The result has the same quoted layout as set_LogFileNamePath, but with the
            // expressions in place of a fixed stamp.
            return "\"" + this.get_LogDirPath() + @"\" + get_prefixLogName() + dateKey + timeKey + ".log\"";
        }
    }
}
