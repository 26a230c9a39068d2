/*
 * Drives the common settings dialog and the batch export dialog from Form1's menu. Each dialog and
 * message box is answered in turn through Ui.Answer. The tests then check the robocopy command
 * text, the log file that appears, or the saved batch file. Settings builds the dialog answers by
 * editing the dialog's controls and then clicking one of its buttons.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FolderRobo;
using Xunit;

namespace FolderRobo.Tests
{
    // Common settings (Form3) and batch output (Form4), opened from Form1's menu.
    public class DialogTests
    {
        /// <summary>
        /// Returns an Action&lt;Form&gt; answer for Ui.Answer; the edits run before the button is
        /// clicked, so the values are in place when the dialog reads them.
        /// </summary>
        static Action<Form> Settings(Action<Form> edit, string button)
        {
            return d =>
            {
                edit(d);
                Ui.Click(d, button);
            };
        }

        [Fact]
        public void CommonSettingsNameTheLog()
        {
            string dir = Ui.NewDir("src/a.txt", "dst/b.txt");
            string logDir = Path.Combine(dir, "nightly logs");
            Directory.CreateDirectory(logDir);
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src"), Path.Combine(dir, "dst")))
            {
                Ui.Answer(() => Ui.Item(form, "共通設定CToolStripMenuItem").PerformClick(), Settings(d =>
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = logDir;
                    Ui.Find<TextBox>(d, "textBox2").Text = "nightly";
                    // (なし) leaves out the date part, so the log name is the prefix plus the time
                    // only, for example nightly-12-34-56.log.
                    Ui.Find<ComboBox>(d, "comboBox1").SelectedItem = "(なし)";
                    Ui.Find<ComboBox>(d, "comboBox2").SelectedItem = "-HH-mm-ss";
                }, "okButton"));
                // Unticked, the target is dst itself; dst already holds b.txt, so the two Yes
                // answers go to the overwrite question and then the command confirmation, which
                // makes run[1] the command.
                Ui.Find<CheckBox>(form, "checkBox1").Checked = false;

                var run = Ui.Answer(() => Ui.Find<Button>(form, "execButton").PerformClick(), DialogResult.Yes, DialogResult.Yes);
                // Form2 gets checkBox1 ticked and OK, and the single message box that follows
                // carries the command to be scheduled.
                var reserve = Ui.Answer(() => Ui.Find<Button>(form, "autoExec_Setting_Button").PerformClick(), (Action<Form>)(d =>
                {
                    ((Form2)d).checkBox1.Checked = true;
                    Ui.Click(d, "okButton");
                }), DialogResult.Yes);

                // The immediate run has the time already written as digits, while the scheduled
                // command keeps the text HH-mm-ss unexpanded.
                Assert.Matches("/LOG\\+:\"" + logDir + @"\\nightly-\d\d-\d\d-\d\d\.log""", run[1]);
                Assert.EndsWith("/LOG+:\"" + logDir + @"\nightly-HH-mm-ss.log""", reserve.Single());
                // The log file may appear only after the click returns, so WaitFor polls for up to
                // about ten seconds.
                Assert.True(Ui.WaitFor(() => Directory.GetFiles(logDir).Length == 1));
                Assert.Matches(@"/nightly-\d\d-\d\d-\d\d\.log$", Directory.GetFiles(logDir)[0]);
            }
        }

        [Fact]
        public void DefaultsComeBackAndCancelKeeps()
        {
            using (Form1 form = Ui.Open())
            {
                form.logFormat.set_prefixLogName("nightly");
                form.logFormat.set_LogDirPath("/elsewhere");
                string shown = null;
                // Records the folder and prefix fields that defaultButton filled, joined with | so
                // one comparison checks both.
                Action<Form> defaults = d => { Ui.Click(d, "defaultButton"); shown = Ui.Find<TextBox>(d, "textBox1").Text + "|" + Ui.Find<TextBox>(d, "textBox2").Text; };

                Ui.Answer(() => Ui.Item(form, "共通設定CToolStripMenuItem").PerformClick(), Settings(defaults, "cancelButton"));
                Assert.Equal("nightly", form.logFormat.get_prefixLogName());
                Assert.Equal("/elsewhere", form.logFormat.get_LogDirPath());

                Ui.Answer(() => Ui.Item(form, "共通設定CToolStripMenuItem").PerformClick(), Settings(defaults, "okButton"));
                Assert.Equal(Directory.GetCurrentDirectory() + @"\log|backup", shown);
                form.logFormat.set_LogFileNamePath();
                // With the defaults, the name is backup, an underscore, eight date digits, an
                // underscore and six time digits; the whole path is quoted, hence the closing
                // quote in the pattern.
                Assert.Matches(@"\\log\\backup_\d{8}_\d{6}\.log""$", form.logFormat.get_LogFileNamePath());
            }
        }

        [Theory]
        [InlineData(true, "", @"\写真")]
        [InlineData(false, "", "")]
        [InlineData(false, @"\", @"\\")]     // a trailing \ is doubled before the closing quote
        public void BatchFileHoldsTheCommand(bool sync, string trailing, string appended)
        {
            string dir = Ui.NewDir("写真/a.txt", "dst/b.txt");
            string bat = Path.Combine(dir, "backup.bat");
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "写真"), Path.Combine(dir, "dst") + trailing))
            {
                Ui.Find<CheckBox>(form, "checkBox1").Checked = sync;

                // saveButton opens a file dialog, which takes the second answer and saves to bat.
                Ui.Answer(() => Ui.Item(form, "BAT出力OToolStripMenuItem").PerformClick(),
                    (Action<Form>)(d => Ui.Click(d, "saveButton")), (Action<Form>)(d => Ui.ChooseFile(d, bat)));

                // The file is read back in code page 932, so the non-ASCII source name must
                // survive that encoding.
                Assert.Equal("robocopy \"" + dir + "/写真\" \"" + dir + "/dst" + appended + "\" /MIR /DCOPY:T /NP /LOG+:" +
                    form.logFormat.get_robocopyLogPath() + "\r\n", File.ReadAllText(bat, Encoding.GetEncoding(932)));
                // The date and time in the batch's log name come from %date% and %time%
                // substrings, so cmd fills them in each time the batch runs.
                Assert.Contains("写真_%date:~0,4%%date:~5,2%%date:~8,2%_%time:~0,2%%time:~3,2%%time:~6,2%.log", form.logFormat.get_robocopyLogPath());
            }
        }

        [Fact]
        public void BatchNeedsTheFolders()
        {
            using (Form1 form = Ui.Open())
            {
                // With no folders chosen, the menu item shows one message box and opens no Form4.
                var seen = Ui.Answer(() => Ui.Item(form, "BAT出力OToolStripMenuItem").PerformClick(), DialogResult.OK);

                Assert.StartsWith("確認: コピー元フォルダが選択されていません。", seen.Single());
                Assert.False(Application.OpenForms.OfType<Form4>().Any());
            }
        }
    }
}
