/*
 * Drives the main window as a user would, through its buttons, menu items and folder trees. Each
 * test checks the state the window ends in: chosen paths, tree nodes, placeholder pictures, the
 * log prefix, the message boxes shown and the files a copy leaves. Folders are chosen by folder
 * dialog or by dropping a path on treeView1 for the source or treeView2 for the destination.
 * Message boxes are answered in order through Ui.Answer, which fails the test if an answer is left
 * over. A confirmed copy is awaited with Ui.WaitFor before its files are checked.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FolderRobo;
using Xunit;

namespace FolderRobo.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Collects texts along the chain of first children from the root, which is how a tree
        /// shows a chosen path, one folder per level.
        /// </summary>
        static string[] Nodes(TreeView tree)
        {
            var texts = new System.Collections.Generic.List<string>();
            // Stops at the first node with no children, so any side branches are not visited.
            for (TreeNode node = tree.Nodes[0]; node != null; node = node.Nodes.Count > 0 ? node.Nodes[0] : null)
            {
                texts.Add(node.Text);
            }
            return texts.ToArray();
        }

        [Fact]
        public void StartShowsTheMainWindow()
        {
            using (Form1 form = Ui.Open())
            {
                Assert.Equal("フォルダバックアップ(同期)ツール FolderRobo Version 1.02", form.Text);
                // At start the sync box is ticked, auto run reads as disabled, and both controls
                // that disable auto run are off.
                Assert.True(Ui.Find<CheckBox>(form, "checkBox1").Checked);
                Assert.Equal("無効", form.label2.Text);
                Assert.False(form.label3.Visible);
                Assert.False(form.disableButton.Enabled);
                Assert.False(form.自動実行の無効化ToolStripMenuItem.Enabled);
                Assert.Equal(new[] { "ファイル(&F)", "操作(&O)", "ツール(&T)", "ヘルプ(&H)" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.True(Ui.Find<PictureBox>(form, "pictureBox1").Visible);
                // notifyIcon1 is private, so it is read by reflection.
                NotifyIcon tray = (NotifyIcon)typeof(Form1).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.True(tray.Visible);
                Assert.NotNull(tray.Icon);
            }
        }

        [Fact]
        public void ChooseSourceByButton()
        {
            string src = Ui.NewDir("a.txt");
            using (Form1 form = Ui.Open())
            {
                // Auto run is turned on first so the test can show that choosing a source turns it
                // off and resets label2.
                form.enable_autoExec(5, false);
                Ui.Answer(() => Ui.Find<Button>(form, "srcSelectButton").PerformClick(), (Action<Form>)(d => Ui.ChooseFolder(d, src)));

                Assert.Equal(src, form.get_Src_Path());
                // A path such as /tmp/robo-1a2b3c4d splits into an empty first part that Skip
                // drops, so the expected nodes are /, tmp, robo-1a2b3c4d.
                Assert.Equal(new[] { "/" }.Concat(src.Split('/').Skip(1)), Nodes(Ui.Find<TreeView>(form, "treeView1")));
                // The log prefix follows the source folder's last name.
                Assert.Equal(Path.GetFileName(src), form.logFormat.get_prefixLogName());
                Assert.False(Ui.Find<PictureBox>(form, "pictureBox1").Visible);
                Assert.False(form.cmdAutoExec.get_autoExec());
                Assert.Equal("無効", form.label2.Text);
            }
        }

        [Fact]
        public void ChooseDestinationByMenu()
        {
            string dst = Path.Combine(Ui.NewDir("b/x.txt"), "b");   // a one-letter name ends the path
            using (Form1 form = Ui.Open())
            {
                Ui.Answer(() => Ui.Item(form, "コピー先のフォルダを指定BToolStripMenuItem").PerformClick(), (Action<Form>)(d => Ui.ChooseFolder(d, dst)));

                Assert.Equal(dst, form.get_Dst_Path());
                Assert.Equal("b", Nodes(Ui.Find<TreeView>(form, "treeView2")).Last());
                Assert.False(Ui.Find<PictureBox>(form, "pictureBox2").Visible);
                // Choosing only a destination leaves the log prefix at its default, backup.
                Assert.Equal("backup", form.logFormat.get_prefixLogName());
            }
        }

        [Fact]
        public void TheRootCanBeChosen()
        {
            using (Form1 form = Ui.Open())
            {
                // The root is accepted as a destination even though it has no last folder name.
                Ui.Drop(Ui.Find<TreeView>(form, "treeView2"), "/");

                Assert.Equal("/", form.get_Dst_Path());
            }
        }

        [Fact]
        public void DroppedShortcutIsFollowedToItsFolder()
        {
            string target = Ui.NewDir();
            string link = Path.Combine(Ui.NewDir(), "target.lnk");
            // Dropping a .lnk whose local base path is target must set the source to that folder,
            // not to the .lnk file.
            File.WriteAllBytes(link, Shortcut.To(target));
            using (Form1 form = Ui.Open())
            {
                Ui.Drop(Ui.Find<TreeView>(form, "treeView1"), link);

                Assert.Equal(target, form.get_Src_Path());
            }
        }

        [Theory]
        [InlineData("", "パスがありません。")]
        [InlineData(@"\\server\share", "ネットワーク上のパスは指定できません。")]
        [InlineData("file", "フォルダ単位の指定のみで、ファイルは指定できません。")]
        [InlineData("gone.lnk", "パスがありません。")]
        public void ChoiceIsRefused(string path, string message)
        {
            // The file case drops an existing file, which is refused because only folders may be
            // chosen.
            if (path == "file") path = Path.Combine(Ui.NewDir("a.txt"), "a.txt");
            if (path == "gone.lnk")     // a shortcut to a folder that has since been deleted
            {
                path = Path.Combine(Ui.NewDir(), "gone.lnk");
                // The folder gone is never created, so the followed path does not exist and the
                // message matches the empty-path case.
                File.WriteAllBytes(path, Shortcut.To(Path.Combine(Path.GetDirectoryName(path), "gone")));
            }
            using (Form1 form = Ui.Open())
            {
                // Each refused drop shows exactly one box, captioned 選択不可, and leaves the source
                // empty with its placeholder still shown.
                var seen = Ui.Answer(() => Ui.Drop(Ui.Find<TreeView>(form, "treeView1"), path), DialogResult.OK);

                Assert.Equal(new[] { "選択不可: " + message }, seen);
                Assert.Equal("", form.get_Src_Path());
                Assert.True(Ui.Find<PictureBox>(form, "pictureBox1").Visible);
            }
        }

        [Fact]
        public void CopyNowMirrorsTheSourceAndLogs()
        {
            string src = Path.Combine(Ui.NewDir(), "photos");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "b");
            // dst already holds photos/stale.txt, so the target dst/photos exists; mirroring must
            // then delete stale.txt.
            string dst = Ui.NewDir("photos/stale.txt");
            using (Form1 form = Ui.OpenWith(src, dst))
            {
                // A logs folder that does not exist yet triggers the missing log folder question.
                string logDir = Path.Combine(form.logFormat.get_LogDirPath(), "logs");
                form.logFormat.set_LogDirPath(logDir);

                // The three Yes answers go, in order, to overwriting the existing target, creating
                // the log folder and running the shown command.
                var seen = Ui.Answer(() => Ui.Find<Button>(form, "execButton").PerformClick(), DialogResult.Yes, DialogResult.Yes, DialogResult.Yes);

                Assert.StartsWith("確認: コピー先フォルダが存在しています。\n\n" + dst + @"\photos", seen[0]);
                Assert.StartsWith("確認: logフォルダがありません。", seen[1]);
                Assert.StartsWith("確認: 下記のコマンドを実行します。\n\nrobocopy \"" + src + "\" \"" + dst + "\\photos\" /MIR /DCOPY:T /NP /LOG+:\"" + logDir + @"\photos_", seen[2]);
                // The copy ends after the click returns, so the test polls until the single log
                // file contains 終了:.
                Assert.True(Ui.WaitFor(() => Directory.GetFiles(logDir).Length == 1 && File.ReadAllText(Directory.GetFiles(logDir)[0]).Contains("終了:")));
                Assert.Matches(@"/photos_\d{8}_\d{6}\.log$", Directory.GetFiles(logDir)[0]);
                // /MIR copies sub/b.txt and removes stale.txt, which exists only in the target.
                Assert.True(File.Exists(Path.Combine(dst, "photos", "sub", "b.txt")));
                Assert.False(File.Exists(Path.Combine(dst, "photos", "stale.txt")));
            }
        }

        [Fact]
        public void CopyFromAPathEndingInASeparator()
        {
            string dir = Ui.NewDir("src/a.txt", "dst/old.txt");
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src") + @"\", Path.Combine(dir, "dst")))
            {
                // dst holds old.txt, so the first Yes answers the overwrite question and the
                // second answers the command confirmation.
                Ui.Answer(() => Ui.Find<Button>(form, "execButton").PerformClick(), DialogResult.Yes, DialogResult.Yes);

                // As with a drive root, the source gives no folder name, so dst itself is the target.
                Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(dir, "dst", "a.txt"))));
                Assert.False(File.Exists(Path.Combine(dir, "dst", "old.txt")));
            }
        }

        /// <summary>
        /// If both folders are missing, one box shows both lines joined by a newline; if the same
        /// folder is chosen twice, the same-folder message is shown.
        /// </summary>
        [Theory]
        [InlineData("", "", "コピー元フォルダが選択されていません。\nコピー先フォルダが選択されていません。")]
        [InlineData("", "dst", "コピー元フォルダが選択されていません。")]
        [InlineData("src", "", "コピー先フォルダが選択されていません。")]
        [InlineData("src", "src", "コピー元とコピー先が同じです。")]
        public void CopyNeedsTwoDifferentFolders(string src, string dst, string message)
        {
            string dir = Ui.NewDir("src/a.txt", "dst/b.txt");
            using (Form1 form = Ui.Open())
            {
                // An empty name leaves that tree unset, and the src, src case drops one folder on
                // both trees.
                if (src != "") Ui.Drop(Ui.Find<TreeView>(form, "treeView1"), Path.Combine(dir, src));
                if (dst != "") Ui.Drop(Ui.Find<TreeView>(form, "treeView2"), Path.Combine(dir, dst));

                var seen = Ui.Answer(() => Ui.Item(form, "コピー同期を実行するSToolStripMenuItem").PerformClick(), DialogResult.OK);

                Assert.Equal(new[] { "確認: " + message }, seen);
            }
        }

        /// <summary>
        /// With sync on and dst ending in a separator, the target is dst\photos with no doubled
        /// separator; with sync off, the target is dst as given.
        /// </summary>
        [Theory]
        [InlineData(true, "", @"\photos")]
        [InlineData(true, @"\", "photos")]
        [InlineData(false, "", "")]
        public void SyncBoxAppendsTheSourceFolderName(bool sync, string trailing, string appended)
        {
            string src = Path.Combine(Ui.NewDir(), "photos");
            Directory.CreateDirectory(src);
            string dst = Ui.NewDir();
            using (Form1 form = Ui.OpenWith(src, dst + trailing))
            {
                Ui.Find<CheckBox>(form, "checkBox1").Checked = sync;

                // No to the command confirmation stops the run. No other box appears because the
                // target is new and OpenWith's log folder exists.
                var seen = Ui.Answer(() => Ui.Item(form, "コピー同期を実行ToolStripMenuItem").PerformClick(), DialogResult.No);

                Assert.Contains("\"" + dst + trailing + appended + "\" /MIR", seen.Single());
                Assert.False(Directory.Exists(Path.Combine(dst, "photos")));
            }
        }

        [Fact]
        public void OverwriteIsAskedOnlyWhenTheTargetHasEntries()
        {
            // empty and full differ only in whether the target has entries; sync is unticked
            // below, so each is the target itself.
            string dir = Ui.NewDir("src/a.txt", "full/b.txt");
            Directory.CreateDirectory(Path.Combine(dir, "empty"));
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src"), Path.Combine(dir, "empty")))
            {
                Ui.Find<CheckBox>(form, "checkBox1").Checked = false;
                // An empty target goes straight to the command confirmation, while one holding
                // b.txt asks about overwriting first; No ends each run.
                var empty = Ui.Answer(() => Ui.Find<Button>(form, "execButton").PerformClick(), DialogResult.No);
                Ui.Drop(Ui.Find<TreeView>(form, "treeView2"), Path.Combine(dir, "full"));
                var full = Ui.Answer(() => Ui.Find<Button>(form, "execButton").PerformClick(), DialogResult.No);

                Assert.StartsWith("確認: 下記のコマンドを実行します。", empty.Single());
                Assert.StartsWith("確認: コピー先フォルダが存在しています。", full.Single());
            }
        }

        [Fact]
        public void RefusingTheLogFolderStopsTheCopy()
        {
            string dir = Ui.NewDir("src/a.txt");
            Directory.CreateDirectory(Path.Combine(dir, "dst"));
            using (Form1 form = Ui.OpenWith(Path.Combine(dir, "src"), Path.Combine(dir, "dst")))
            {
                // The log folder is missing and dst/src does not exist, so the first box is the
                // log folder question.
                form.logFormat.set_LogDirPath(Path.Combine(dir, "logs"));

                // No refuses creating the folder, and the abort notice that follows is answered
                // OK; neither the log folder nor dst/src may appear.
                var seen = Ui.Answer(() => Ui.Find<Button>(form, "execButton").PerformClick(), DialogResult.No, DialogResult.OK);

                Assert.Equal("確認: 処理を中止しました", seen[1]);
                Assert.False(Directory.Exists(Path.Combine(dir, "logs")));
                Assert.False(Directory.Exists(Path.Combine(dir, "dst", "src")));
            }
        }

        [Fact]
        public void OpenLogFolderCreatesIt()
        {
            string logDir = Path.Combine(Ui.NewDir(), "log");
            using (Form1 form = Ui.Open())
            {
                form.logFormat.set_LogDirPath(logDir);

                // Mono's shell open of a folder always throws (see README).
                Assert.Throws<Win32Exception>(() => Ui.Item(form, "logフォルダを開くLToolStripMenuItem").PerformClick());

                // The folder is created before the shell open is attempted, so it exists although
                // that call throws.
                Assert.True(Directory.Exists(logDir));
            }
        }

        [Fact]
        public void VersionTrayAndExit()
        {
            using (Form1 form = Ui.Open())
            {
                var seen = Ui.Answer(() => Ui.Item(form, "バージョン情報AToolStripMenuItem").PerformClick(), DialogResult.OK);
                Assert.StartsWith("バージョン情報: フォルダ バックアップ(同期)ツール", seen.Single());

                // The handler is private, so Ui.Call invokes it with a null sender; one left click
                // hides the window and its taskbar entry, and a second click brings both back.
                Ui.Call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.False(form.Visible);
                Assert.False(form.ShowInTaskbar);
                Ui.Call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(form.Visible);
                Assert.True(form.ShowInTaskbar);

                // Exit in the main menu disposes the form.
                Ui.Item(form, "終了XToolStripMenuItem").PerformClick();
                Assert.True(form.IsDisposed);
            }
            // A second window tests the tray menu's exit, which hides the tray icon and leaves no
            // open forms.
            using (Form1 form = Ui.Open())
            {
                NotifyIcon tray = (NotifyIcon)typeof(Form1).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Ui.Item(form, "終了ToolStripMenuItem").PerformClick();
                Assert.False(tray.Visible);
                Assert.Empty(Application.OpenForms);
            }
        }

        [Fact]
        public void HelpOpensAndCloses()
        {
            using (Form1 form = Ui.Open())
            {
                string text = null;
                // The help text is read before closeButton is clicked, and the dialog must be gone
                // afterwards.
                Ui.Answer(() => Ui.Item(form, "ヘルプの表示VToolStripMenuItem").PerformClick(), (Action<Form>)(d =>
                {
                    text = Ui.Find<TextBox>(d, "textBox1").Text;
                    Ui.Click(d, "closeButton");
                }));

                Assert.Contains("コピー元", text);
                Assert.False(Application.OpenForms.OfType<HelpForm>().Any());
            }
        }
    }
}
