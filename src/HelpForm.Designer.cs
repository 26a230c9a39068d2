namespace FolderRobo
{
    partial class HelpForm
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
            this.closeButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(458, 352);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 28);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(536, 330);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "FolderRobo の使い方\r\n\r\n■ コピー元・コピー先の指定\r\n「コピー元フォルダを選択」「コピー先フォルダを選択」ボタン、メニューの「操作」、または左右のツリーへのフォルダのドラッグ＆ドロップで指定します。ショートカット(.lnk)はリンク先のフォルダになります。ネットワーク上のパスとファイルは指定できません。\r\nコピー元を指定すると、ログファイル名の先頭がそのフォルダ名になります。フォルダを指定し直すと自動実行は解除されます。\r\n\r\n■ 同期\r\n「同期」にチェックがあると、コピー先の下にコピー元と同じ名前のフォルダを作り、そこへコピーします(コピー先の末尾が同じ名前のときはそのままです)。\r\n\r\n■ コピー同期の実行\r\n「コピー同期を実行」ボタン、メニュー、またはトレイアイコンのメニューから実行します。コピー先に既にファイルがあるときは上書き(同期)を、logフォルダがないときは作成を確認します。実行するコマンドを確認してから robocopy /MIR で同期します。コピー元にないファイルはコピー先から削除されます。\r\n\r\n■ 自動実行\r\n「自動実行の設定」で自動実行と繰り返しを選び、実行周期(分)を入力します。実行までの残り時間(秒)が表示され、時間になると同期を実行します。「自動実行の無効化」で解除します。\r\n\r\n■ 共通設定\r\n「ツール」→「共通設定」で、ログの出力フォルダとファイル名(先頭・日付・時刻)を設定します。「初期値に戻す」で初期設定に戻ります。\r\n\r\n■ BAT出力\r\n「ファイル」→「BAT出力」で、同じ同期を行うバッチファイル(.bat)を保存します。\r\n\r\n■ logフォルダ\r\n「ツール」→「logフォルダを開く」でログの出力フォルダを開きます。\r\n\r\n■ タスクトレイ\r\nトレイアイコンを左クリックするとウィンドウをトレイにしまい、もう一度クリックすると元に戻ります。右クリックのメニューからも実行・設定・終了ができます。";
            // 
            // HelpForm
            // 
            this.AcceptButton = this.closeButton;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(560, 392);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ヘルプ";
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.closeButton);
            this.Name = "HelpForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.TextBox textBox1;
    }
}
