namespace FolderRobo
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.execButton = new System.Windows.Forms.Button();
            this.srcSelectButton = new System.Windows.Forms.Button();
            this.dstSelectButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BAT出力OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピー元のフォルダを指定AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピー先のフォルダを指定BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピー同期を実行するSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.共通設定CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自動実行設定AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logフォルダを開くLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプの表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.autoExec_Setting_Button = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.disableButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.メインフォームを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピー同期を実行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピー自動実行の設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自動実行の無効化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            // 
            // treeView2
            // 
            this.treeView2.AllowDrop = true;
            resources.ApplyResources(this.treeView2, "treeView2");
            this.treeView2.Name = "treeView2";
            this.treeView2.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView2_DragDrop);
            this.treeView2.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView2_DragEnter);
            // 
            // execButton
            // 
            resources.ApplyResources(this.execButton, "execButton");
            this.execButton.Name = "execButton";
            this.execButton.UseVisualStyleBackColor = true;
            this.execButton.Click += new System.EventHandler(this.execButton_Click);
            // 
            // srcSelectButton
            // 
            resources.ApplyResources(this.srcSelectButton, "srcSelectButton");
            this.srcSelectButton.Name = "srcSelectButton";
            this.srcSelectButton.UseVisualStyleBackColor = true;
            this.srcSelectButton.Click += new System.EventHandler(this.srcSelectButton_Click);
            // 
            // dstSelectButton
            // 
            resources.ApplyResources(this.dstSelectButton, "dstSelectButton");
            this.dstSelectButton.Name = "dstSelectButton";
            this.dstSelectButton.UseVisualStyleBackColor = true;
            this.dstSelectButton.Click += new System.EventHandler(this.dstSelectButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.操作OToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BAT出力OToolStripMenuItem,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            resources.ApplyResources(this.ファイルFToolStripMenuItem, "ファイルFToolStripMenuItem");
            // 
            // BAT出力OToolStripMenuItem
            // 
            this.BAT出力OToolStripMenuItem.Name = "BAT出力OToolStripMenuItem";
            resources.ApplyResources(this.BAT出力OToolStripMenuItem, "BAT出力OToolStripMenuItem");
            this.BAT出力OToolStripMenuItem.Click += new System.EventHandler(this.BAT出力OToolStripMenuItem_Click);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            resources.ApplyResources(this.終了XToolStripMenuItem, "終了XToolStripMenuItem");
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // 操作OToolStripMenuItem
            // 
            this.操作OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.コピー元のフォルダを指定AToolStripMenuItem,
            this.コピー先のフォルダを指定BToolStripMenuItem,
            this.コピー同期を実行するSToolStripMenuItem});
            this.操作OToolStripMenuItem.Name = "操作OToolStripMenuItem";
            resources.ApplyResources(this.操作OToolStripMenuItem, "操作OToolStripMenuItem");
            // 
            // コピー元のフォルダを指定AToolStripMenuItem
            // 
            this.コピー元のフォルダを指定AToolStripMenuItem.Name = "コピー元のフォルダを指定AToolStripMenuItem";
            resources.ApplyResources(this.コピー元のフォルダを指定AToolStripMenuItem, "コピー元のフォルダを指定AToolStripMenuItem");
            this.コピー元のフォルダを指定AToolStripMenuItem.Click += new System.EventHandler(this.コピー元のフォルダを指定AToolStripMenuItem_Click);
            // 
            // コピー先のフォルダを指定BToolStripMenuItem
            // 
            this.コピー先のフォルダを指定BToolStripMenuItem.Name = "コピー先のフォルダを指定BToolStripMenuItem";
            resources.ApplyResources(this.コピー先のフォルダを指定BToolStripMenuItem, "コピー先のフォルダを指定BToolStripMenuItem");
            this.コピー先のフォルダを指定BToolStripMenuItem.Click += new System.EventHandler(this.コピー先のフォルダを指定BToolStripMenuItem_Click);
            // 
            // コピー同期を実行するSToolStripMenuItem
            // 
            this.コピー同期を実行するSToolStripMenuItem.Name = "コピー同期を実行するSToolStripMenuItem";
            resources.ApplyResources(this.コピー同期を実行するSToolStripMenuItem, "コピー同期を実行するSToolStripMenuItem");
            this.コピー同期を実行するSToolStripMenuItem.Click += new System.EventHandler(this.コピー同期を実行するSToolStripMenuItem_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.共通設定CToolStripMenuItem,
            this.自動実行設定AToolStripMenuItem,
            this.logフォルダを開くLToolStripMenuItem});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            resources.ApplyResources(this.ツールTToolStripMenuItem, "ツールTToolStripMenuItem");
            // 
            // 共通設定CToolStripMenuItem
            // 
            this.共通設定CToolStripMenuItem.Name = "共通設定CToolStripMenuItem";
            resources.ApplyResources(this.共通設定CToolStripMenuItem, "共通設定CToolStripMenuItem");
            this.共通設定CToolStripMenuItem.Click += new System.EventHandler(this.共通設定CToolStripMenuItem_Click);
            // 
            // 自動実行設定AToolStripMenuItem
            // 
            this.自動実行設定AToolStripMenuItem.Name = "自動実行設定AToolStripMenuItem";
            resources.ApplyResources(this.自動実行設定AToolStripMenuItem, "自動実行設定AToolStripMenuItem");
            this.自動実行設定AToolStripMenuItem.Click += new System.EventHandler(this.自動実行設定AToolStripMenuItem_Click);
            // 
            // logフォルダを開くLToolStripMenuItem
            // 
            this.logフォルダを開くLToolStripMenuItem.Name = "logフォルダを開くLToolStripMenuItem";
            resources.ApplyResources(this.logフォルダを開くLToolStripMenuItem, "logフォルダを開くLToolStripMenuItem");
            this.logフォルダを開くLToolStripMenuItem.Click += new System.EventHandler(this.logフォルダを開くLToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプの表示VToolStripMenuItem,
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            resources.ApplyResources(this.ヘルプHToolStripMenuItem, "ヘルプHToolStripMenuItem");
            // 
            // ヘルプの表示VToolStripMenuItem
            // 
            this.ヘルプの表示VToolStripMenuItem.Name = "ヘルプの表示VToolStripMenuItem";
            resources.ApplyResources(this.ヘルプの表示VToolStripMenuItem, "ヘルプの表示VToolStripMenuItem");
            this.ヘルプの表示VToolStripMenuItem.Click += new System.EventHandler(this.ヘルプの表示VToolStripMenuItem_Click);
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            resources.ApplyResources(this.バージョン情報AToolStripMenuItem, "バージョン情報AToolStripMenuItem");
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // timer2
            // 
            this.timer2.Interval = 250;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // autoExec_Setting_Button
            // 
            resources.ApplyResources(this.autoExec_Setting_Button, "autoExec_Setting_Button");
            this.autoExec_Setting_Button.Name = "autoExec_Setting_Button";
            this.autoExec_Setting_Button.UseVisualStyleBackColor = true;
            this.autoExec_Setting_Button.Click += new System.EventHandler(this.autoExec_Setting_Button_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // disableButton
            // 
            resources.ApplyResources(this.disableButton, "disableButton");
            this.disableButton.Name = "disableButton";
            this.disableButton.UseVisualStyleBackColor = true;
            this.disableButton.Click += new System.EventHandler(this.disableButton_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メインフォームを表示ToolStripMenuItem,
            this.コピー同期を実行ToolStripMenuItem,
            this.コピー自動実行の設定ToolStripMenuItem,
            this.自動実行の無効化ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // メインフォームを表示ToolStripMenuItem
            // 
            this.メインフォームを表示ToolStripMenuItem.Name = "メインフォームを表示ToolStripMenuItem";
            resources.ApplyResources(this.メインフォームを表示ToolStripMenuItem, "メインフォームを表示ToolStripMenuItem");
            this.メインフォームを表示ToolStripMenuItem.Click += new System.EventHandler(this.メインフォームを表示ToolStripMenuItem_Click);
            // 
            // コピー同期を実行ToolStripMenuItem
            // 
            this.コピー同期を実行ToolStripMenuItem.Name = "コピー同期を実行ToolStripMenuItem";
            resources.ApplyResources(this.コピー同期を実行ToolStripMenuItem, "コピー同期を実行ToolStripMenuItem");
            this.コピー同期を実行ToolStripMenuItem.Click += new System.EventHandler(this.コピー同期を実行ToolStripMenuItem_Click);
            // 
            // コピー自動実行の設定ToolStripMenuItem
            // 
            this.コピー自動実行の設定ToolStripMenuItem.Name = "コピー自動実行の設定ToolStripMenuItem";
            resources.ApplyResources(this.コピー自動実行の設定ToolStripMenuItem, "コピー自動実行の設定ToolStripMenuItem");
            this.コピー自動実行の設定ToolStripMenuItem.Click += new System.EventHandler(this.コピー自動実行の設定ToolStripMenuItem_Click);
            // 
            // 自動実行の無効化ToolStripMenuItem
            // 
            resources.ApplyResources(this.自動実行の無効化ToolStripMenuItem, "自動実行の無効化ToolStripMenuItem");
            this.自動実行の無効化ToolStripMenuItem.Name = "自動実行の無効化ToolStripMenuItem";
            this.自動実行の無効化ToolStripMenuItem.Click += new System.EventHandler(this.自動実行の無効化ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            resources.ApplyResources(this.終了ToolStripMenuItem, "終了ToolStripMenuItem");
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // Form1
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.disableButton);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.autoExec_Setting_Button);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dstSelectButton);
            this.Controls.Add(this.srcSelectButton);
            this.Controls.Add(this.execButton);
            this.Controls.Add(this.treeView2);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TreeView treeView2;
        private System.Windows.Forms.Button execButton;
        private System.Windows.Forms.Button srcSelectButton;
        private System.Windows.Forms.Button dstSelectButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BAT出力OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピー元のフォルダを指定AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピー先のフォルダを指定BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピー同期を実行するSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自動実行設定AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logフォルダを開くLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプの表示VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button autoExec_Setting_Button;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripMenuItem 共通設定CToolStripMenuItem;
        public System.Windows.Forms.Button disableButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem コピー同期を実行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 自動実行の無効化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピー自動実行の設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem メインフォームを表示ToolStripMenuItem;
    }
}
