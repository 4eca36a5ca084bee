/*
 * Main window that replays earthquakes from a CSV file over a chosen date range on a map image. A
 * Windows Forms timer drives Tick, which advances a simulated clock by the interval times the
 * speed factor. For each event now due, Tick shows a pooled Circle with sound, plots a dot on the
 * map bitmap and counts the event per day in the grid. State moves between Play, Pause and Stop,
 * and while not stopped the date pickers, colouring and map menus are disabled. Settings, map
 * choice and access code are read at start and saved on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace JisinPlayer {
	public partial class FormMain : Form {
		/// <summary>
		/// Index into MAPFILES for the current map; it is forced to 0 when access is not granted.
		/// </summary>
		int _mapno;
		string _code;
		/// <summary>
		/// Data-file submenu; it stays null when only one data file is configured, so code using it
		/// checks for null.
		/// </summary>
		private ToolStripMenuItem _mniData;

		Parameter _param;
		JisinManager _manager;
		/// <summary>
		/// Replay range and simulated clock; _currentTime advances each tick from _fromTime until
		/// it passes _toTime.
		/// </summary>
		DateTime _fromTime, _toTime, _currentTime = DateTime.MinValue;

		/// <summary>
		/// Graphics over the current map bitmap, used for hypocenter dots and grid lines; it is
		/// recreated whenever the bitmap is replaced.
		/// </summary>
		Graphics _picG;

		Font _nameFont;
		Brush _nameBgBrush;

		State _state = State.Stop;

		FormVersion _formVersion;
		FormGraph _formGraph;
		FormAbout _formAbout;
		FormList _formList;

		Point _dgvCounterLocation;
		Size _dgvCounterSize;
		Size _formMainSize1, _formMainSize2;

		/// <summary>
		/// False while replaying a grid selection, so that replay leaves the existing day rows
		/// untouched.
		/// </summary>
		bool _updateGraph = true;
		/// <summary>
		/// Colouring mode captured when a new replay starts; the grid painter reads this rather
		/// than the menu.
		/// </summary>
		bool _isGraphDepth;

		/// <summary>
		/// 0 mutes, and 1 to 3 are passed on to Wav.Play.
		/// </summary>
		int _volumeLevel;

		enum State {
			Play,
			Pause,
			Stop
		}

		public FormMain() {
			InitializeComponent();
			InitializeComponentLocal();
		}

		/// <summary>
		/// Order matters. Parameters must load before the manager and menus that read them, and
		/// SetData needs the manager. LoadUserDefault sets _code and _mapno before CheckAuth may
		/// reset the map index, and LoadBitmap then uses the final index.
		/// </summary>
		private void InitializeComponentLocal() {
			// Font and translucent white brush reused by the graph painter behind preset names.
			_nameFont = new Font(dgvCounter.Font.Name, 8);
			_nameBgBrush = new SolidBrush(Color.FromArgb(200, Color.White));

			// パラメータ読込み
			_param = Parameter.LoadDefalt();
			// Overwrites the defaults from settings.xml, or writes a default file when none
			// exists.
			Parameter.Load(_param);

			// 製品情報を更新
			ProgramInfo.HomepageLink = _param.HomepageLink;
			ProgramInfo.LicenceLink = _param.LicenceLink;
			ProgramInfo.SearchLink = _param.SearchLink;

			// 地震データを地図と結び付ける
			_manager = new JisinManager(_param.MapZoom, _param.MapCenter);

			CreateDataMenu();
			CreateMapMenu();
			CreateFormList();
			CreatePresetMenu();

			this.Text = ProgramInfo.Name;
			mniHelp.Text = ProgramInfo.Name + " のヘルプ(&H)";

			lblCurrentTime.Text = "";
			// Reparenting the labels onto the map lets their transparent and translucent
			// backgrounds show the map beneath.
			lblCurrentTime.Parent = picMap;
			lblCurrentTime.Location = new Point(0, 0);

			lblJisinName.Text = "";
			lblJisinName.Parent = picMap;
			lblJisinName.Location = new Point(0, lblCurrentTime.Height + 2);

			UpdateButtonState();

			SetData(_param.DataIndex);

			LoadUserDefault();

			// ファイル使用条件による機能制限
			CheckAuth();

			LoadBitmap(_mapno);

			// メニュー状態
			CheckSpeedMenu();

		}

		/// <summary>
		/// Restores per-user settings. The saved speed is applied only when it does not exceed the
		/// control's Maximum, because NumericUpDown rejects larger values.
		/// </summary>
		private void LoadUserDefault() {
			_code = Properties.Settings.Default.Code;
			_mapno = Properties.Settings.Default.MapNo;

			dtpFrom.Value = Properties.Settings.Default.DateFrom;
			dtpTo.Value = Properties.Settings.Default.DateTo;

			if ((decimal)Properties.Settings.Default.Speed <= numSpeed.Maximum) {
				numSpeed.Value = Properties.Settings.Default.Speed;
			}

			chkPlot.Checked = Properties.Settings.Default.IsPlot;

			SetVolume(Properties.Settings.Default.VolumeLevel);

			// Both items start unchecked, so one simulated click leaves exactly the wanted mode
			// checked and also sets Circle.IsColeredByMagnitude.
			if (Properties.Settings.Default.IsMagnitude) {
				mniPlotM.PerformClick();
			} else {
				mniPlotD.PerformClick();
			}

		}

		/// <summary>
		/// Copies the current user state into application settings and persists it.
		/// </summary>
		private void SaveUserDefault() {
			Properties.Settings.Default.Code = _code;
			Properties.Settings.Default.MapNo = _mapno;

			Properties.Settings.Default.DateFrom = this.dtpFrom.Value;
			Properties.Settings.Default.DateTo = this.dtpTo.Value;
			Properties.Settings.Default.Speed = (int)this.numSpeed.Value;

			Properties.Settings.Default.VolumeLevel = this._volumeLevel;

			Properties.Settings.Default.IsPlot = this.chkPlot.Checked;
			Properties.Settings.Default.IsMagnitude = this.mniPlotM.Checked;

			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Creates the version form that the Version menu reuses later, and applies the result of
		/// DoAuth(false) on the stored code.
		/// </summary>
		private void CheckAuth() {
			_formVersion = new FormVersion();
			_formVersion.Code = _code;
			bool sts = _formVersion.DoAuth(false);
			SetAuthCondition(sts);
		}

		/// <summary>
		/// Granting raises the speed maximum tenfold in test mode and shows both map menus; denial
		/// hides them and resets the map index to 0.
		/// </summary>
		private void SetAuthCondition(bool sts) {
			if (sts) {
				// テストモードならスピード倍増
				if (_param.IsTestMode) {
					numSpeed.Maximum *= 10;
				}
				// 地図選べるように
				mniMaps2.Visible = mniMaps.Visible = true;
			} else {
				// 地図選べないように
				mniMaps2.Visible = mniMaps.Visible = false;
				_mapno = 0;
			}
		}

		/// <summary>
		/// Built only when more than one data file exists; each item is matched back to its data
		/// file by its position in the submenu.
		/// </summary>
		private void CreateDataMenu() {
			if (_param.Datas.Count > 1) {
				_mniData = new ToolStripMenuItem("地震データ");
				mnuFile.DropDownItems.Insert(0, _mniData);
				for (int i = 0; i < _param.Datas.Count; i++) {
					var mni = _mniData.DropDownItems.Add(_param.Datas[i].Name);
					mni.Click += new EventHandler(mniData_Click);
				}
			}

		}

		/// <summary>
		/// Adds each map to both the menu bar and the context menu, with the same index as Tag. The
		/// accelerator is the 1-based index in hex, so the tenth map gets A.
		/// </summary>
		private void CreateMapMenu() {
			for (int i = 0; i < MAPFILES.Length; i++) {
				string s = string.Format("{0}(&{1:X})", MAPFILES[i].Description, i + 1);
				var mni1 = mniMaps.DropDownItems.Add(s);
				var mni2 = mniMaps2.DropDownItems.Add(s);
				mni1.Tag = mni2.Tag = i.ToString();
				mni1.Click += new EventHandler(mniMap_Click);
				mni2.Click += new EventHandler(mniMap_Click);
			}

		}

		/// <summary>
		/// Entries with Level 1 are drawn red. Handlers find a preset by item position, which
		/// matches the JisinList index.
		/// </summary>
		private void CreatePresetMenu() {
			for (int i = 0; i < _param.JisinList.Count; i++) {
				var mni = ctxPreset.Items.Add(_param.JisinList[i].Name);
				if (_param.JisinList[i].Level == 1) {
					mni.ForeColor = Color.Red;
				}
				mni.Click += new EventHandler(mniPreset_Click);
			}
		}

		private void CreateFormList() {
			_formList = new FormList();
			_formList.Text = "地震一覧 - 再生したい地震名をダブルクリックしてください。";
			_formList.JisinList = _param.JisinList;
			_formList.JisinListBox.MouseDoubleClick += new MouseEventHandler(JisinListBox_MouseDoubleClick);
		}

		/// <summary>
		/// Applies the double-clicked preset and hides the list; beeps when nothing is selected or
		/// a replay is running.
		/// </summary>
		void JisinListBox_MouseDoubleClick(object sender, MouseEventArgs e) {

			if (this.SetTerm(_formList.JisinListBox.SelectedIndex)) {
				_formList.Hide();
			} else {
				Console.Beep();
			}
		}

		/// <summary>
		/// Returns false for no selection (index -1) or while the date pickers are disabled during
		/// play.
		/// </summary>
		private bool SetTerm(int idx) {
			if (idx >= 0 && dtpFrom.Enabled && dtpTo.Enabled) {
				dtpFrom.Value = _param.JisinList[idx].DateTimeFrom;
				dtpTo.Value = _param.JisinList[idx].DateTimeTo;
				return true;
			} else {
				return false;
			}
		}

		private void LoadBitmap(int no) {
			_mapno = no;
			LoadBitmap();
			for (int i = 0; i < mniMaps.DropDownItems.Count; i++) {
				((ToolStripMenuItem)mniMaps2.DropDownItems[i]).Checked =
					((ToolStripMenuItem)mniMaps.DropDownItems[i]).Checked = (i == _mapno);
			}
		}

		/// <summary>
		/// Loads the map from a file beside the program if present, otherwise from the embedded
		/// resource named after the assembly plus the file name. The image is copied into a new
		/// Bitmap so the source can be disposed. The old Graphics and image are disposed only after
		/// the new one is in place. Grid lines are then redrawn on a fresh image, which also
		/// removes any plotted dots.
		/// </summary>
		private void LoadBitmap() {

			Image srcImg;

			if (File.Exists(MAPFILES[_mapno].Filename)) {
				srcImg = new Bitmap(MAPFILES[_mapno].Filename);

			} else {
				Assembly asm = Assembly.GetExecutingAssembly();
				string resName = asm.GetName().Name + "." + MAPFILES[_mapno].Filename;
				using (Stream stream = asm.GetManifestResourceStream(resName)) {
					srcImg = new Bitmap(stream);
				}
			}

			Image dstImg = new Bitmap(srcImg);
			srcImg.Dispose();
			Image oldImg = picMap.Image;
			picMap.Image = dstImg;
			if (_picG != null) {
				_picG.Dispose();
			}
			_picG = Graphics.FromImage(dstImg);
			if (oldImg != null) {
				oldImg.Dispose();
			}

			PaintLatLngLine();

		}

		/// <summary>
		/// Remembers the grid's docked layout and two form sizes, with and without the grid height,
		/// for moving the graph out and back.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e) {
			_dgvCounterLocation = dgvCounter.Location;
			_dgvCounterSize = dgvCounter.Size;

			_formMainSize1 = this.Size;
			_formMainSize2 = new Size(this.Width, this.Height - dgvCounter.Height);

		}

		/// <summary>
		/// Reads the file's first and last dates only for the tooltips, the description text and
		/// the check mark; events are loaded later, in Play.
		/// </summary>
		private void SetData(int idx) {
			_manager.JisinFname = _param.Datas[idx].Filename;
			DateTime[] dt = _manager.GetDataTerm();
			string s = string.Format(" ({0}～{1})", dt[0].ToString("D"), dt[1].ToString("D"));
			toolTip1.SetToolTip(dtpFrom, "開始日時" + s);
			toolTip1.SetToolTip(dtpTo, "終了日時" + s);
			ProgramInfo.Description = string.Format("地震データ : {0} - {1}", dt[0].ToString("yyyy/MM/dd"), dt[1].ToString("yyyy/MM/dd"));
			if (_mniData != null) {
				for (int i = 0; i < _mniData.DropDownItems.Count; i++) {
					((ToolStripMenuItem)_mniData.DropDownItems[i]).Checked = (i == idx);
				}
			}
		}

		private void SetPreset(int idx) {
			dtpFrom.Value = _param.JisinList[idx].DateTimeFrom;
			dtpTo.Value = _param.JisinList[idx].DateTimeTo;
			for (int i = 0; i < ctxPreset.Items.Count; i++) {
				((ToolStripMenuItem)ctxPreset.Items[i]).Checked = (i == idx);
			}
		}

		/// <summary>
		/// Adds one row per missing day up to dt, starting the day after the last row, or at dt
		/// itself when the grid is empty, and stops at dtmax. For example, a last row of 11 March
		/// and a dt of 13 March add rows for 12 and 13 March. Each row holds the date, a total of 0
		/// and a six-slot count array.
		/// </summary>
		private void AddNewRows(DateTime dt, DateTime dtmax) {
			dt = TrimTime(dt);
			dtmax = TrimTime(dtmax);
			DateTime dt0 = dgvCounter.RowCount == 0 ? dt.AddDays(-1) : (DateTime)dgvCounter[0, dgvCounter.RowCount - 1].Value;
			while (dt0 < dt) {
				dt0 = dt0.AddDays(1);
				if (dt0 > dtmax) {
					return;
				}
				int idx = dgvCounter.Rows.Add(new object[] { dt0, 0, new int[] { 0, 0, 0, 0, 0, 0 } });
				dgvCounter[0, idx].ToolTipText = dt0.ToString("yyyy/MM/dd(ddd)");
				dgvCounter[2, idx].ToolTipText = "";
				dgvCounter.FirstDisplayedScrollingRowIndex = idx;
			}
		}

		/// <summary>
		/// Increments the total and one colour slot of the event's day row, which AddNewRows has
		/// just made the last row.
		/// </summary>
		private void CountUp(Jisin jisin) {
			AddNewRows(jisin.Time, dtpTo.Value);	// 該当日付の行がない場合は追加
			int count = (int)dgvCounter[1, dgvCounter.RowCount - 1].Value;
			dgvCounter[1, dgvCounter.RowCount - 1].Value = count + 1;

			// Widens the graph column by 50 pixels once twice the count plus 50 exceeds its width.
			if (count * 2 + 50 > dgvCounter.Columns[2].Width) {
				dgvCounter.Columns[2].Width += 50;
			}

			int idx;
			if (mniPlotD.Checked) {
				idx = DepthToIndex(jisin.Depth);
			} else {
				idx = MagnitudeToIndex(jisin.Magnitude);
			}

			int[] counts = (int[])dgvCounter[2, dgvCounter.RowCount - 1].Value;
			counts[idx]++;

			// なんかこれじゃないと再描画されないんだよね
			dgvCounter[2, dgvCounter.RowCount - 1].Value = null;
			dgvCounter[2, dgvCounter.RowCount - 1].Value = counts;
		}

		/// <summary>
		/// Magnitude 4.0 to 4.9 maps to 0 and 9.x maps to 5; LoadData keeps only magnitudes of 4 or
		/// more.
		/// </summary>
		private int MagnitudeToIndex(float magnitude) {
			return (int)magnitude - 4;
		}

		private int IndexToMagnitude(int index) {
			return index + 4;
		}

		/// <summary>
		/// Same 20 km bands as Circle.DepthToColor, giving slot 0 to 5 in the count array.
		/// </summary>
		private int DepthToIndex(int depth) {
			if (depth < 20) {
				return 0;
			} else if (depth < 40) {
				return 1;
			} else if (depth < 60) {
				return 2;
			} else if (depth < 80) {
				return 3;
			} else if (depth < 100) {
				return 4;
			} else {
				return 5;
			}
		}

		/// <summary>
		/// Returns a depth inside each band, so DepthToColor on it gives that band's colour.
		/// </summary>
		private int IndexToDepth(int index) {
			switch (index) {
				case 0: return 19;
				case 1: return 39;
				case 2: return 59;
				case 3: return 79;
				case 4: return 99;
				default: return 100;
			}
		}

		private bool IsSameDate(DateTime dt1, DateTime dt2) {
			return (dt1.Year == dt2.Year && dt1.Month == dt2.Month && dt1.Day == dt2.Day);
		}

		/// <summary>
		/// 地図上に震源をプロット
		/// </summary>
		private void PaintHypocenter(Point p, Circle c) {
			// Draws a 3-pixel dot centred on p into the map bitmap itself, so dots persist until
			// the map is reloaded.
			if (chkPlot.Checked) {
				if (mniPlotD.Checked) {
					using (Brush b = new SolidBrush(Circle.DepthToColor(c.Depth))) {
						_picG.FillEllipse(b, p.X - 1, p.Y - 1, 3, 3);
					}
				} else {
					using (Brush b = new SolidBrush(Circle.MagnitudeToColor(c.Magnitude))) {
						_picG.FillEllipse(b, p.X - 1, p.Y - 1, 3, 3);
					}
				}
			}
		}

		/// <summary>
		/// 緯度経度線を描く
		/// </summary>
		private void PaintLatLngLine() {
			// Draws dotted lines every 5 degrees, for latitude 20 to 55 and longitude 120 to 155.
			// A 1x1 size makes the second returned point equal to the exact pixel.
			Pen pen = new Pen(MAPFILES[_mapno].LineColor);
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			Brush brush = new SolidBrush(MAPFILES[_mapno].StringColor);

			for (int lat = 20; lat < 60; lat += 5) {
				double lng = 140.0;
				Point[] p = _manager.LatLngToPoint(lat, lng, picMap.Size, new Size(1, 1));
				_picG.DrawLine(pen, 0, p[1].Y, picMap.Width, p[1].Y);
				_picG.DrawString(lat.ToString(), this.Font, brush, 0, p[1].Y);
			}

			for (int lng = 120; lng < 160; lng += 5) {
				double lat = 25.0;
				Point[] p = _manager.LatLngToPoint(lat, lng, picMap.Size, new Size(1, 1));
				_picG.DrawLine(pen, p[1].X, 0, p[1].X, picMap.Height);
				_picG.DrawString(lng.ToString(), this.Font, brush, p[1].X, picMap.Height - 15);
			}
			pen.Dispose();
			brush.Dispose();
		}

		/// <summary>
		/// Image indexes 3, 4 and 5 highlight the button for the current state; 0, 1 and 2 are the
		/// plain images.
		/// </summary>
		private void UpdateButtonState() {
			switch (_state) {
				case State.Play:
					btnPlay.ImageIndex = 3;
					btnPause.ImageIndex = 1;
					btnStop.ImageIndex = 2;
					break;
				case State.Pause:
					btnPlay.ImageIndex = 0;
					btnPause.ImageIndex = 4;
					btnStop.ImageIndex = 2;
					break;
				case State.Stop:
					btnPlay.ImageIndex = 0;
					btnPause.ImageIndex = 1;
					btnStop.ImageIndex = 5;
					break;
			}
		}

		/// <summary>
		/// The clock advances by the timer interval in milliseconds times the speed; with the
		/// default 100 ms interval and a speed of 1000, each tick covers 100 seconds.
		/// GarbageCircles(10) hides markers placed more than 10 real minutes earlier.
		/// </summary>
		private void Tick() {
			// 現在時刻進める
			_currentTime = _currentTime.AddMilliseconds(timer1.Interval * (double)numSpeed.Value);

			// 古くなったサークルを削除する
			_manager.GarbageCircles(10);

			// サークル追加
			List<Jisin> jisinList = _manager.GetJisinList(_currentTime);
			// Stops at the first event beyond _toTime.
			foreach (Jisin jisin in jisinList) {
				if (jisin.Time > _toTime) {
					break;
				}
				// Reuses the marker at the front of the pool. The second point is its top-left
				// corner, which centres the marker on the event, and the first point is used for
				// the dot.
				Circle c = _manager.AllocCircle();
				c.Magnitude = jisin.Magnitude;
				c.Depth = jisin.Depth;
				c.Image = c.MagnitudeToBitmap(c.Magnitude);
				c.Parent = picMap;
				Point[] p = _manager.LatLngToPoint(jisin.Lat, jisin.Lng, picMap.Size, c.Size);
				c.Location = p[1];
				c.BringToFront();
				c.Visible = true;

				c.PlaySound(_volumeLevel);

				// 震源プロット
				PaintHypocenter(p[0], c);

				// カウントアップ
				if (_updateGraph) {
					CountUp(jisin);
				}
			}

			// 全く地震のない日があるかもしれないので
			if (_updateGraph) {
				// Fills in days with no events, so the grid keeps one row per day up to the clock.
				AddNewRows(_currentTime, _toTime);
			}

			// Passing the end stops playback and clamps the clock. Otherwise progress is the
			// elapsed fraction in percent, for example 1.5 of 3 days gives 50.
			if (_currentTime > _toTime) {
				Stop();
				_currentTime = _toTime;
				prgTerm.Value = 0;
			} else {
				// プログレスバー
				TimeSpan tsterm = _toTime.Subtract(_fromTime);
				TimeSpan tscurr = _currentTime.Subtract(_fromTime);
				prgTerm.Value = (int)(tscurr.Ticks * 100 / tsterm.Ticks);
			}

			// 現在時刻表示
			lblCurrentTime.Text = _currentTime.ToString(@"yyyy/MM/dd(ddd) HH:mm:ss");

			// プリセット地震名
			lblJisinName.Text = _param.GetPresetName(_currentTime);

		}

		private void Play() {
			Play(dtpFrom.Value, dtpTo.Value);
		}

		/// <summary>
		/// From Pause this only resumes, and from Stop it starts a new replay over the given range;
		/// while already playing it does nothing.
		/// </summary>
		private void Play(DateTime fromDt, DateTime toDt) {
			if (_state == State.Pause) {
				_state = State.Play;
				UpdateButtonState();
				timer1.Start();

			} else if (_state == State.Stop) {
				_fromTime = fromDt;
				_toTime = toDt;
				_currentTime = _fromTime;

				_state = State.Play;
				UpdateButtonState();

				// Locks the range, colouring and map choices for the whole run; Stop unlocks them.
				ctxPreset.Enabled = dtpFrom.Enabled = dtpTo.Enabled = false;
				mniPlotD.Enabled = mniPlotD2.Enabled = false;
				mniPlotM.Enabled = mniPlotM2.Enabled = false;
				mniMaps.Enabled = mniMaps2.Enabled = false;
				mniReplay.Enabled = false;

				this.lblCurrentTime.BackColor = Color.FromArgb(100, Color.Blue);
				this.lblCurrentTime.ForeColor = Color.White;

				this._isGraphDepth = this.mniPlotD.Checked;

				// データロード
				int n = _manager.LoadData(_fromTime, _toTime);
				_manager.ResetJisinList();

				// マップ描画
				LoadBitmap();

				// グラフ用配列
				if (_updateGraph) {
					// Only a normal play clears the day rows; a selection replay keeps them.
					dgvCounter.Rows.Clear();
				}

				prgTerm.Value = 0;

				lblStatus.Text = string.Format("地震件数 {0} 件", n);

				timer1.Start();
			}
		}

		/// <summary>
		/// Toggles between Play and Pause, and does nothing when stopped.
		/// </summary>
		private void Pause() {
			if (_state == State.Play) {
				_state = State.Pause;
				UpdateButtonState();
				timer1.Stop();

			} else if (_state == State.Pause) {
				_state = State.Play;
				UpdateButtonState();
				timer1.Start();
			}
		}

		/// <summary>
		/// An age limit of 0 hides every visible marker; the controls locked by Play are then
		/// re-enabled.
		/// </summary>
		private void Stop() {
			if (_state != State.Stop) {
				_state = State.Stop;
				UpdateButtonState();
				timer1.Stop();

				_manager.GarbageCircles(0);

				ctxPreset.Enabled = dtpFrom.Enabled = dtpTo.Enabled = true;
				mniPlotD.Enabled = mniPlotD2.Enabled = true;
				mniPlotM.Enabled = mniPlotM2.Enabled = true;
				mniMaps.Enabled = mniMaps2.Enabled = true;
				mniReplay.Enabled = true;

				this.lblCurrentTime.BackColor = Color.FromArgb(100, Color.Black);
				this.lblCurrentTime.ForeColor = Color.LightGray;

				prgTerm.Value = 0;

			}
		}

		/// <summary>
		/// Moves the grid into a separate form, created once, and shrinks the main form by the grid
		/// height. Closing that form is cancelled and docks the grid back instead.
		/// </summary>
		private void SeparateGraph() {
			if (_formGraph == null) {
				_formGraph = new FormGraph();
				_formGraph.FormClosing += new FormClosingEventHandler(FormGraph_FormClosing);
			}
			dgvCounter.Parent = _formGraph;
			dgvCounter.Dock = DockStyle.Fill;
			this.Size = _formMainSize2;
			_formGraph.Show();
		}

		/// <summary>
		/// Reverses SeparateGraph, restoring the saved grid location and size and the full form
		/// height.
		/// </summary>
		private void DockGraph() {
			_formGraph.Hide();
			this.Size = _formMainSize1;
			dgvCounter.Parent = this;
			dgvCounter.Dock = DockStyle.None;
			dgvCounter.Location = _dgvCounterLocation;
			dgvCounter.Size = _dgvCounterSize;
		}

		/// <summary>
		/// スピードのメニューを速度の値を元にチェック
		/// </summary>
		private void CheckSpeedMenu() {
			// Checks the speed item whose text equals the current value; the cast skips
			// separators.
			int speed = (int)this.numSpeed.Value;
			for (int i = 0; i < this.ctxSpeed.Items.Count; i++) {
				ToolStripMenuItem mni = this.ctxSpeed.Items[i] as ToolStripMenuItem;
				if (mni != null) {
					int val = int.Parse(mni.Text);
					mni.Checked = (speed == val);
				}
			}
		}

		/// <summary>
		/// Keeps the matching item checked in both volume menus.
		/// </summary>
		private void SetVolume(int level) {
			_volumeLevel = level;
			this.mniVolume0.Checked = this.mniVolume20.Checked = (level == 0);
			this.mniVolume1.Checked = this.mniVolume21.Checked = (level == 1);
			this.mniVolume2.Checked = this.mniVolume22.Checked = (level == 2);
			this.mniVolume3.Checked = this.mniVolume23.Checked = (level == 3);
		}


		#region Event Handler

		private void timer1_Tick(object sender, EventArgs e) {
			Tick();
		}

		private void btnPlay_Click(object sender, EventArgs e) {
			_updateGraph = true;
			Play();
		}

		private void btnPause_Click(object sender, EventArgs e) {
			Pause();
		}

		private void btnStop_Click(object sender, EventArgs e) {
			Stop();
		}

		/// <summary>
		/// Draws stacked bars at one pixel per earthquake, shallow to deep, and outlines their
		/// total width. The preset name is right-aligned so it ends 260 pixels from the cell's left
		/// edge. Returns the per-band counts for the tooltip. For example, counts {3,0,2,0,0,0}
		/// draw 3 red and 2 yellow pixels inside a 6-pixel outline.
		/// </summary>
		private string DrawGraphByDepth(Graphics g, Rectangle rect, int[] f, string name) {

			Rectangle r = rect;
			r.Inflate(-2, -4);
			int width = 0;
			for (int i = 0; i < 6; i++) {
				r.Width = f[i];
				using (Brush b = new SolidBrush(Circle.DepthToColor(IndexToDepth(i)))) {
					g.FillRectangle(b, r);
				}
				r.X += r.Width;
				width += f[i];
			}

			if (width > 0) {
				r = rect;
				r.Inflate(-2, -4);
				r.X -= 1;
				r.Width = width + 1;
				g.DrawRectangle(Pens.Black, r);
			}
			// 地震名書く
			if (name != null) {
				SizeF sz = g.MeasureString(name, _nameFont);
				int X = rect.X + 260 - (int)sz.Width;
				g.FillRectangle(_nameBgBrush, X, rect.Y, sz.Width, sz.Height - 1);
				g.DrawString(name, _nameFont, Brushes.Red, X, rect.Y + 1);
			}

			string t = "20km未満={0}, 40km未満={1}, 60km未満={2}, 80km未満={3}, 100km未満={4}, 100km以上={5}";
			string s = string.Format(t, f[0], f[1], f[2], f[3], f[4], f[5]);
			return s;
		}

		/// <summary>
		/// Same layout, but starting from slot 5 (magnitude 9, red 230) down to slot 0 (magnitude
		/// 4, red 80), so stronger events come first.
		/// </summary>
		private string DrawGraphByMagnitude(Graphics g, Rectangle rect, int[] f, string name) {
			Rectangle r = rect;
			r.Inflate(-2, -4);
			int width = 0;
			for (int i = 5; i >= 0; i--) {
				r.Width = f[i];
				using (Brush b = new SolidBrush(Circle.MagnitudeToColor(IndexToMagnitude(i)))) {
					g.FillRectangle(b, r);
				}
				r.X += r.Width;
				width += f[i];
			}

			if (width > 0) {
				r = rect;
				r.Inflate(-2, -4);
				r.X -= 1;
				r.Width = width + 1;
				g.DrawRectangle(Pens.Black, r);
			}
			// 地震名書く
			if (name != null) {
				SizeF sz = g.MeasureString(name, _nameFont);
				int X = rect.X + 260 - (int)sz.Width;
				g.FillRectangle(_nameBgBrush, X, rect.Y, sz.Width, sz.Height - 1);
				g.DrawString(name, _nameFont, Brushes.Red, X, rect.Y + 1);
			}

			string t = "M9={0}, M8={1}, M7={2}, M6={3}, M5={4}, M4={5}";
			string s = string.Format(t, f[5], f[4], f[3], f[2], f[1], f[0]);
			return s;
		}

		/// <summary>
		/// Custom-paints only graph cells. The grid paints the background and border, the bar
		/// drawing replaces the content, and the tooltip is refreshed on each paint.
		/// </summary>
		private void dgvCounter_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			// 列ヘッダー以外
			if (e.RowIndex < 0) {
				return;
			}

			if (e.ColumnIndex == 2) {
				// 全部書かない
				DataGridViewPaintParts parts;
				parts = e.PaintParts & ~DataGridViewPaintParts.ContentForeground;
				e.Paint(e.ClipBounds, parts);

				int[] f = (int[])e.Value;
				// The row date is midnight, so only name ranges covering that instant match.
				string s0 = _param.GetPresetNameOnly((DateTime)dgvCounter[0, e.RowIndex].Value);
				string s;
				if (this._isGraphDepth) {
					s = DrawGraphByDepth(e.Graphics, e.CellBounds, f, s0);
				} else {
					s = DrawGraphByMagnitude(e.Graphics, e.CellBounds, f, s0);
				}
				dgvCounter[e.ColumnIndex, e.RowIndex].ToolTipText = s;
				e.Handled = true;
			}

		}

		/// <summary>
		/// Restores the list window if minimised and brings it to the front; its buttons only hide
		/// it.
		/// </summary>
		private void btnPreset_Click(object sender, EventArgs e) {
			_formList.Show();
			if (_formList.WindowState == FormWindowState.Minimized) {
				_formList.WindowState = FormWindowState.Normal;
			}
			_formList.Activate();
		}


		private void mniExit_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Cancelling keeps the form object alive for reuse by SeparateGraph.
		/// </summary>
		private void FormGraph_FormClosing(object sender, FormClosingEventArgs e) {
			DockGraph();
			e.Cancel = true;
		}

		/// <summary>
		/// Item position in the submenu equals the index in _param.Datas.
		/// </summary>
		private void mniData_Click(object sender, EventArgs e) {
			ToolStripMenuItem mni = (ToolStripMenuItem)sender;
			int idx = _mniData.DropDownItems.IndexOf(mni);
			SetData(idx);
		}

		private void mniPreset_Click(object sender, EventArgs e) {
			ToolStripMenuItem mni = (ToolStripMenuItem)sender;
			int idx = ctxPreset.Items.IndexOf(mni);
			SetPreset(idx);
		}

		/// <summary>
		/// These two handlers toggle the mode and keep the menu-bar and context items in step. They
		/// also update the shared Circle flag, which enables sound only in magnitude mode.
		/// </summary>
		private void mniPlotD_Click(object sender, EventArgs e) {
			if (mniPlotD.Checked) {
				mniPlotD.Checked = mniPlotD2.Checked = false;
				mniPlotM.Checked = mniPlotM2.Checked = true;
			} else {
				mniPlotD.Checked = mniPlotD2.Checked = true;
				mniPlotM.Checked = mniPlotM2.Checked = false;
			}
			Circle.IsColeredByMagnitude = mniPlotM.Checked;

		}

		private void mniPlotM_Click(object sender, EventArgs e) {
			if (mniPlotM.Checked) {
				mniPlotD.Checked = mniPlotD2.Checked = true;
				mniPlotM.Checked = mniPlotM2.Checked = false;
			} else {
				mniPlotD.Checked = mniPlotD2.Checked = false;
				mniPlotM.Checked = mniPlotM2.Checked = true;
			}
			Circle.IsColeredByMagnitude = mniPlotM.Checked;
		}

		/// <summary>
		/// On success the new code is saved immediately and the features are unlocked.
		/// </summary>
		private void mniVersion_Click(object sender, EventArgs e) {
			_formVersion.ShowDialog();
			if (_formVersion.DoneAuth) {
				_code = _formVersion.Code;
				SaveUserDefault();
				SetAuthCondition(true);
			}
		}

		private void mniAbout_Click(object sender, EventArgs e) {
			if (_formAbout == null) {
				_formAbout = new FormAbout();
			}
			_formAbout.Show();
		}

		/// <summary>
		/// Settings are saved on every close.
		/// </summary>
		private void FormMain_FormClosed(object sender, FormClosedEventArgs e) {
			SaveUserDefault();
		}

		#endregion

		/// <summary>
		/// 日時の時刻情報を捨てる
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		private DateTime TrimTime(DateTime dt) {
			return new DateTime(dt.Year, dt.Month, dt.Day);
		}

		#region みぎぼたんめにゅー

		/// <summary>
		/// The end becomes 23:59:59.099 on the last day before the start date plus n days; for
		/// example, 3 March 10:00 with +3 days gives 5 March 23:59:59.
		/// </summary>
		private void mniSetDate1_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddDays(1).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate2_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddDays(3).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate3_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddDays(7).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate4_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddDays(14).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate5_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddMonths(1).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate6_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddMonths(2).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate7_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddMonths(3).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate8_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddMonths(6).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		private void mniSetDate9_Click(object sender, EventArgs e) {
			DateTime dt0 = TrimTime(dtpFrom.Value);
			DateTime dt1 = dt0.AddYears(1).AddMilliseconds(-1);
			dtpTo.Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);
		}

		/// <summary>
		/// The menu text is the exact speed, so it is parsed directly; setting it fires
		/// ValueChanged, which re-checks the menu.
		/// </summary>
		private void mniSpeed_Click(object sender, EventArgs e) {
			ToolStripDropDownItem mni = sender as ToolStripDropDownItem;
			numSpeed.Value = int.Parse(mni.Text);
		}

		private void numSpeed_ValueChanged(object sender, EventArgs e) {
			CheckSpeedMenu();
		}

		/// <summary>
		/// Map design entry: image file, menu label, and the colours for grid lines and their
		/// labels.
		/// </summary>
		private class MapFile {
			public string Filename;
			public string Description;
			public Color LineColor, StringColor;
			public MapFile(string filename, string description, Color lineColor, Color stringColor) {
				this.Filename = filename;
				this.Description = description;
				this.LineColor = lineColor;
				this.StringColor = stringColor;
			}
		}

		private static MapFile[] MAPFILES = new MapFile[] {
            new MapFile("map01.png", "標準", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map02.png", "標準拡張", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map03.png", "ブラック", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map04.png", "ホワイト", Color.FromArgb(70, 70, 70), Color.Black),
            new MapFile("map05.png", "深緑", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map06.png", "さくら色", Color.FromArgb(200, 150, 150), Color.Crimson),
            new MapFile("map07.png", "藍", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map08.png", "水彩", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map09.png", "地形暗", Color.FromArgb(200, Color.LightGray), Color.White),
            new MapFile("map10.png", "地形明", Color.White, Color.White),
        };

		/// <summary>
		/// Tag holds the index set in CreateMapMenu.
		/// </summary>
		private void mniMap_Click(object sender, EventArgs e) {
			ToolStripMenuItem mni = sender as ToolStripMenuItem;
			this._mapno = int.Parse(mni.Tag.ToString());
			LoadBitmap();
			for (int i = 0; i < mniMaps.DropDownItems.Count; i++) {
				((ToolStripMenuItem)mniMaps2.DropDownItems[i]).Checked =
					((ToolStripMenuItem)mniMaps.DropDownItems[i]).Checked = (i == _mapno);
			}
		}

		private void mniHelp_Click(object sender, EventArgs e) {
			Process.Start("help.html");
		}

		/// <summary>
		/// Level is the item's position under its parent, so the four items must stay in the order
		/// mute, 1, 2, 3.
		/// </summary>
		private void mniVolume_Click(object sender, EventArgs e) {
			ToolStripMenuItem mni = sender as ToolStripMenuItem;
			ToolStripMenuItem parent = mni.OwnerItem as ToolStripMenuItem;
			int level = parent.DropDownItems.IndexOf(mni);
			SetVolume(level);
		}

		/// <summary>
		/// 選択範囲を再生する
		/// </summary>
		private void mniReplay_Click(object sender, EventArgs e) {
			// Takes the rows of the first and last selected cells, swaps them if needed, and
			// widens them to whole days. The range is then replayed without touching the day rows.
			if (dgvCounter.SelectedCells.Count > 0) {
				int idx0 = dgvCounter.SelectedCells[0].RowIndex;
				int idx1 = dgvCounter.SelectedCells[dgvCounter.SelectedCells.Count - 1].RowIndex;
				DateTime dt0 = (DateTime)dgvCounter[0, idx0].Value;
				DateTime dt1 = (DateTime)dgvCounter[0, idx1].Value;
				if (dt0 > dt1) {
					DateTime dt2 = dt0;
					dt0 = dt1;
					dt1 = dt2;
				}
				// 時刻範囲に補正
				dt0 = new DateTime(dt0.Year, dt0.Month, dt0.Day, 0, 0, 0);
				dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 99);

				_updateGraph = false;
				Play(dt0, dt1);
			}

		}

		private void mniSeparateGraph_Click(object sender, EventArgs e) {
			SeparateGraph();
		}

		#endregion

		/// <summary>
		/// Space plays, pauses or resumes depending on state, and Ctrl+Space stops; handling them
		/// here catches the keys before the focused control does.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData) {
			switch (keyData) {
				case Keys.Space:
					if (_state == State.Play) {
						Pause();
					} else if (_state == State.Pause) {
						Play();
					} else {
						_updateGraph = true;
						Play();
					}
					break;
				case Keys.Space | Keys.Control:
					Stop();
					break;
				default:
					return base.ProcessDialogKey(keyData);
			}
			return true;
		}

	}
}
