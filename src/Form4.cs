/*
 * Dialog that builds one robocopy /MIR command matching the owner Form1's copy and saves it as a
 * batch file. Load checks the paths through Form1 and closes at once if they fail. When sync is
 * checked and the folder names differ, it appends the source folder name to the destination.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FolderRobo
{
    public partial class Form4 : Form
    {
        //    コンストラクタ
        public Form4()
        {
            InitializeComponent();
        }

        //    バッチファイルに書くコマンドラインを作成する
        private void Form4_Load(object sender, EventArgs e)
        {
            Form1 f1 = (Form1)Owner;
            string Src_Path = f1.get_Src_Path();
            string Work_Dst_Path = f1.get_Dst_Path();

            if (f1.Check_Path(Src_Path, Work_Dst_Path) == false)
            {
                // Closing during Load ends the dialog before it is shown.
                Close();
                return;
            }

            //    同期チェック時は、コピー実行と同じくコピー元の末尾フォルダ名をコピー先に付ける
            if (f1.get_checkBox1_Status() && f1.fileOp.Get_LastPathName(Work_Dst_Path) != f1.fileOp.Get_LastPathName(Src_Path))
            {
                // Example: source C:\data and destination D:\bk give D:\bk\data, and D:\bk\ gives
                // the same path without a doubled separator.
                Work_Dst_Path += (Work_Dst_Path.EndsWith(@"\") ? "" : @"\") + f1.fileOp.Get_LastPathName(Src_Path);
            }

            //    末尾の\は閉じる"をエスケープしないよう重ねる
            textBox1.Text = "robocopy \"" + Src_Path + (Src_Path.EndsWith(@"\") ? @"\" : "") + "\" \"" +
                Work_Dst_Path + (Work_Dst_Path.EndsWith(@"\") ? @"\" : "") + "\"" +
                @" /MIR /DCOPY:T /NP /LOG+:" + f1.logFormat.get_robocopyLogPath();
        }

        //    バッチファイルの保存(cmd.exeが読めるようにShift_JISで書く)
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The added CRLF ends the command line in the saved file.
                File.WriteAllText(saveFileDialog1.FileName, textBox1.Text + "\r\n", Encoding.GetEncoding(932));
                Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
