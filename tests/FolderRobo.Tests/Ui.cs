using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FolderRobo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FolderRobo.Tests
{
    // Drives Form1 as a user does: its buttons, menu items and trees by name, and the message
    // boxes and dialogs that a job opens, answered from a timer while the job runs.
    static class Ui
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        public static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        // The form with the source and destination dropped on its trees, and its log folder in a
        // new temporary place.
        public static Form1 OpenWith(string src, string dst)
        {
            Form1 form = Open();
            Drop(Find<TreeView>(form, "treeView1"), src);
            Drop(Find<TreeView>(form, "treeView2"), dst);
            form.logFormat.set_LogDirPath(NewDir());
            return form;
        }

        public static string NewDir(params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "robo-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
                File.WriteAllText(Path.Combine(dir, file), file);
            }
            return dir;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static ToolStripItem Item(Form1 form, string name)
        {
            // The tray menu is reached through its item that Form1 makes public.
            return Items(form.MainMenuStrip.Items).Concat(Items(form.自動実行の無効化ToolStripMenuItem.Owner.Items)).First(i => i.Name == name);
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i.DropDownItems)));
        }

        public static void Drop(TreeView tree, string path)
        {
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Control).GetMethod("OnDragDrop", Hidden).Invoke(tree, new object[] { e });
        }

        public static object Call(Form1 form, string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Hidden).Invoke(form, args);
        }

        // Runs the job; each message box or dialog that opens meanwhile takes the next answer: a
        // DialogResult for a message box, an Action<Form> for any other dialog. Returns the
        // message boxes seen, as "caption: text".
        public static List<string> Answer(Action job, params object[] answers)
        {
            List<string> seen = new List<string>();
            Queue<object> queue = new Queue<object>(answers);
            HashSet<Form> handled = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (box == null) return;
                handled.Add(box);
                object answer = queue.Count > 0 ? queue.Dequeue() : (object)DialogResult.Cancel;
                FieldInfo text = box.GetType().GetField("msgbox_text", Hidden);
                if (text != null)
                {
                    seen.Add(box.Text + ": " + text.GetValue(box));
                    box.DialogResult = (DialogResult)answer;
                }
                else
                {
                    // Posted, not called: Mono fires no tick while a tick runs, and the dialog
                    // may open message boxes of its own.
                    box.BeginInvoke((Action<Form>)answer, box);
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(queue);
            return seen;
        }

        public static void Click(Form dialog, string button)
        {
            Find<Button>(dialog, button).PerformClick();
        }

        // The file or folder dialog behind an open dialog form, by Mono's field names.
        public static void ChooseFile(Form dialog, string path)
        {
            object owner = dialog.GetType().GetField("owner", Hidden).GetValue(dialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(owner)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(owner)).PerformClick();
        }

        public static void ChooseFolder(Form dialog, string path)
        {
            object owner = dialog.GetType().GetField("owner", Hidden).GetValue(dialog);
            typeof(FolderBrowserDialog).GetField("selectedPath", Hidden).SetValue(owner, path);
            dialog.DialogResult = DialogResult.OK;
        }

        public static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(100);
            }
            return done();
        }
    }
}
