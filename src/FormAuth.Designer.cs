namespace JisinPlayer {
    partial class FormAuth {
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
        /// デザイナー サポートに必要なメソッドです。コードエディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAuth));
			this.label1 = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtCode1 = new System.Windows.Forms.MaskedTextBox();
			this.txtCode2 = new System.Windows.Forms.TextBox();
			this.lblError = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.btnHomepage = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.label1.Location = new System.Drawing.Point(12, 140);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(341, 36);
			this.label1.TabIndex = 2;
			this.label1.Text = "フォームに次のコードを入力し、「OK」ボタンを押して機能を使用可能にしてください。\r\nこの機能の使用に興味がある方は、Web ページでこの機能についての記事を紹介していますのでご覧ください。\r\n";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(272, 186);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtCode1
			// 
			this.txtCode1.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCode1.Location = new System.Drawing.Point(24, 188);
			this.txtCode1.Mask = ">LAAA-&&&-&&&-&&&-&&&";
			this.txtCode1.Name = "txtCode1";
			this.txtCode1.Size = new System.Drawing.Size(153, 22);
			this.txtCode1.TabIndex = 0;
			this.txtCode1.Enter += new System.EventHandler(this.txtCode_Enter);
			this.txtCode1.Leave += new System.EventHandler(this.txtCode1_Leave);
			// 
			// txtCode2
			// 
			this.txtCode2.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtCode2.Location = new System.Drawing.Point(183, 188);
			this.txtCode2.Name = "txtCode2";
			this.txtCode2.Size = new System.Drawing.Size(483, 22);
			this.txtCode2.TabIndex = 1;
			this.txtCode2.Enter += new System.EventHandler(this.txtCode_Enter);
			// 
			// lblError
			// 
			this.lblError.AutoSize = true;
			this.lblError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(20, 161);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(228, 12);
			this.lblError.TabIndex = 6;
			this.lblError.Text = "認証に失敗しました！再度入力し直してください。";
			this.lblError.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 7F);
			this.label2.Location = new System.Drawing.Point(122, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(222, 28);
			this.label2.TabIndex = 7;
			this.label2.Text = "・このフォームは入力内容のチェックをしません。\r\n・このフォームを開いた状態でファイルを閲覧することはできません。";
			// 
			// btnHomepage
			// 
			this.btnHomepage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHomepage.Location = new System.Drawing.Point(13, 7);
			this.btnHomepage.Name = "btnHomepage";
			this.btnHomepage.Size = new System.Drawing.Size(87, 97);
			this.btnHomepage.TabIndex = 3;
			this.btnHomepage.UseVisualStyleBackColor = true;
			this.btnHomepage.Click += new System.EventHandler(this.btnHomepage_Click);
			// 
			// FormAuth
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(362, 214);
			this.Controls.Add(this.btnHomepage);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblError);
			this.Controls.Add(this.txtCode2);
			this.Controls.Add(this.txtCode1);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.label1);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::JisinPlayer.Properties.Settings.Default, "FormAuthLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("TopMost", global::JisinPlayer.Properties.Settings.Default, "IsTopMostEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::JisinPlayer.Properties.Settings.Default.FormAuthLocation;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAuth";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "認証用コード入力フォーム";
			this.TopMost = global::JisinPlayer.Properties.Settings.Default.IsTopMostEnabled;
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.MaskedTextBox txtCode1;
		private System.Windows.Forms.TextBox txtCode2;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnHomepage;
    }
}
