namespace JisinPlayer {
    partial class FormList {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormList));
			this.btnOk = new System.Windows.Forms.Button();
			this.JisinListBox = new System.Windows.Forms.ListBox();
			this.listContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.listToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.btnCancel = new System.Windows.Forms.Button();
			this.listContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(292, 208);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(85, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// JisinListBox
			// 
			this.JisinListBox.ContextMenuStrip = this.listContextMenu;
			this.JisinListBox.FormattingEnabled = true;
			this.JisinListBox.ItemHeight = 12;
			this.JisinListBox.Location = new System.Drawing.Point(12, 12);
			this.JisinListBox.Name = "JisinListBox";
			this.JisinListBox.Size = new System.Drawing.Size(364, 184);
			this.JisinListBox.TabIndex = 0;
			// 
			// listContextMenu
			// 
			this.listContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listToolStripMenuItem,
            this.listToolStripMenuItem2});
			this.listContextMenu.Name = "grpJisinList";
			this.listContextMenu.Size = new System.Drawing.Size(245, 54);
			// 
			// listToolStripMenuItem
			// 
			this.listToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listToolStripMenuItem1,
            this.toolStripSeparator1});
			this.listToolStripMenuItem.Name = "listToolStripMenuItem";
			this.listToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.listToolStripMenuItem.Text = "JisinList に初期値を設定する(&S)";
			this.listToolStripMenuItem.Click += new System.EventHandler(this.listToolStripMenuItem_Click);
			// 
			// listToolStripMenuItem1
			// 
			this.listToolStripMenuItem1.Name = "listToolStripMenuItem1";
			this.listToolStripMenuItem1.Size = new System.Drawing.Size(136, 6);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
			// 
			// listToolStripMenuItem2
			// 
			this.listToolStripMenuItem2.Name = "listToolStripMenuItem2";
			this.listToolStripMenuItem2.Size = new System.Drawing.Size(244, 22);
			this.listToolStripMenuItem2.Text = "JisinList の初期値を読み込む(&R)";
			this.listToolStripMenuItem2.Click += new System.EventHandler(this.listToolStripMenuItem2_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(201, 208);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(85, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FormList
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(389, 240);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.JisinListBox);
			this.Controls.Add(this.btnOk);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::JisinPlayer.Properties.Settings.Default, "FormListLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("TopMost", global::JisinPlayer.Properties.Settings.Default, "IsTopMostEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::JisinPlayer.Properties.Settings.Default.FormListLocation;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormList";
			this.Load += new System.EventHandler(this.FormList_Load);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "地震一覧";
			this.TopMost = global::JisinPlayer.Properties.Settings.Default.IsTopMostEnabled;
			this.listContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.ListBox JisinListBox;
        private System.Windows.Forms.ContextMenuStrip listContextMenu;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem1;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem2;

    }
}
