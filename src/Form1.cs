/*
 * Lets the user pick a source and a target folder, by dialog or by dropping onto a tree view,
 * draws each chosen path as a chain of nodes, and runs a robocopy mirror command after a
 * confirmation. Src_Path and Dst_Path are the shared state: the selection handlers write them, and
 * execButton_Click, autoExec_Setting_Button_Click, set_ReserveCmd and the getters read them. Every
 * accepted selection passes through TreeView_SetPath, which first turns automatic runs off and
 * then draws into whichever tree view currently has focus. timer1 runs the reserved command
 * through cmdAutoExec and re-arms itself when repeat is set, while timer2 refreshes the countdown.
 * Most menu and tray items just forward to the button handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FolderRobo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Kept in a field so disableButton_Click can close the settings dialog if it is open.
        /// </summary>
        Form2 f2;
        /// <summary>
        /// Created anew each time the common settings menu item is chosen.
        /// </summary>
        Form3 f3;
        /// <summary>
        /// Created anew each time the batch output menu item is chosen.
        /// </summary>
        Form4 f4;

        /// <summary>
        /// Holds the automatic-run state (enabled, repeat, cycle time, start time, reserved
        /// command) that both timers, enable_autoExec, disable_autoExec and the Form2 prefill read.
        /// </summary>
        public CmdAutoExec cmdAutoExec = new CmdAutoExec();
        public FileOp fileOp = new FileOp();
        /// <summary>
        /// Supplies the log folder and log file path, and takes a name prefix from the source
        /// folder's last name whenever the source changes.
        /// </summary>
        public LogFormat logFormat = new LogFormat();

        /// <summary>
        /// An empty string means no folder chosen; Form1_Load sets both paths to "" and Check_Path
        /// treats "" as missing.
        /// </summary>
        private string Src_Path;            //コピーもとのフルパス
        private string Dst_Path;            //コピー先のフルパス

        //    ====================================
        //    Constructor & Initialize Subroutine
        //    ====================================

        //    コンストラクタ
        public Form1()
        {
            InitializeComponent();
        }

        //    Form_Loadイベント
        private void Form1_Load(object sender, EventArgs e)
        {
            //    バージョン情報をタイトルにつける
            this.Text = "フォルダバックアップ(同期)ツール FolderRobo Version 1.02";

            //    Path情報の初期化
            Src_Path = Dst_Path = "";

            //    同期のチェックを初期状態でONにする
            checkBox1.Checked = true;

            //    ツリービューの背景をやや淡色に
            treeView1.BackgroundImage = pictureBox1.BackgroundImage;
            // Both tree views take their background from pictureBox1, so pictureBox2's image is
            // never used as a tree background here.
            treeView2.BackgroundImage = pictureBox1.BackgroundImage;
        }

        //    ========================================
        //    フォルダ管理のグループのサブルーチン
        //    ========================================

        //  指定のフォルダのチェック
        public bool Check_Path(string Src_Path, string Work_Dst_Path)
        {
            // Checked first so that a single message box reports both missing folders instead of
            // only the source.
            if ((Src_Path == "") && (Work_Dst_Path == ""))
            {
                MessageBox.Show("コピー元フォルダが選択されていません。\n" +
                    "コピー先フォルダが選択されていません。",
                    "確認", MessageBoxButtons.OK);
                return false;
            }
            if (Src_Path == "")
            {
                MessageBox.Show("コピー元フォルダが選択されていません。",
                "確認", MessageBoxButtons.OK);
                return false;
            }
            if (Work_Dst_Path == "")
            {
                MessageBox.Show("コピー先フォルダが選択されていません。",
                "確認", MessageBoxButtons.OK);
                return false;
            }
            // This is an exact string comparison, so C:\a and C:\a\ or paths differing only in
            // letter case count as different.
            if (Src_Path == Work_Dst_Path)
            {
                MessageBox.Show("コピー元とコピー先が同じです。",
                "確認", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        //    ==============================
        //    [act] ボタンのイベントハンドラ
        //    ==============================
        private void execButton_Click(object sender, EventArgs e)
        {
            // A working copy, so the checkbox subfolder appended below changes only this run and
            // leaves Dst_Path as the user chose it.
            string Work_Dst_Path = Dst_Path;	//一時用のコピー先のフルパス
                        
            //    Warning表示によるコピー元・コピー先が空白であるかどうかのチェック
            if (Check_Path(Src_Path, Work_Dst_Path) == false)
            {
                return;
            }

            //=========================================================================
            // 2013.06.10
            // 同期チェックボックスにチェックがあるとき(Dst_Pathフォルダ直下に
            // フォルダになっていないとき)は、Src_Pathの末尾フォルダを
            // 作成して、その下にコピーあるいは同期する
            // だが、Dst_PathとSrc_Pathの末尾フォルダ名が同じ場合は何もしない
            // 使い勝手が悪いように感じるかもしれないが、こうしないと、
            // 下記のチェックで、確認ウィンドウが出すぎてしまう
            //=========================================================================
            if (checkBox1.Checked)
            {
                // When the last names already match, the target is used as is; for example, if the
                // last names of D:\backup and C:\data\photos are backup and photos, the target
                // becomes D:\backup\photos.
                if (fileOp.Get_LastPathName(Work_Dst_Path) != fileOp.Get_LastPathName(Src_Path))
                {
                    // Check_Path has already rejected an empty target, so Length - 1 is never
                    // negative here.
                    if (Work_Dst_Path.Substring(Work_Dst_Path.Length - 1, 1) != @"\")
                    {
                        //    Work_Dst_Pathの末尾に、フォルダ区切りがないとき
                        Work_Dst_Path = Work_Dst_Path + @"\" + fileOp.Get_LastPathName(Src_Path);
                    }
                    else
                    {
                        //    Work_Dst_Pathの末尾に、フォルダ区切りがあるとき
                        Work_Dst_Path += fileOp.Get_LastPathName(Src_Path);
                    }
                }
            }

            //    2013.06.04 上書き防止のためのメッセージウィンドウ
            if (Directory.Exists(Work_Dst_Path))
            {
                // The overwrite prompt appears only for an existing folder that holds at least one
                // file or subfolder; an empty or new folder goes ahead silently.
                if (Directory.EnumerateFileSystemEntries(Work_Dst_Path).Any())
                {
                    //    指定フォルダがあり、かつ、そこが空白でないとき(ファイルが含まれている)
                    if (MessageBox.Show("コピー先フォルダが存在しています。\n\n" +
                            Work_Dst_Path + "\n\n" + "上書き(同期)されますが、よろしいですか？",
                            "確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            ///////////////////////////////////////////////////////////////
            //
            //    Log用ディレクトリのチェック
            //
            ///////////////////////////////////////////////////////////////

            if (!Directory.Exists(logFormat.get_LogDirPath()))
            {
                if (MessageBox.Show("logフォルダがありません。\n作成しますか？",
                    "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Directory.CreateDirectory(logFormat.get_LogDirPath());
                }
                else
                {
                    MessageBox.Show("処理を中止しました", "確認", MessageBoxButtons.OK);
                    // Declining to create the log folder cancels the whole run, because robocopy's
                    // /LOG+ option needs a folder to write into.
                    return;
                }
            }

            //////////////////////////////////////////////////////////////////
            //
            // RoboCopyで使用するコマンドラインを作成する
            //
            // /MIR 		… ミラーリング
            // /NP 			… 進捗度の非表示(進捗をLogに出力しないようにする)
            // /LOG+:...	… 指定のファイルにログを追記する
            // /DCOPY:T		… フォルダのタイムスタンプもコピーする
            //////////////////////////////////////////////////////////////////

            logFormat.set_LogFileNamePath();

            // The program is found by name, so robocopy must be on the search path.
            string Copy_Com = @"robocopy";
            // The source and target are quoted so that paths with spaces stay single arguments. A
            // trailing \ (as in a drive root) is doubled, or it would escape the closing quote.
            // /MIR makes the target match the source, so files that exist only in the target are
            // removed.
            string Copy_Args =
                "\"" + Src_Path + (Src_Path.EndsWith(@"\") ? @"\" : "") + "\" " +
                "\"" + Work_Dst_Path + (Work_Dst_Path.EndsWith(@"\") ? @"\" : "") + "\"" +
                @" /MIR /DCOPY:T /NP /LOG+:" + logFormat.get_LogFileNamePath();

            // The dialog shows exactly the command and arguments that Process.Start receives
            // below.
            if (MessageBox.Show("下記のコマンドを実行します。\n\n" +
                Copy_Com + " " + Copy_Args + "\n\nよろしいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The target is created here so that its creation time can be set before robocopy
                // runs.
                if (!Directory.Exists(Work_Dst_Path))
                {
                    Directory.CreateDirectory(Work_Dst_Path);
                }

                // The source's creation time is copied onto the target folder itself; /DCOPY:T
                // handles the timestamps of the folders robocopy copies.
                DateTime srcTime = Directory.GetCreationTime(Src_Path);

                try
                {
                    Directory.SetCreationTime(Work_Dst_Path, srcTime);

                    // Process.Start returns once robocopy has been launched; this handler does not
                    // wait for the copy to finish or check its exit code.
                    Process.Start(Copy_Com, Copy_Args);
                }
                catch (IOException err)
                {
                    // Only IOException is caught here, so an IO failure while setting the time
                    // skips the robocopy launch.
                    MessageBox.Show("Error: " + err.Message);
                }
            }
        }//private void execButton_Click(object sender, EventArgs e)

        /// <summary>
        /// Focus goes to treeView1 first because TreeView_SetPath draws into ActiveControl; without
        /// it the path could land in the wrong tree.
        /// </summary>
        private void srcSelectButton_Click(object sender, EventArgs e)
        {
            //    表示先のツリービューをアクティブにする
            treeView1.Focus();

            string Sel_Path;

            //    [src]のフォルダ選択ボタンのイベントハンドラ
            if (Src_Path == "")	//    src領域が未設定の場合
            {
                // With no source chosen yet, the dialog starts in the process's current directory.
                Sel_Path = Folder_Select(Directory.GetCurrentDirectory());
            }
            else    //  src領域が設定済みの場合
            {
                Sel_Path = Folder_Select(Src_Path);
            }

            // An empty result means the dialog was cancelled or the chosen path failed the
            // attribute check, and the previous source is kept.
            if (Sel_Path != "")
            {
                Src_Path = Sel_Path;

                pictureBox1.Visible = false;

                // The log file name prefix follows the source folder's last name, so each new
                // source changes the log name.
                logFormat.set_prefixLogName(fileOp.Get_LastPathName(Src_Path));
            }
        }

        /// <summary>
        /// Mirrors srcSelectButton_Click for treeView2 and Dst_Path, but sets no log prefix.
        /// </summary>
        private void dstSelectButton_Click(object sender, EventArgs e)
        {
            //    表示先のツリービューをアクティブにする
            treeView2.Focus();

            //    [dst]のフォルダ選択ボタンのイベントハンドラ
            string Sel_Path;

            if (Dst_Path == "")	//    dst領域が未設定の場合
            {
                Sel_Path = Folder_Select(Directory.GetCurrentDirectory());
            }
            else    //  dst領域が設定済みの場合
            {
                Sel_Path = Folder_Select(Dst_Path);
            }

            if (Sel_Path != "")
            {
                Dst_Path = Sel_Path;

                pictureBox2.Visible = false;
            }
        }//private void dstSelectButton_Click(object sender, EventArgs e)

        /// <summary>
        /// Returns the path from TreeView_SetPath, which may differ from the chosen one if it was a
        /// shortcut, or "" on cancel or rejection.
        /// </summary>
        public string Folder_Select(string SelectPath)
        {
            FolderBrowserDialog dlg_Folder = new FolderBrowserDialog();

            dlg_Folder.Description = "フォルダを指定してください。";
            // With Desktop as the root, the dialog can browse the whole folder tree.
            dlg_Folder.RootFolder = Environment.SpecialFolder.Desktop;
            dlg_Folder.SelectedPath = SelectPath;

            dlg_Folder.ShowNewFolderButton = true;

            if (dlg_Folder.ShowDialog(this) == DialogResult.OK)
            {
                //    OK ボタンがクリックされた

                //    選択したフォルダをツリービューに表示
                return TreeView_SetPath(dlg_Folder.SelectedPath);
            }
            else
            {
                //    キャンセルされた
                return "";
            }
        }

        /// <summary>
        /// Focus is set before the shared drop code so that TreeView_SetPath draws into treeView1.
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            treeView1.Focus();

            string Workdir = TreeView_Drop_Common(e.Data);

            if (Workdir != "")
            {
                Src_Path = Workdir;

                //    the name of the log file is changed part by part
                logFormat.set_prefixLogName(fileOp.Get_LastPathName(Src_Path));

                pictureBox1.Visible = false;
            }
        }

        private void treeView2_DragDrop(object sender, DragEventArgs e)
        {
            treeView2.Focus();

            string Workdir = TreeView_Drop_Common(e.Data);

            if (Workdir != "")
            {
                Dst_Path = Workdir;

                pictureBox2.Visible = false;
            }
        }

        private string TreeView_Drop_Common(IDataObject IData)
        {
            string[] list;
            // A drop may carry several paths; only the first is used.
            list = (string[])IData.GetData(DataFormats.FileDrop, false);

            return TreeView_SetPath(list[0]);
        }

        /// <summary>
        /// The returned path is what callers store in Src_Path or Dst_Path.
        /// </summary>
        private string TreeView_SetPath(string SetPath)
        {
            TreeView tw;

            string[] localpath = { };
            TreeNode[] node = { };

            // Automatic runs are switched off before anything else, so even a rejected path stops
            // a running schedule.
            disable_autoExec();             //  自動実行をOFFにする

            // The cast requires that a tree view has focus; every caller focuses one beforehand.
            tw = (TreeView)ActiveControl;

            //  ショートカットの読みとりと置換える
            string ConvPath = SetPath;

            // Paths of four characters or fewer are never treated as shortcuts, and the comparison
            // with .lnk is case-sensitive.
            if (ConvPath.Length > 4)
            {
                if (ConvPath.Substring(ConvPath.Length - 4, 4) == ".lnk")
                {
                    ConvPath = fileOp.Get_LinkPath(ConvPath);
                }
            }

            //  フォルダが存在するかどうかのCheck
            if (fileOp.Check_Attr(ConvPath) == false)
            {
                // Returning here leaves the tree view untouched, since it is cleared only after
                // the check passes.
                return "";
            }

            string returnStr;	//	関数 TreeView_SetPath の返却値を格納

            returnStr = ConvPath;

            // Each successful call replaces the whole tree with the new path.
            tw.Nodes.Clear();

            int i = 0;

            do
            {
                int l_index;    //  文字列の位置を格納

                //  query folderが\\で始まる場合: \\がネットワークアドレスであるため、
                //      indexで最初に見つかる\は、\\の直後の\になるため、これを避けるために
                //      3文字目から\の検索を始める
                if (ConvPath.StartsWith(@"\\"))
                {
                    // For \\server\share\x the search from index 3 finds the separator after
                    // server, so the root node becomes \\server\ and share and x follow as
                    // children.
                    l_index = ConvPath.IndexOf(@"\", 3);        //  3文字目から\の位置を格納する
                }
                else
                {
                    // Path.DirectorySeparatorChar is \ on Windows and / on Unix-like systems, so
                    // both kinds of separator split the path.
                    l_index = ConvPath.IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar });   //  最初の\(または/)の位置を格納する
                }

                if (l_index >= 0)   //  \が見つかった場合(/で始まるパスでは先頭)
                {
                    Array.Resize(ref localpath, i + 1);		//	配列を拡張
                    Array.Resize(ref node, i + 1);			//	配列を拡張

                    // For C:\Users\a the first pass stores C:, and the root node gets the
                    // separator appended, giving C:\.
                    localpath[i] = ConvPath.Substring(0, l_index);		//	\の直前までの文字列を抜き出して格納

                    //	１つ目はルートのノードとして追加する
                    if (i == 0)
                    {
                        //    localpath[i]が\の場合、ルートが\２つになり意図しない結果になるため、条件分岐
                        if (localpath[i] != @"\")
                        {
                            node[i] = tw.Nodes.Add(localpath[i] + ConvPath[l_index]);		//	ルート
                        }
                        else
                        {
                            node[i] = tw.Nodes.Add(localpath[i]);		//	ルート
                        }
                    }
                    else
                    {
                        // Each later segment hangs under the node before it, so the tree is a
                        // single chain from root to leaf.
                        node[i] = node[i - 1].Nodes.Add(localpath[i]);		/* 2個め以降はひとつ手前のノードに追加 */
                    }

                    // A trailing separator, as in C:\, leaves an empty remainder, and the loop
                    // ends after adding only the root.
                    ConvPath = ConvPath.Substring(l_index + 1);			//	\の次から処理を続ける
                    i += 1;
                }
                else
                {
                    //    2013.06.05 ツリービューにパスを表示させる最後の部分(フォルダ名)を表示する

                    Array.Resize(ref localpath, i + 1);		//　配列を拡張
                    Array.Resize(ref node, i + 1);			//	配列を拡張
                    // The remaining text without a separator is the last folder name and becomes
                    // the leaf.
                    localpath[i] = ConvPath;

                    node[i] = node[i - 1].Nodes.Add(localpath[i]);

                    break;
                }
            } while (!(ConvPath.Length <= 0));	//	ConvPathの大きさがゼロになるまでループをまわす

            // Expanding everything shows the full chain down to the selected folder.
            tw.Nodes[0].ExpandAll();	//	全部を展開して表示

            return returnStr;
        }

        //  Dragイベントのオマジナイ
        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data leaves the default effect, so it
            // cannot be dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        //  Dragイベントのオマジナイ
        private void treeView2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        public string get_Src_Path()
        {
            return Src_Path;
        }

        public string get_Dst_Path()
        {
            return Dst_Path;
        }

        /// <summary>
        /// Lets other code read whether the target gets the source's last folder name appended.
        /// </summary>
        public bool get_checkBox1_Status()
        {
            return checkBox1.Checked;
        }

        private void ヘルプの表示VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpForm help = new HelpForm();

            help.ShowDialog(this);
        }

        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("フォルダ バックアップ(同期)ツール\n\n" +
                "FolderRobo Version 1.02\n" +
                "(.NET Framework 4.0以上が必要)\n\n" +
                "Copyright(C) 2016 by T.Sample",
                "バージョン情報",
                MessageBoxButtons.OK);

        }

        //  終了メニューが選択された
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the main form, which ends the application when it is the main window.
            Close();	// Form1.Close()
        }

        //  コピー対象のフォルダを選択メニューが選択された
        private void コピー元のフォルダを指定AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            srcSelectButton_Click(sender, e);
        }

        //  コピー先のフォルダを指定メニューが選択された
        private void コピー先のフォルダを指定BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dstSelectButton_Click(sender, e);
        }

        //  コピー同期を実行するメニューが選択された
        private void コピー同期を実行するSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execButton_Click(sender, e);
        }

        //  自動コピーを実行の設定メニューが選択された
        private void 自動実行設定AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            autoExec_Setting_Button_Click(sender, e);
        }

        //  logフォルダを開くメニューが選択された
        private void logフォルダを開くLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(logFormat.get_LogDirPath()))
            {
                Directory.CreateDirectory(logFormat.get_LogDirPath());
            }
            // Unlike execButton_Click, this creates the missing log folder without asking;
            // Process.Start with a folder path relies on shell execution to open it in the file
            // browser.
            Process.Start(logFormat.get_LogDirPath());
        }

        //  タイマーのイベント
        private void timer1_Tick(object sender, EventArgs e)
        {       //  実行するコマンドをタイマー開始して指定した周期で行われる
            // Stopping both timers first keeps timer1 from firing again while the reserved command
            // is being started.
            disable_autoExec();
            // Runs the command stored in cmdAutoExec, not one rebuilt from the current paths.
            cmdAutoExec.ReserveCmdExec(logFormat);

            if (cmdAutoExec.get_autoRepeat() == true)
            {
                // Re-arming through enable_autoExec recomputes timer1's interval from the stored
                // cycle time and turns the label red again; without repeat both timers stay off
                // after one run.
                enable_autoExec(cmdAutoExec.get_cycleTime(), cmdAutoExec.get_autoRepeat());
            }
        }

        //  自動実行モードの時に残り時間を表示
        private void timer2_Tick(object sender, EventArgs e)
        {
            long lap_sec;
            // The remaining seconds are the interval in seconds minus the seconds elapsed since
            // the start time. For example, an interval of 60000 ms with 15 s elapsed shows 45.
            lap_sec = timer1.Interval / 1000
                                        - (DateTime.Now.Ticks - cmdAutoExec.get_StartTime().Ticks) / TimeSpan.TicksPerSecond;

            // The divisions are integer ones, so a 1500 ms interval counts as 1 second and the
            // value can become negative once the start time is older than the interval.
            label2.Text = lap_sec.ToString();
        }

        //  自動実行をONにする
        public void enable_autoExec(int interval, bool repetition)
        {
            // The flag, cycle time and repeat setting are stored first so that timer1_Tick and the
            // Form2 prefill read the same values.
            cmdAutoExec.set_autoExec(true);
            cmdAutoExec.set_cycleTime(interval);
            cmdAutoExec.set_autoRepeat(repetition);

            // Mul_Second scales the cycle time into the milliseconds that Timer.Interval expects;
            // a product of zero or less is rejected by Timer.Interval with an exception.
            timer1.Interval = interval * cmdAutoExec.Mul_Second;
            timer1.Enabled = true;

            // timer2 only refreshes the countdown label and runs alongside timer1.
            timer2.Enabled = true;

            label2.ForeColor = Color.Red;
            label3.Visible = true;
        }

        //  自動実行をOFFにする
        public void disable_autoExec()
        {
            timer1.Enabled = false;
            timer2.Enabled = false;

            // Replaces the countdown with a fixed text, since timer2 no longer updates it.
            label2.Text = @"無効";
            label2.ForeColor = SystemColors.ControlText;
            label3.Visible = false;

            cmdAutoExec.set_autoExec(false);
        }

        public bool set_ReserveCmd()
        {
            // Uses Dst_Path as chosen, without the subfolder that execButton_Click appends when
            // checkBox1 is checked.
            return cmdAutoExec.set_CmdStr(Src_Path, Dst_Path, logFormat);
        }

        public string get_ReserveCmd()
        {
            // Only the command and the arguments are joined with a space; Log_Str is appended
            // directly after Arg_Str.
            return cmdAutoExec.Command_Str + @" " + cmdAutoExec.Arg_Str + cmdAutoExec.Log_Str;
        }

        //  自動実行設定のフォーム表示
        private void autoExec_Setting_Button_Click(object sender, EventArgs e)
        {
            // The same folder checks as execButton_Click run first, so the settings dialog opens
            // only with two distinct folders chosen.
            string Work_Dst_Path = Dst_Path;

            //  指定フォルダの状態チェックサブルーチンを呼び出す
            //  条件が合わないところは、ここで非表示せず、そのチェック中に、条件が合わないと判断したら、
            //      メッセージウィンドウを書く
            //  チェック追加(必要であれば)で、このルーチンの改良を行う
            if (Check_Path(Src_Path, Work_Dst_Path) == false)
            {
                return;
            }

            // Form2 receives this form and is kept in f2 so a later disable can close it.
            f2 = new Form2(this);

            // The dialog opens showing the current automatic-run settings.
            f2.checkBox1.Checked = cmdAutoExec.get_autoExec();
            f2.checkBox2.Checked = cmdAutoExec.get_autoRepeat();
            f2.textBox1.Text = cmdAutoExec.get_cycleTime().ToString();

            f2.ShowDialog(this);
        }

        //  バッチ出力メニューを選択したとき
        private void BAT出力OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f4 = new Form4();

            f4.ShowDialog(this);
        }

        //  共通設定メニューを選択したとき
        private void 共通設定CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f3 = new Form3();

            f3.ShowDialog(this);
        }

        //  自動実行の無効化が選択された
        private void disableButton_Click(object sender, EventArgs e)
        {
            disable_autoExec();

            // The button and the tray menu item are disabled together so both entry points reflect
            // the same state.
            disableButton.Enabled = false;
            自動実行の無効化ToolStripMenuItem.Enabled = false;

            //  Form2が存在する場合、Form2を閉じる
            if (f2 != null)
            {
                // f2 keeps the last settings dialog even after it has closed, so this can run on a
                // form that is no longer shown.
                f2.Close();
            }
        }

        //  'システムトレイメニューの項目のイベント処理
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before exit so that it does not stay in the notification
            // area.
            notifyIcon1.Visible = false;
            Application.Exit();
        }

        private void コピー同期を実行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execButton_Click(sender, e);
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        { 
            // Only the left button toggles the window; the right button opens contextMenuStrip1,
            // attached to the icon.
            if (e.Button == MouseButtons.Left) //タスクトレイアイコンを左クリック
            {
                // Mono reads a hidden window's state back as Normal, so a hidden form counts as
                // minimized too.
                if (WindowState == FormWindowState.Minimized || !Visible)
                {
                    //'最小化している場合
                    メインフォームを表示ToolStripMenuItem_Click(sender, e);
                }
                else if (WindowState == FormWindowState.Normal)
                {

                    //'最小化していない場合
                    Application.DoEvents();
                    // The taskbar entry is removed before hiding, so the window is reachable only
                    // through the tray icon.
                    ShowInTaskbar = false;  //タスクバーインジケータ非表示

                    WindowState = FormWindowState.Minimized; //ウィンドウを最小化

                    this.Hide();
                }
            }
        }

        private void 自動実行の無効化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            disableButton_Click(sender, e);
        }

        private void コピー自動実行の設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            autoExec_Setting_Button_Click(sender, e);
        }

        private void メインフォームを表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The taskbar entry is restored first, then the form is shown, set back to normal size
            // and brought to the front; setting Normal before Show would not restore a hidden
            // window.
            Application.DoEvents();
            ShowInTaskbar = true;   //タスクバーインジケータ表示
            Show();                 //Form1を標準表示
            WindowState = FormWindowState.Normal;   //ウィンドウを元のサイズに戻す
            Activate(); //ウィンドウを最前面表示
        }
    }
}
