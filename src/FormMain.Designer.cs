namespace JisinPlayer {
	partial class FormMain {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnPlay = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnStop = new System.Windows.Forms.Button();
			this.dgvCounter = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ctxGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniReplay = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSeparateGraph = new System.Windows.Forms.ToolStripMenuItem();
			this.lblCurrentTime = new System.Windows.Forms.Label();
			this.btnPreset = new System.Windows.Forms.Button();
			this.btnPause = new System.Windows.Forms.Button();
			this.ctxPreset = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mniExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPlotD = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPlotM = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniVolumes = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume0 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaps = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mniHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mniAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.picMap = new System.Windows.Forms.PictureBox();
			this.ctxMap = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniPlotD2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPlotM2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mniVolumes2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume20 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume21 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume22 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniVolume23 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMaps2 = new System.Windows.Forms.ToolStripMenuItem();
			this.lblJisinName = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grpPreset = new System.Windows.Forms.GroupBox();
			this.dtpFrom = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpTo = new System.Windows.Forms.DateTimePicker();
			this.ctxTerm = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSetDate1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetDate9 = new System.Windows.Forms.ToolStripMenuItem();
			this.label4 = new System.Windows.Forms.Label();
			this.numSpeed = new System.Windows.Forms.NumericUpDown();
			this.ctxSpeed = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSpeed1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mniSpeed10 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed11 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed12 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed13 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed14 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed15 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed16 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed17 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed18 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mniSpeed19 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpeed20 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.mniSpeed21 = new System.Windows.Forms.ToolStripMenuItem();
			this.label5 = new System.Windows.Forms.Label();
			this.chkPlot = new System.Windows.Forms.CheckBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.prgTerm = new System.Windows.Forms.ToolStripProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.dgvCounter)).BeginInit();
			this.ctxGraph.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMap)).BeginInit();
			this.ctxMap.SuspendLayout();
			this.grpPreset.SuspendLayout();
			this.ctxTerm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSpeed)).BeginInit();
			this.ctxSpeed.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnPlay
			// 
			this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnPlay.ImageIndex = 0;
			this.btnPlay.ImageList = this.imageList1;
			this.btnPlay.Location = new System.Drawing.Point(911, 38);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(29, 23);
			this.btnPlay.TabIndex = 0;
			this.toolTip1.SetToolTip(this.btnPlay, "再生  Space");
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "play.ico");
			this.imageList1.Images.SetKeyName(1, "pause.ico");
			this.imageList1.Images.SetKeyName(2, "stop.ico");
			this.imageList1.Images.SetKeyName(3, "play2.ico");
			this.imageList1.Images.SetKeyName(4, "pause2.ico");
			this.imageList1.Images.SetKeyName(5, "stop2.ico");
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// btnStop
			// 
			this.btnStop.ImageIndex = 2;
			this.btnStop.ImageList = this.imageList1;
			this.btnStop.Location = new System.Drawing.Point(981, 38);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(29, 23);
			this.btnStop.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnStop, "停止  Ctrl+Space");
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// dgvCounter
			// 
			this.dgvCounter.AllowUserToAddRows = false;
			this.dgvCounter.AllowUserToDeleteRows = false;
			this.dgvCounter.AllowUserToResizeColumns = false;
			this.dgvCounter.AllowUserToResizeRows = false;
			this.dgvCounter.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.dgvCounter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCounter.ColumnHeadersVisible = false;
			this.dgvCounter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
			this.dgvCounter.ContextMenuStrip = this.ctxGraph;
			this.dgvCounter.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.dgvCounter.Location = new System.Drawing.Point(652, 123);
			this.dgvCounter.Name = "dgvCounter";
			this.dgvCounter.RowHeadersVisible = false;
			this.dgvCounter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvCounter.RowTemplate.Height = 17;
			this.dgvCounter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvCounter.Size = new System.Drawing.Size(360, 546);
			this.dgvCounter.TabIndex = 14;
			this.dgvCounter.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvCounter_CellPainting);
			// 
			// Column1
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.Format = "MM/dd ddd";
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.HeaderText = "日付";
			this.Column1.Name = "Column1";
			this.Column1.Width = 52;
			// 
			// Column2
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column2.HeaderText = "合計";
			this.Column2.Name = "Column2";
			this.Column2.Width = 26;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "グラフ";
			this.Column3.Name = "Column3";
			this.Column3.Width = 600;
			// 
			// ctxGraph
			// 
			this.ctxGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniReplay,
            this.mniSeparateGraph});
			this.ctxGraph.Name = "ctxGraph";
			this.ctxGraph.Size = new System.Drawing.Size(186, 48);
			// 
			// mniReplay
			// 
			this.mniReplay.Name = "mniReplay";
			this.mniReplay.Size = new System.Drawing.Size(185, 22);
			this.mniReplay.Text = "選択範囲を再生する(&P)";
			this.mniReplay.Click += new System.EventHandler(this.mniReplay_Click);
			// 
			// mniSeparateGraph
			// 
			this.mniSeparateGraph.Name = "mniSeparateGraph";
			this.mniSeparateGraph.Size = new System.Drawing.Size(185, 22);
			this.mniSeparateGraph.Text = "グラフを別ウィンドウで表示(&W)";
			this.mniSeparateGraph.Click += new System.EventHandler(this.mniSeparateGraph_Click);
			// 
			// lblCurrentTime
			// 
			this.lblCurrentTime.AutoSize = true;
			this.lblCurrentTime.BackColor = System.Drawing.Color.DimGray;
			this.lblCurrentTime.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCurrentTime.ForeColor = System.Drawing.Color.White;
			this.lblCurrentTime.Location = new System.Drawing.Point(58, 66);
			this.lblCurrentTime.Name = "lblCurrentTime";
			this.lblCurrentTime.Size = new System.Drawing.Size(263, 21);
			this.lblCurrentTime.TabIndex = 16;
			this.lblCurrentTime.Text = "yyyy/mm/dd(dd) hh:mm:ss";
			// 
			// btnPreset
			// 
			this.btnPreset.Location = new System.Drawing.Point(11, 18);
			this.btnPreset.Name = "btnPreset";
			this.btnPreset.Size = new System.Drawing.Size(61, 23);
			this.btnPreset.TabIndex = 3;
			this.btnPreset.Text = "地震一覧";
			this.btnPreset.UseVisualStyleBackColor = true;
			this.btnPreset.Click += new System.EventHandler(this.btnPreset_Click);
			// 
			// btnPause
			// 
			this.btnPause.ImageIndex = 1;
			this.btnPause.ImageList = this.imageList1;
			this.btnPause.Location = new System.Drawing.Point(946, 38);
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size(29, 23);
			this.btnPause.TabIndex = 1;
			this.toolTip1.SetToolTip(this.btnPause, "一時停止/再開  Space");
			this.btnPause.UseVisualStyleBackColor = true;
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// ctxPreset
			// 
			this.ctxPreset.Name = "ctxTerm";
			this.ctxPreset.Size = new System.Drawing.Size(61, 4);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuSettings,
            this.mnuHelp});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
			this.menuStrip1.TabIndex = 20;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(66, 20);
			this.mnuFile.Text = "ファイル(&F)";
			// 
			// mniExit
			// 
			this.mniExit.Name = "mniExit";
			this.mniExit.Size = new System.Drawing.Size(109, 22);
			this.mniExit.Text = "終了(&X)";
			this.mniExit.Click += new System.EventHandler(this.mniExit_Click);
			// 
			// mnuSettings
			// 
			this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPlotD,
            this.mniPlotM,
            this.toolStripSeparator1,
            this.mniVolumes,
            this.mniMaps});
			this.mnuSettings.Name = "mnuSettings";
			this.mnuSettings.Size = new System.Drawing.Size(56, 20);
			this.mnuSettings.Text = "設定(&S)";
			// 
			// mniPlotD
			// 
			this.mniPlotD.Name = "mniPlotD";
			this.mniPlotD.Size = new System.Drawing.Size(221, 22);
			this.mniPlotD.Text = "深さ別に色分けする(&1)";
			this.mniPlotD.Click += new System.EventHandler(this.mniPlotD_Click);
			// 
			// mniPlotM
			// 
			this.mniPlotM.Name = "mniPlotM";
			this.mniPlotM.Size = new System.Drawing.Size(221, 22);
			this.mniPlotM.Text = "マグニチュード別に色分けする(&2)";
			this.mniPlotM.Click += new System.EventHandler(this.mniPlotM_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
			// 
			// mniVolumes
			// 
			this.mniVolumes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniVolume0,
            this.mniVolume1,
            this.mniVolume2,
            this.mniVolume3});
			this.mniVolumes.Name = "mniVolumes";
			this.mniVolumes.Size = new System.Drawing.Size(221, 22);
			this.mniVolumes.Text = "音量(&V)";
			// 
			// mniVolume0
			// 
			this.mniVolume0.Name = "mniVolume0";
			this.mniVolume0.Size = new System.Drawing.Size(120, 22);
			this.mniVolume0.Text = "ミュート(&M)";
			this.mniVolume0.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniVolume1
			// 
			this.mniVolume1.Name = "mniVolume1";
			this.mniVolume1.Size = new System.Drawing.Size(120, 22);
			this.mniVolume1.Text = "小(&1)";
			this.mniVolume1.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniVolume2
			// 
			this.mniVolume2.Name = "mniVolume2";
			this.mniVolume2.Size = new System.Drawing.Size(120, 22);
			this.mniVolume2.Text = "中(&2)";
			this.mniVolume2.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniVolume3
			// 
			this.mniVolume3.Name = "mniVolume3";
			this.mniVolume3.Size = new System.Drawing.Size(120, 22);
			this.mniVolume3.Text = "大(&3)";
			this.mniVolume3.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniMaps
			// 
			this.mniMaps.Name = "mniMaps";
			this.mniMaps.Size = new System.Drawing.Size(221, 22);
			this.mniMaps.Text = "地図デザイン(&M)";
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniHelp,
            this.mniAbout,
            this.mniVersion});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(62, 20);
			this.mnuHelp.Text = "ヘルプ(&H)";
			// 
			// mniHelp
			// 
			this.mniHelp.Name = "mniHelp";
			this.mniHelp.Size = new System.Drawing.Size(161, 22);
			this.mniHelp.Text = "xxx のヘルプ(&H)";
			this.mniHelp.Click += new System.EventHandler(this.mniHelp_Click);
			// 
			// mniAbout
			// 
			this.mniAbout.Name = "mniAbout";
			this.mniAbout.Size = new System.Drawing.Size(161, 22);
			this.mniAbout.Text = "色と音について(&C)...";
			this.mniAbout.Click += new System.EventHandler(this.mniAbout_Click);
			// 
			// mniVersion
			// 
			this.mniVersion.Name = "mniVersion";
			this.mniVersion.Size = new System.Drawing.Size(161, 22);
			this.mniVersion.Text = "バージョン情報(&V)...";
			this.mniVersion.Click += new System.EventHandler(this.mniVersion_Click);
			// 
			// picMap
			// 
			this.picMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picMap.ContextMenuStrip = this.ctxMap;
			this.picMap.Location = new System.Drawing.Point(5, 27);
			this.picMap.Name = "picMap";
			this.picMap.Size = new System.Drawing.Size(642, 642);
			this.picMap.TabIndex = 0;
			this.picMap.TabStop = false;
			// 
			// ctxMap
			// 
			this.ctxMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPlotD2,
            this.mniPlotM2,
            this.toolStripSeparator4,
            this.mniVolumes2,
            this.mniMaps2});
			this.ctxMap.Name = "ctxMap";
			this.ctxMap.Size = new System.Drawing.Size(222, 98);
			// 
			// mniPlotD2
			// 
			this.mniPlotD2.Name = "mniPlotD2";
			this.mniPlotD2.Size = new System.Drawing.Size(221, 22);
			this.mniPlotD2.Text = "深さ別に色分けする(&1)";
			this.mniPlotD2.Click += new System.EventHandler(this.mniPlotD_Click);
			// 
			// mniPlotM2
			// 
			this.mniPlotM2.Name = "mniPlotM2";
			this.mniPlotM2.Size = new System.Drawing.Size(221, 22);
			this.mniPlotM2.Text = "マグニチュード別に色分けする(&2)";
			this.mniPlotM2.Click += new System.EventHandler(this.mniPlotM_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(218, 6);
			// 
			// mniVolumes2
			// 
			this.mniVolumes2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniVolume20,
            this.mniVolume21,
            this.mniVolume22,
            this.mniVolume23});
			this.mniVolumes2.Name = "mniVolumes2";
			this.mniVolumes2.Size = new System.Drawing.Size(221, 22);
			this.mniVolumes2.Text = "音量(&V)";
			// 
			// mniVolume20
			// 
			this.mniVolume20.Name = "mniVolume20";
			this.mniVolume20.Size = new System.Drawing.Size(120, 22);
			this.mniVolume20.Text = "ミュート(&M)";
			this.mniVolume20.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniVolume21
			// 
			this.mniVolume21.Name = "mniVolume21";
			this.mniVolume21.Size = new System.Drawing.Size(120, 22);
			this.mniVolume21.Text = "小(&1)";
			this.mniVolume21.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniVolume22
			// 
			this.mniVolume22.Name = "mniVolume22";
			this.mniVolume22.Size = new System.Drawing.Size(120, 22);
			this.mniVolume22.Text = "中(&2)";
			this.mniVolume22.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniVolume23
			// 
			this.mniVolume23.Name = "mniVolume23";
			this.mniVolume23.Size = new System.Drawing.Size(120, 22);
			this.mniVolume23.Text = "大(&3)";
			this.mniVolume23.Click += new System.EventHandler(this.mniVolume_Click);
			// 
			// mniMaps2
			// 
			this.mniMaps2.Name = "mniMaps2";
			this.mniMaps2.Size = new System.Drawing.Size(221, 22);
			this.mniMaps2.Text = "地図デザイン(&M)";
			// 
			// lblJisinName
			// 
			this.lblJisinName.AutoSize = true;
			this.lblJisinName.BackColor = System.Drawing.Color.Transparent;
			this.lblJisinName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblJisinName.ForeColor = System.Drawing.Color.Red;
			this.lblJisinName.Location = new System.Drawing.Point(60, 105);
			this.lblJisinName.Name = "lblJisinName";
			this.lblJisinName.Size = new System.Drawing.Size(52, 15);
			this.lblJisinName.TabIndex = 22;
			this.lblJisinName.Text = "地震名";
			// 
			// grpPreset
			// 
			this.grpPreset.Controls.Add(this.btnPreset);
			this.grpPreset.Controls.Add(this.dtpFrom);
			this.grpPreset.Controls.Add(this.label2);
			this.grpPreset.Controls.Add(this.dtpTo);
			this.grpPreset.Location = new System.Drawing.Point(652, 66);
			this.grpPreset.Name = "grpPreset";
			this.grpPreset.Size = new System.Drawing.Size(360, 51);
			this.grpPreset.TabIndex = 23;
			this.grpPreset.TabStop = false;
			this.grpPreset.Text = "期間";
			// 
			// dtpFrom
			// 
			this.dtpFrom.ContextMenuStrip = this.ctxPreset;
			this.dtpFrom.CustomFormat = "yyyy/MM/dd HH:mm";
			this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFrom.Location = new System.Drawing.Point(78, 20);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(128, 19);
			this.dtpFrom.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(208, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 12);
			this.label2.TabIndex = 7;
			this.label2.Text = "-";
			// 
			// dtpTo
			// 
			this.dtpTo.ContextMenuStrip = this.ctxTerm;
			this.dtpTo.CustomFormat = "yyyy/MM/dd HH:mm";
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTo.Location = new System.Drawing.Point(221, 20);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(128, 19);
			this.dtpTo.TabIndex = 5;
			// 
			// ctxTerm
			// 
			this.ctxTerm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSetDate1,
            this.mniSetDate2,
            this.mniSetDate3,
            this.mniSetDate4,
            this.mniSetDate5,
            this.mniSetDate6,
            this.mniSetDate7,
            this.mniSetDate8,
            this.mniSetDate9});
			this.ctxTerm.Name = "ctxTerm";
			this.ctxTerm.Size = new System.Drawing.Size(149, 202);
			// 
			// mniSetDate1
			// 
			this.mniSetDate1.Name = "mniSetDate1";
			this.mniSetDate1.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate1.Text = "開始日＋1日";
			this.mniSetDate1.Click += new System.EventHandler(this.mniSetDate1_Click);
			// 
			// mniSetDate2
			// 
			this.mniSetDate2.Name = "mniSetDate2";
			this.mniSetDate2.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate2.Text = "開始日＋3日";
			this.mniSetDate2.Click += new System.EventHandler(this.mniSetDate2_Click);
			// 
			// mniSetDate3
			// 
			this.mniSetDate3.Name = "mniSetDate3";
			this.mniSetDate3.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate3.Text = "開始日＋1週間";
			this.mniSetDate3.Click += new System.EventHandler(this.mniSetDate3_Click);
			// 
			// mniSetDate4
			// 
			this.mniSetDate4.Name = "mniSetDate4";
			this.mniSetDate4.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate4.Text = "開始日＋2週間";
			this.mniSetDate4.Click += new System.EventHandler(this.mniSetDate4_Click);
			// 
			// mniSetDate5
			// 
			this.mniSetDate5.Name = "mniSetDate5";
			this.mniSetDate5.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate5.Text = "開始日＋1ヶ月";
			this.mniSetDate5.Click += new System.EventHandler(this.mniSetDate5_Click);
			// 
			// mniSetDate6
			// 
			this.mniSetDate6.Name = "mniSetDate6";
			this.mniSetDate6.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate6.Text = "開始日＋2ヶ月";
			this.mniSetDate6.Click += new System.EventHandler(this.mniSetDate6_Click);
			// 
			// mniSetDate7
			// 
			this.mniSetDate7.Name = "mniSetDate7";
			this.mniSetDate7.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate7.Text = "開始日＋3ヶ月";
			this.mniSetDate7.Click += new System.EventHandler(this.mniSetDate7_Click);
			// 
			// mniSetDate8
			// 
			this.mniSetDate8.Name = "mniSetDate8";
			this.mniSetDate8.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate8.Text = "開始日＋6ヶ月";
			this.mniSetDate8.Click += new System.EventHandler(this.mniSetDate8_Click);
			// 
			// mniSetDate9
			// 
			this.mniSetDate9.Name = "mniSetDate9";
			this.mniSetDate9.Size = new System.Drawing.Size(148, 22);
			this.mniSetDate9.Text = "開始日＋1年";
			this.mniSetDate9.Click += new System.EventHandler(this.mniSetDate9_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(657, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 9;
			this.label4.Text = "速度";
			// 
			// numSpeed
			// 
			this.numSpeed.ContextMenuStrip = this.ctxSpeed;
			this.numSpeed.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numSpeed.Location = new System.Drawing.Point(685, 41);
			this.numSpeed.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numSpeed.Name = "numSpeed";
			this.numSpeed.Size = new System.Drawing.Size(65, 19);
			this.numSpeed.TabIndex = 6;
			this.numSpeed.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numSpeed.ValueChanged += new System.EventHandler(this.numSpeed_ValueChanged);
			// 
			// ctxSpeed
			// 
			this.ctxSpeed.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSpeed1,
            this.mniSpeed2,
            this.mniSpeed3,
            this.mniSpeed4,
            this.mniSpeed5,
            this.mniSpeed6,
            this.mniSpeed7,
            this.mniSpeed8,
            this.mniSpeed9,
            this.toolStripSeparator2,
            this.mniSpeed10,
            this.mniSpeed11,
            this.mniSpeed12,
            this.mniSpeed13,
            this.mniSpeed14,
            this.mniSpeed15,
            this.mniSpeed16,
            this.mniSpeed17,
            this.mniSpeed18,
            this.toolStripSeparator3,
            this.mniSpeed19,
            this.mniSpeed20,
            this.toolStripSeparator5,
            this.mniSpeed21});
			this.ctxSpeed.Name = "ctxSpeed";
			this.ctxSpeed.Size = new System.Drawing.Size(113, 484);
			// 
			// mniSpeed1
			// 
			this.mniSpeed1.Name = "mniSpeed1";
			this.mniSpeed1.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed1.Text = "1000";
			this.mniSpeed1.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed2
			// 
			this.mniSpeed2.Name = "mniSpeed2";
			this.mniSpeed2.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed2.Text = "2000";
			this.mniSpeed2.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed3
			// 
			this.mniSpeed3.Name = "mniSpeed3";
			this.mniSpeed3.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed3.Text = "3000";
			this.mniSpeed3.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed4
			// 
			this.mniSpeed4.Name = "mniSpeed4";
			this.mniSpeed4.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed4.Text = "4000";
			this.mniSpeed4.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed5
			// 
			this.mniSpeed5.Name = "mniSpeed5";
			this.mniSpeed5.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed5.Text = "5000";
			this.mniSpeed5.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed6
			// 
			this.mniSpeed6.Name = "mniSpeed6";
			this.mniSpeed6.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed6.Text = "6000";
			this.mniSpeed6.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed7
			// 
			this.mniSpeed7.Name = "mniSpeed7";
			this.mniSpeed7.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed7.Text = "7000";
			this.mniSpeed7.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed8
			// 
			this.mniSpeed8.Name = "mniSpeed8";
			this.mniSpeed8.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed8.Text = "8000";
			this.mniSpeed8.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed9
			// 
			this.mniSpeed9.Name = "mniSpeed9";
			this.mniSpeed9.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed9.Text = "9000";
			this.mniSpeed9.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(109, 6);
			// 
			// mniSpeed10
			// 
			this.mniSpeed10.Name = "mniSpeed10";
			this.mniSpeed10.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed10.Text = "10000";
			this.mniSpeed10.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed11
			// 
			this.mniSpeed11.Name = "mniSpeed11";
			this.mniSpeed11.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed11.Text = "20000";
			this.mniSpeed11.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed12
			// 
			this.mniSpeed12.Name = "mniSpeed12";
			this.mniSpeed12.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed12.Text = "30000";
			this.mniSpeed12.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed13
			// 
			this.mniSpeed13.Name = "mniSpeed13";
			this.mniSpeed13.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed13.Text = "40000";
			this.mniSpeed13.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed14
			// 
			this.mniSpeed14.Name = "mniSpeed14";
			this.mniSpeed14.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed14.Text = "50000";
			this.mniSpeed14.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed15
			// 
			this.mniSpeed15.Name = "mniSpeed15";
			this.mniSpeed15.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed15.Text = "60000";
			this.mniSpeed15.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed16
			// 
			this.mniSpeed16.Name = "mniSpeed16";
			this.mniSpeed16.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed16.Text = "70000";
			this.mniSpeed16.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed17
			// 
			this.mniSpeed17.Name = "mniSpeed17";
			this.mniSpeed17.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed17.Text = "80000";
			this.mniSpeed17.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed18
			// 
			this.mniSpeed18.Name = "mniSpeed18";
			this.mniSpeed18.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed18.Text = "90000";
			this.mniSpeed18.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(109, 6);
			// 
			// mniSpeed19
			// 
			this.mniSpeed19.Name = "mniSpeed19";
			this.mniSpeed19.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed19.Text = "100000";
			this.mniSpeed19.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// mniSpeed20
			// 
			this.mniSpeed20.Name = "mniSpeed20";
			this.mniSpeed20.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed20.Text = "500000";
			this.mniSpeed20.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(109, 6);
			// 
			// mniSpeed21
			// 
			this.mniSpeed21.Name = "mniSpeed21";
			this.mniSpeed21.Size = new System.Drawing.Size(112, 22);
			this.mniSpeed21.Text = "1000000";
			this.mniSpeed21.Click += new System.EventHandler(this.mniSpeed_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(750, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 11;
			this.label5.Text = "倍速";
			// 
			// chkPlot
			// 
			this.chkPlot.AutoSize = true;
			this.chkPlot.Checked = true;
			this.chkPlot.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlot.Location = new System.Drawing.Point(793, 43);
			this.chkPlot.Name = "chkPlot";
			this.chkPlot.Size = new System.Drawing.Size(90, 16);
			this.chkPlot.TabIndex = 7;
			this.chkPlot.Text = "震源をプロット";
			this.chkPlot.UseVisualStyleBackColor = true;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.prgTerm});
			this.statusStrip1.Location = new System.Drawing.Point(0, 673);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1018, 22);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 24;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(651, 17);
			this.lblStatus.Spring = true;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prgTerm
			// 
			this.prgTerm.AutoSize = false;
			this.prgTerm.Name = "prgTerm";
			this.prgTerm.Size = new System.Drawing.Size(350, 16);
			this.prgTerm.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 695);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.lblJisinName);
			this.Controls.Add(this.lblCurrentTime);
			this.Controls.Add(this.grpPreset);
			this.Controls.Add(this.chkPlot);
			this.Controls.Add(this.dgvCounter);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.picMap);
			this.Controls.Add(this.numSpeed);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.btnPause);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::JisinPlayer.Properties.Settings.Default, "Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::JisinPlayer.Properties.Settings.Default.Location;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "JisinPlayer";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.dgvCounter)).EndInit();
			this.ctxGraph.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMap)).EndInit();
			this.ctxMap.ResumeLayout(false);
			this.grpPreset.ResumeLayout(false);
			this.grpPreset.PerformLayout();
			this.ctxTerm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numSpeed)).EndInit();
			this.ctxSpeed.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.DataGridView dgvCounter;
		private System.Windows.Forms.Label lblCurrentTime;
		private System.Windows.Forms.Button btnPreset;
		private System.Windows.Forms.Button btnPause;
		private System.Windows.Forms.ContextMenuStrip ctxPreset;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mniExit;
		private System.Windows.Forms.ToolStripMenuItem mnuSettings;
		private System.Windows.Forms.PictureBox picMap;
		private System.Windows.Forms.Label lblJisinName;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripMenuItem mniPlotD;
		private System.Windows.Forms.ToolStripMenuItem mniPlotM;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mniVersion;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox grpPreset;
		private System.Windows.Forms.DateTimePicker dtpFrom;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numSpeed;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolStripMenuItem mniAbout;
		private System.Windows.Forms.CheckBox chkPlot;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private System.Windows.Forms.ContextMenuStrip ctxTerm;
		private System.Windows.Forms.ContextMenuStrip ctxGraph;
		private System.Windows.Forms.ContextMenuStrip ctxMap;
		private System.Windows.Forms.ToolStripMenuItem mniPlotD2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mniPlotM2;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate1;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate2;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate3;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate4;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate5;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate6;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate7;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate8;
		private System.Windows.Forms.ToolStripMenuItem mniSetDate9;
		private System.Windows.Forms.ContextMenuStrip ctxSpeed;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed1;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed2;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed3;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed4;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed5;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed6;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed7;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed8;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed9;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed10;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed11;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed12;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed13;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed14;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed15;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed16;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed17;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed18;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed19;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripProgressBar prgTerm;
		private System.Windows.Forms.ToolStripMenuItem mniMaps;
		private System.Windows.Forms.ToolStripMenuItem mniMaps2;
		private System.Windows.Forms.ToolStripMenuItem mniHelp;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed20;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem mniSpeed21;
		private System.Windows.Forms.ToolStripMenuItem mniVolumes;
		private System.Windows.Forms.ToolStripMenuItem mniVolume3;
		private System.Windows.Forms.ToolStripMenuItem mniVolume2;
		private System.Windows.Forms.ToolStripMenuItem mniVolume1;
		private System.Windows.Forms.ToolStripMenuItem mniVolume0;
		private System.Windows.Forms.ToolStripMenuItem mniVolumes2;
		private System.Windows.Forms.ToolStripMenuItem mniVolume23;
		private System.Windows.Forms.ToolStripMenuItem mniVolume22;
		private System.Windows.Forms.ToolStripMenuItem mniVolume21;
		private System.Windows.Forms.ToolStripMenuItem mniVolume20;
		private System.Windows.Forms.ToolStripMenuItem mniReplay;
		private System.Windows.Forms.ToolStripMenuItem mniSeparateGraph;
	}
}
