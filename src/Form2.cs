/*
 * Dialog that switches automatic execution on or off by calling back into the Form1 passed to its
 * constructor. On load it shows the reserved command if auto execution is already active. OK
 * either validates the cycle, reserves the command and enables auto execution, or disables it, and
 * in both cases it sets Form1's disable button and menu item to match.
 */
using System;
using System.Windows.Forms;

namespace FolderRobo
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Owning main form whose auto-execution state and controls this dialog reads and changes.
        /// </summary>
        Form1 f1;

        //    コンストラクタ
        public Form2(Form1 form1)
        {
            InitializeComponent();
            f1 = form1;
        }

        //    自動実行中は予約済みのコマンドを表示する
        private void Form2_Load(object sender, EventArgs e)
        {
            if (f1.cmdAutoExec.get_autoExec())
            {
                textBox2.Text = f1.get_ReserveCmd();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                int minutes;

                //    実行周期(分)は1以上の整数のみ
                if (!int.TryParse(textBox1.Text, out minutes) || minutes <= 0)
                {
                    MessageBox.Show("実行周期には1以上の整数(分)を入力してください。", "確認", MessageBoxButtons.OK);
                    // Returning before Close keeps the dialog open so the cycle can be corrected.
                    return;
                }

                //    予約の確認で「いいえ」なら予約せずに戻る
                if (!f1.set_ReserveCmd())
                {
                    // A No to the reservation prompt also leaves the dialog open and auto
                    // execution unchanged.
                    return;
                }
                f1.enable_autoExec(minutes, checkBox2.Checked);

                f1.disableButton.Enabled = true;
                f1.自動実行の無効化ToolStripMenuItem.Enabled = true;
            }
            else
            {
                //    自動実行の無効化ボタンと同じ処理
                f1.disable_autoExec();

                f1.disableButton.Enabled = false;
                f1.自動実行の無効化ToolStripMenuItem.Enabled = false;
            }
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
