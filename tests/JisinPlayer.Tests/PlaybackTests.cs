/*
 * Drives FormMain's playback through reflection without a real clock. Each test starts a form in a
 * TempDir, sets the Tohoku period and a high speed, presses Play and calls Tick by hand. Results
 * are read back from private state, the map bitmap's pixels and the per-day chart grid. Sound is
 * detected from the DirectSound play lines written to standard error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JisinPlayer.Tests {
	public class PlaybackTests {
		static readonly DateTime From = new DateTime(2011, 3, 11), To = new DateTime(2011, 3, 13, 23, 59, 59);
		/// <summary>
		/// Depth band colours, shallowest first: red below 20 km, up to blue at 100 km and deeper.
		/// </summary>
		static readonly Color[] DepthColors = { Color.Red, Color.Orange, Color.Yellow, Color.YellowGreen, Color.LightBlue, Color.Blue };

		static FormMain StartOnTohoku() {
			FormMain f = T.Start();
			T.Get<DateTimePicker>(f, "dtpFrom").Value = From;
			T.Get<DateTimePicker>(f, "dtpTo").Value = To;
			// Fast enough that the three days finish well within RunToEnd's 100-tick cap.
			T.Get<NumericUpDown>(f, "numSpeed").Value = 100000;
			return f;
		}

		static string State(FormMain f) {
			// Compared by enum name, so renaming the states breaks these helpers.
			return T.Get<object>(f, "_state").ToString();
		}

		static List<Circle> Markers(FormMain f) {
			// Circles are pooled in _circleList and reused, so only the visible ones are markers
			// on the map.
			return T.Get<List<Circle>>(T.Get<JisinManager>(f, "_manager"), "_circleList").Where(c => c.Visible).ToList();
		}

		/// <summary>
		/// Ticks until playback stops by itself at the end of the period.
		/// </summary>
		static void RunToEnd(FormMain f) {
			// The cap stops a runaway loop; if playback never ends, the assert below fails instead
			// of hanging.
			for (int i = 0; i < 100 && State(f) == "Play"; i++) {
				T.Call(f, "Tick");
			}
			Assert.Equal("Stop", State(f));
		}

		static int CountPixels(FormMain f, Color[] colors) {
			Bitmap bmp = (Bitmap)T.Get<PictureBox>(f, "picMap").Image;
			int n = 0;
			for (int y = 0; y < bmp.Height; y++) {
				for (int x = 0; x < bmp.Width; x++) {
					// Only exact ARGB matches count, so the tests check zero versus nonzero rather
					// than exact counts.
					int argb = bmp.GetPixel(x, y).ToArgb();
					if (colors.Any(c => c.ToArgb() == argb)) {
						n++;
					}
				}
			}
			return n;
		}

		/// <summary>
		/// Painting the chart writes each row's band tooltip; returns the first row's.
		/// </summary>
		static string PaintChart(FormMain f) {
			DataGridView dgv = T.Get<DataGridView>(f, "dgvCounter");
			using (Bitmap b = new Bitmap(dgv.Width, dgv.Height)) {
				// Drawing forces the grid to paint, which is when the band tooltips get written;
				// the bitmap itself is thrown away.
				dgv.DrawToBitmap(b, new Rectangle(Point.Empty, dgv.Size));
			}
			return dgv[2, 0].ToolTipText;
		}

		[Fact]
		public void PlayShowsQuakesChartAndStopsAtTheEnd() {
			using (new TempDir()) {
				FormMain f = StartOnTohoku();
				T.Click(f, "btnPlay_Click");
				// Play loads the period at once, so the status shows the quake count before any
				// tick, and the period pickers lock.
				Assert.Equal("地震件数 32 件", T.Get<ToolStripStatusLabel>(f, "lblStatus").Text);
				Assert.False(T.Get<DateTimePicker>(f, "dtpFrom").Enabled);

				// Six ticks bring the clock into the first day and show the main shock's name.
				for (int i = 0; i < 6; i++) {
					T.Call(f, "Tick");
				}
				Assert.StartsWith("2011/03/11", T.Get<Label>(f, "lblCurrentTime").Text);
				Assert.True(T.Get<ToolStripProgressBar>(f, "prgTerm").Value > 0);
				Assert.Equal("東北地方太平洋沖地震 M9.0", T.Get<Label>(f, "lblJisinName").Text);
				List<Circle> markers = Markers(f);
				Assert.NotEmpty(markers);
				Assert.All(markers, c => Assert.Same(c.MagnitudeToBitmap(c.Magnitude), c.Image));

				RunToEnd(f);
				Assert.StartsWith("2011/03/13", T.Get<Label>(f, "lblCurrentTime").Text);
				// Stopping at the end resets progress to zero and unlocks the pickers.
				Assert.Equal(0, T.Get<ToolStripProgressBar>(f, "prgTerm").Value);
				Assert.True(T.Get<DateTimePicker>(f, "dtpFrom").Enabled);
				Assert.True(CountPixels(f, DepthColors) > 0);

				DataGridView dgv = T.Get<DataGridView>(f, "dgvCounter");
				// There is one row per day of the period. Column 0 is the date, column 2 the
				// per-band counts and column 1 their sum, and the three sums add up to the 32 in
				// the status line.
				Assert.Equal(3, dgv.RowCount);
				int total = 0;
				for (int i = 0; i < 3; i++) {
					Assert.Equal(From.AddDays(i), dgv[0, i].Value);
					int[] bands = (int[])dgv[2, i].Value;
					Assert.Equal(bands.Sum(), (int)dgv[1, i].Value);
					total += bands.Sum();
				}
				Assert.Equal(32, total);

				// In depth mode the tooltip begins with the shallowest band.
				Assert.StartsWith("20km未満=", PaintChart(f));
				f.Close();
			}
		}

		[Fact]
		public void SpacePausesResumesAndCtrlSpaceStopsAndHidesMarkers() {
			using (new TempDir()) {
				FormMain f = StartOnTohoku();
				// From Stop, Space starts playback; while playing it pauses, and while paused it
				// resumes, like the pause button.
				T.Call(f, "ProcessDialogKey", Keys.Space);
				Assert.Equal("Play", State(f));
				for (int i = 0; i < 6; i++) {
					T.Call(f, "Tick");
				}
				Assert.NotEmpty(Markers(f));

				T.Call(f, "ProcessDialogKey", Keys.Space);
				Assert.Equal("Pause", State(f));
				T.Click(f, "btnPause_Click");
				Assert.Equal("Play", State(f));
				T.Click(f, "btnPause_Click");
				T.Call(f, "ProcessDialogKey", Keys.Space);
				Assert.Equal("Play", State(f));

				// Ctrl+Space stops outright, hides every marker and unlocks the period pickers and
				// the plot and replay menus.
				T.Call(f, "ProcessDialogKey", Keys.Space | Keys.Control);
				Assert.Equal("Stop", State(f));
				Assert.Empty(Markers(f));
				Assert.True(T.Get<DateTimePicker>(f, "dtpFrom").Enabled);
				Assert.True(T.Get<DateTimePicker>(f, "dtpTo").Enabled);
				Assert.True(T.Get<ToolStripMenuItem>(f, "mniPlotM").Enabled);
				Assert.True(T.Get<ToolStripMenuItem>(f, "mniReplay").Enabled);

				T.Click(f, "btnPlay_Click");
				for (int i = 0; i < 6; i++) {
					T.Call(f, "Tick");
				}
				Assert.NotEmpty(Markers(f));
				T.Click(f, "btnStop_Click");
				Assert.Equal("Stop", State(f));
				Assert.Empty(Markers(f));
				f.Close();
			}
		}

		[Fact]
		public void SpeedMenuSetsTheSpeedAndFollowsTheBox() {
			using (new TempDir()) {
				FormMain f = T.Start();
				ToolStripMenuItem m10000 = T.Get<ToolStripMenuItem>(f, "mniSpeed10");
				// Picking a speed item writes its value to the box and checks that item.
				T.Call(f, "mniSpeed_Click", m10000, EventArgs.Empty);
				Assert.Equal(10000, T.Get<NumericUpDown>(f, "numSpeed").Value);
				Assert.True(m10000.Checked);

				// Changes in the box move the check to the matching item, here mniSpeed5 for 5000;
				// a value with no item, like 4321, leaves none checked.
				T.Get<NumericUpDown>(f, "numSpeed").Value = 5000;
				Assert.False(m10000.Checked);
				Assert.True(T.Get<ToolStripMenuItem>(f, "mniSpeed5").Checked);
				T.Get<NumericUpDown>(f, "numSpeed").Value = 4321;
				Assert.DoesNotContain(T.Get<ContextMenuStrip>(f, "ctxSpeed").Items.OfType<ToolStripMenuItem>(), m => m.Checked);
				f.Close();
			}
		}

		[Fact]
		public void PeriodMenuSetsTheEndFromTheStart() {
			using (new TempDir()) {
				FormMain f = T.Start();
				DateTimePicker to = T.Get<DateTimePicker>(f, "dtpTo");
				T.Get<DateTimePicker>(f, "dtpFrom").Value = new DateTime(2011, 3, 11, 14, 0, 0);
				// Each preset end counts from the start date and always lands at 23:59:59. In
				// order they are the same day; plus 2, 6 and 13 days; then one, two, three, six
				// and twelve months less a day.
				string[] ends = { "2011/03/11", "2011/03/13", "2011/03/17", "2011/03/24", "2011/04/10", "2011/05/10", "2011/06/10", "2011/09/10", "2012/03/10" };
				for (int i = 0; i < ends.Length; i++) {
					T.Click(f, "mniSetDate" + (i + 1) + "_Click");
					Assert.Equal(ends[i] + " 23:59:59", to.Value.ToString("yyyy/MM/dd HH:mm:ss"));
				}
				f.Close();
			}
		}

		[Fact]
		public void MagnitudeModeColoursDotsAndPlaysSoundsDepthModeIsSilent() {
			using (new TempDir()) {
				FormMain f = StartOnTohoku();
				// Standard error is captured because each played sound writes a DirectSound play
				// line there; depth mode must write none.
				TextWriter err = Console.Error;
				StringWriter sound = new StringWriter();
				Console.SetError(sound);
				try {
					T.Click(f, "btnPlay_Click");
					RunToEnd(f);
					Assert.Equal("", sound.ToString());

					// The map's right-click menu switches to magnitude mode and back.
					T.Click(f, "mniPlotM_Click");
					Assert.True(T.Get<ToolStripMenuItem>(f, "mniPlotM2").Checked);
					Assert.True(Circle.IsColeredByMagnitude);
					T.Click(f, "btnPlay_Click");
					RunToEnd(f);
				} finally {
					Console.SetError(err);
				}
				Assert.Contains("DirectSound: play", sound.ToString());
				// Colours for magnitudes 4 to 9; the map must hold some of these and no depth
				// colours.
				Color[] magnitudeColors = Enumerable.Range(4, 6).Select(m => Circle.MagnitudeToColor(m)).ToArray();
				Assert.True(CountPixels(f, magnitudeColors) > 0);
				Assert.Equal(0, CountPixels(f, DepthColors));
				Assert.StartsWith("M9=", PaintChart(f));

				// Circle.IsColeredByMagnitude is static and outlives this form, so the test
				// switches back and checks it along with the menu.
				T.Click(f, "mniPlotD_Click");
				Assert.False(Circle.IsColeredByMagnitude);
				Assert.True(T.Get<ToolStripMenuItem>(f, "mniPlotD2").Checked);
				f.Close();
			}
		}

		[Fact]
		public void PlotOffDrawsNoDots() {
			using (new TempDir()) {
				FormMain f = StartOnTohoku();
				// With plotting off, a full run leaves no depth-coloured pixel on the map.
				T.Get<CheckBox>(f, "chkPlot").Checked = false;
				T.Click(f, "btnPlay_Click");
				RunToEnd(f);
				Assert.Equal(0, CountPixels(f, DepthColors));
				f.Close();
			}
		}

		[Fact]
		public void ReplayOfSelectedRowsPlaysThoseDaysAndKeepsTheChart() {
			using (new TempDir()) {
				FormMain f = StartOnTohoku();
				T.Click(f, "btnPlay_Click");
				RunToEnd(f);
				DataGridView dgv = T.Get<DataGridView>(f, "dgvCounter");
				object[] totals = { dgv[1, 0].Value, dgv[1, 1].Value, dgv[1, 2].Value };

				// Selecting only the second day's row replays that day alone. The status count
				// matches that row's total, the clock ends on that day, and the chart keeps all
				// three rows and their totals.
				dgv.ClearSelection();
				dgv[0, 1].Selected = true;
				T.Click(f, "mniReplay_Click");
				Assert.Equal(string.Format("地震件数 {0} 件", totals[1]), T.Get<ToolStripStatusLabel>(f, "lblStatus").Text);
				RunToEnd(f);
				Assert.StartsWith("2011/03/12", T.Get<Label>(f, "lblCurrentTime").Text);
				Assert.Equal(3, dgv.RowCount);
				Assert.Equal(totals, new object[] { dgv[1, 0].Value, dgv[1, 1].Value, dgv[1, 2].Value });
				f.Close();
			}
		}
	}
}
