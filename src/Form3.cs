/*
 * Dialog that edits the log settings held in the owner Form1's LogFormat object. Load fills the
 * date and time format lists, snapshots the four current values into before, and shows them. On
 * closing, an OK result writes the on-screen values into LogFormat, and any other result writes
 * the snapshot back. That also undoes a reset to defaults made before cancelling, since the reset
 * writes straight into LogFormat.
 */
using System;
using System.Windows.Forms;

namespace FolderRobo
{
    public partial class Form3 : Form
    {
        LogFormat logFormat;
        String[] before;    //  開いた時の設定(キャンセル時に戻す)

        //    コンストラクタ
        public Form3()
        {
            InitializeComponent();
        }

        //    呼び出し元(Form1)のログ設定を表示する
        private void Form3_Load(object sender, EventArgs e)
        {
            // Owner must be a Form1; a null or different owner makes this line throw.
            logFormat = ((Form1)Owner).logFormat;

            comboBox1.Items.AddRange(logFormat.get_dateFormats());
            comboBox2.Items.AddRange(logFormat.get_timeFormats());

            before = new String[] { logFormat.get_LogDirPath(), logFormat.get_prefixLogName(),
                logFormat.get_dateFormatStr(), logFormat.get_timeFormatStr() };

            Show_Setting();
        }

        private void Show_Setting()
        {
            textBox1.Text = logFormat.get_LogDirPath();
            textBox2.Text = logFormat.get_prefixLogName();
            // A format absent from the list leaves nothing selected, so SelectedItem later reads
            // back as null.
            comboBox1.SelectedItem = logFormat.get_dateFormatStr();
            comboBox2.SelectedItem = logFormat.get_timeFormatStr();
        }

        private void Set_Setting(String dir, String prefix, String date, String time)
        {
            logFormat.set_LogDirPath(dir);
            logFormat.set_prefixLogName(prefix);
            logFormat.set_dateFormatStr(date);
            logFormat.set_timeFormatStr(time);
        }

        //    ログ出力フォルダの選択
        private void browseButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg_Folder = new FolderBrowserDialog();

            dlg_Folder.Description = "ログ出力フォルダを指定してください。";
            // Opens the browser at whatever folder is typed so far.
            dlg_Folder.SelectedPath = textBox1.Text;

            if (dlg_Folder.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = dlg_Folder.SelectedPath;
            }
        }

        //    初期値に戻す
        private void defaultButton_Click(object sender, EventArgs e)
        {
            // Defaults go into LogFormat at once, not only into the controls, so cancelling
            // afterwards relies on before to undo them.
            logFormat.init_LogDirPath();
            logFormat.init_prefixLogName();
            logFormat.init_dateFormatStr();
            logFormat.init_timeFormatStr();

            Show_Setting();
        }

        //    OKで反映、それ以外は開いた時の設定に戻す
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // Free-typed folder and prefix text is stored as is, with no check here.
                Set_Setting(textBox1.Text, textBox2.Text, (String)comboBox1.SelectedItem, (String)comboBox2.SelectedItem);
            }
            else
            {
                Set_Setting(before[0], before[1], before[2], before[3]);
            }
        }
    }
}
