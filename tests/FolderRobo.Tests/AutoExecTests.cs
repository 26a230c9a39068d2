/*
 * xUnit tests drive the auto-execution dialog, Form2, from Form1's button and menu items. Ui
 * helpers click controls, script each modal dialog and answer message boxes. Each test builds a
 * temporary src and dst tree and opens Form1 on it. The tests then check the reserved command
 * text, the timers, labels and controls, and the files robocopy produces.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FolderRobo;
using Xunit;

namespace FolderRobo.Tests
{
    public class AutoExecTests
    {
        /// <summary>
        /// Builds a Form2 script that ticks auto execution, sets repeat and the raw cycle text, and
        /// presses OK.
        /// </summary>
        static Action<Form> Settings(string minutes, bool repeat)
        {
            return d =>
            {
                Form2 f2 = (Form2)d;
                f2.checkBox1.Checked = true;
                f2.checkBox2.Checked = repeat;
                f2.textBox1.Text = minutes;
                Ui.Click(d, "okButton");
            };
        }

        [Fact]
        public void TimerRunsTheReservedCopy()
        {
            string dir = Ui.NewDir("src/a.txt", "dst/old.txt");
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src"), Path.Combine(dir, "dst")))
            {
                form.cmdAutoExec.Mul_Second = 1500;     // a minute of the dialog lasts 1.5 s

                // Yes answers the reservation prompt; seen.Single() requires exactly one message
                // box during the click.
                var seen = Ui.Answer(() => Ui.Find<Button>(form, "autoExec_Setting_Button").PerformClick(), Settings("1", true), DialogResult.Yes);

                // With sync on, dst gains the source folder name; Path.Combine gives / while the
                // app inserts \.
                Assert.StartsWith("実行予約: 以下のコマンドの実行を予約します。\n\nrobocopy \"" + dir + "/src\" \"" + dir + @"/dst\src"" /MIR", seen.Single());
                Assert.Contains("\"" + form.logFormat.get_LogDirPath() + @"\src<_yyyyMMdd_HHmmss>.log""", seen.Single());
                Assert.True(form.disableButton.Enabled);
                Assert.True(form.自動実行の無効化ToolStripMenuItem.Enabled);
                Assert.True(form.label3.Visible);
                Application.DoEvents();
                // Waits for label2 to show a countdown; a 1.5 s cycle leaves 0 to 2 seconds.
                Ui.WaitFor(() => { Application.DoEvents(); return form.label2.Text != "無効"; });
                Assert.InRange(int.Parse(form.label2.Text), 0, 2);

                string log = form.logFormat.get_LogDirPath();
                Assert.True(Ui.WaitFor(() =>
                {
                    Application.DoEvents();
                    return Directory.Exists(log) && Directory.GetFiles(log).Any(f => File.ReadAllText(f).Contains("終了:"));
                }));
                Assert.True(File.Exists(Path.Combine(dir, "dst", "src", "a.txt")));
                // The date and time placeholder in the reserved log name becomes digits in the
                // real file name.
                Assert.Matches(@"/src_\d{8}_\d{6}\.log$", Directory.GetFiles(log).Single());
                Assert.True(form.timer1.Enabled);       // repeat arms it again
                Assert.True(form.cmdAutoExec.get_autoExec());
            }
        }

        [Fact]
        public void ReservedCopyFromAPathEndingInASeparator()
        {
            string dir = Ui.NewDir("src/a.txt", "dst/old.txt");
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src") + @"\", Path.Combine(dir, "dst")))
            {
                Ui.Answer(() => Ui.Find<Button>(form, "autoExec_Setting_Button").PerformClick(), Settings("30", false), DialogResult.Yes);

                // Calling the tick handler directly runs the copy without waiting the 30-minute
                // cycle.
                Ui.Call(form, "timer1_Tick", null, EventArgs.Empty);

                // As with a drive root, the source gives no folder name, so dst itself is the target.
                Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(dir, "dst", "a.txt"))));
            }
        }

        [Fact]
        public void TurningItOffStopsTheTimers()
        {
            string dir = Ui.NewDir("src/a.txt", "dst/old.txt");
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src"), Path.Combine(dir, "dst")))
            {
                Ui.Answer(() => Ui.Item(form, "コピー自動実行の設定ToolStripMenuItem").PerformClick(), Settings("30", false), DialogResult.Yes);

                // Disabling must undo everything enabling set: timers, labels, button, menu item
                // and the flag.
                Ui.Item(form, "自動実行の無効化ToolStripMenuItem").PerformClick();

                Assert.False(form.timer1.Enabled);
                Assert.False(form.timer2.Enabled);
                Assert.Equal("無効", form.label2.Text);
                Assert.False(form.label3.Visible);
                Assert.False(form.disableButton.Enabled);
                Assert.False(form.自動実行の無効化ToolStripMenuItem.Enabled);
                Assert.False(form.cmdAutoExec.get_autoExec());
            }
        }

        [Fact]
        public void DialogRefusesAnUnusableCycleTime()
        {
            string dir = Ui.NewDir("src/a.txt", "dst/old.txt");
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src"), Path.Combine(dir, "dst")))
            {
                bool stayedOpen = false;
                // "abc" fails parsing and "0" fails the positive check, so each shows one warning
                // answered OK. "1" reaches the reservation prompt, which is answered No, so the
                // dialog stays open until cancel.
                var seen = Ui.Answer(() => Ui.Item(form, "自動実行設定AToolStripMenuItem").PerformClick(), (Action<Form>)(d =>
                {
                    Form2 f2 = (Form2)d;
                    f2.checkBox1.Checked = true;
                    f2.textBox1.Text = "abc";
                    Ui.Click(d, "okButton");
                    f2.textBox1.Text = "0";
                    Ui.Click(d, "okButton");
                    f2.textBox1.Text = "1";
                    Ui.Click(d, "okButton");        // and "No" to the reservation
                    stayedOpen = f2.Visible;
                    Ui.Click(d, "cancelButton");
                }), DialogResult.OK, DialogResult.OK, DialogResult.No);

                // Messages are matched as caption, colon, then body.
                Assert.Equal(2, seen.Count(s => s.StartsWith("確認: 実行周期には")));
                Assert.StartsWith("実行予約: ", seen.Last());
                Assert.True(stayedOpen);
                Assert.False(form.cmdAutoExec.get_autoExec());
                Assert.False(form.timer1.Enabled);
            }
        }
    }
}
