/*
 * Exercises FormMain's secondary windows and menus by calling their handlers through reflection.
 * It covers the preset quake list, the preset context menu, the detachable chart, the version,
 * about and help dialogs, the data file menu, and saving settings on exit. Modal dialogs are
 * driven from a timer, because the call that shows them blocks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JisinPlayer.Tests {
	public class WindowTests {
		static void DoubleClickList(FormMain f) {
			// Calls the list's double-click handler directly with a left-button double click and a
			// null sender.
			T.Call(f, "JisinListBox_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
		}

		[Fact]
		public void QuakeListShowsPresetsAndDoubleClickSetsThePeriod() {
			using (new TempDir()) {
				FormMain f = T.Start();
				T.Click(f, "btnPreset_Click");
				FormList list = T.Get<FormList>(f, "_formList");
				Assert.True(list.Visible);
				// A first start shows four presets, each as a space, the name and the period
				// joined by ～.
				Assert.Equal(4, list.JisinListBox.Items.Count);
				Assert.Equal(" 東北地方太平洋沖地震 M9.0  2011/03/11～2011/03/13", list.JisinListBox.Items[2]);

				// Nothing selected: nothing changes and the window stays.
				DateTimePicker from = T.Get<DateTimePicker>(f, "dtpFrom");
				DateTime before = from.Value;
				DoubleClickList(f);
				Assert.Equal(before, from.Value);
				Assert.True(list.Visible);

				// Choosing the last preset copies its period to the pickers, ends the day at
				// 23:59:59 and hides the list.
				list.JisinListBox.SelectedIndex = 3;
				DoubleClickList(f);
				Assert.Equal(new DateTime(2016, 4, 16), from.Value);
				Assert.Equal(new DateTime(2016, 4, 18, 23, 59, 59), T.Get<DateTimePicker>(f, "dtpTo").Value);
				Assert.False(list.Visible);

				// During playback the period stays.
				T.Click(f, "btnPlay_Click");
				list.JisinListBox.SelectedIndex = 0;
				DoubleClickList(f);
				Assert.Equal(new DateTime(2016, 4, 16), from.Value);
				T.Click(f, "btnStop_Click");
				f.Close();
			}
		}

		[Fact]
		public void QuakeListMenuResetsAndRestoresOnlyAListOfTheSameLength() {
			using (new TempDir()) {
				FormMain f = T.Start();
				FormList list = T.Get<FormList>(f, "_formList");
				// Edits the first entry, then the restore item puts the default name and date
				// back. The date also shows in FormMain's Parameter list and in the list box text.
				list.JisinList[0].Name = "changed";
				list.JisinList[0].DateTimeFrom = new DateTime(2000, 1, 1);
				T.Click(list, "listToolStripMenuItem2_Click");
				Assert.Equal("兵庫県南部地震 M7.3", list.JisinList[0].Name);
				Assert.Equal(new DateTime(1995, 1, 17), T.Get<Parameter>(f, "_param").JisinList[0].DateTimeFrom);
				Assert.StartsWith(" 兵庫県南部地震 M7.3", (string)list.JisinListBox.Items[0]);
				f.Close();

				// The second start holds twelve entries, so restoring refuses.
				f = T.Start();
				list = T.Get<FormList>(f, "_formList");
				list.JisinList[11].Name = "changed";
				T.Click(list, "listToolStripMenuItem2_Click");
				Assert.Equal("changed", list.JisinList[11].Name);

				// The reset item replaces the list with the four presets whatever its length and
				// refreshes the box.
				T.Click(list, "listToolStripMenuItem_Click");
				Assert.Equal(4, list.JisinList.Count);
				Assert.Equal(4, list.JisinListBox.Items.Count);
				f.Close();
			}
		}

		[Fact]
		public void PresetMenuOnTheStartPickerSetsThePeriod() {
			using (new TempDir()) {
				// The first start writes settings.xml, so the second builds the context menu from
				// its twelve entries.
				T.Start().Close();
				FormMain f = T.Start();
				ContextMenuStrip ctx = T.Get<ContextMenuStrip>(f, "ctxPreset");
				DateTimePicker from = T.Get<DateTimePicker>(f, "dtpFrom");
				Assert.Same(ctx, from.ContextMenuStrip);
				Assert.Equal(12, ctx.Items.Count);
				// Item 10 lies in the level 1 main-shock block at indexes 8 to 11 and is drawn
				// red; preset item 2 is not.
				Assert.Equal(Color.Red, ctx.Items[10].ForeColor);
				Assert.NotEqual(Color.Red, ctx.Items[2].ForeColor);

				// A main-shock entry sets a ten-minute window, 14:46 to 14:56, and moves the check
				// mark to itself.
				T.Call(f, "mniPreset_Click", ctx.Items[10], EventArgs.Empty);
				Assert.Equal(new DateTime(2011, 3, 11, 14, 46, 0), from.Value);
				Assert.Equal(new DateTime(2011, 3, 11, 14, 56, 0), T.Get<DateTimePicker>(f, "dtpTo").Value);
				Assert.True(((ToolStripMenuItem)ctx.Items[10]).Checked);
				Assert.False(((ToolStripMenuItem)ctx.Items[2]).Checked);

				T.Click(f, "btnPlay_Click");
				// The menu locks during playback and unlocks on stop.
				Assert.False(ctx.Enabled);
				T.Click(f, "btnStop_Click");
				Assert.True(ctx.Enabled);
				f.Close();
			}
		}

		[Fact]
		public void ChartMovesToItsOwnWindowAndBack() {
			using (new TempDir()) {
				FormMain f = T.Start();
				Size full = f.Size;
				DataGridView dgv = T.Get<DataGridView>(f, "dgvCounter");
				int chartHeight = dgv.Height;
				ToolStripMenuItem item = T.Get<ContextMenuStrip>(f, "ctxGraph").Items.OfType<ToolStripMenuItem>().Single(m => m.Text.StartsWith("グラフを別ウィンドウ"));
				// Detaching moves the grid into FormGraph and shrinks the main form by the grid's
				// height. Closing FormGraph moves the grid back and restores the full size.
				item.PerformClick();
				FormGraph graph = T.Get<FormGraph>(f, "_formGraph");
				Assert.True(graph.Visible);
				Assert.Same(graph, dgv.Parent);
				Assert.Equal(full.Height - chartHeight, f.Height);

				graph.Close();
				Assert.Same(f, dgv.Parent);
				Assert.Equal(full, f.Size);
				Assert.False(graph.Visible);
				f.Close();
			}
		}

		[Fact]
		public void VersionDialogAsksForACodeAndAWrongOneUnlocksNothing() {
			using (new TempDir()) {
				FormMain f = T.Start();
				bool errorShown = false;
				string versionText = null, term = null;
				// A 200 ms timer runs inside the modal loops. It fills a wrong code into FormAuth,
				// presses OK, records whether the error label showed and closes it. Once an error
				// has been seen, it reads the version labels and closes that dialog too.
				Timer driver = new Timer();
				driver.Interval = 200;
				driver.Tick += delegate {
					FormAuth auth = Application.OpenForms.OfType<FormAuth>().FirstOrDefault();
					FormVersion version = Application.OpenForms.OfType<FormVersion>().FirstOrDefault();
					if (auth != null && auth.Visible) {
						T.Get<TextBox>(auth, "txtCode2").Text = "ABCD1234EFGH5678IJKL";
						T.Click(auth, "btnOk_Click");
						errorShown = T.Get<Label>(auth, "lblError").Visible;
						auth.Close();
					} else if (version != null && version.Visible && errorShown) {
						versionText = T.Get<Label>(version, "lblCode").Text;
						term = T.Get<Label>(version, "lblExpDate").Text;
						T.Click(version, "button1_Click");
						driver.Stop();
					}
				};
				driver.Start();
				// Blocks until the version dialog closes.
				T.Click(f, "mniVersion_Click");
				driver.Dispose();

				Assert.True(errorShown);
				Assert.Equal("JisinPlayer\r\n未認証", versionText);
				Assert.Equal("地震データ : 1995/01/01 - 2016/04/19", term);
				FormVersion v = T.Get<FormVersion>(f, "_formVersion");
				Assert.False(v.DoneAuth);
				Assert.False(v.DoAuth(false));
				// Without a passing code the maps menu stays hidden.
				Assert.False(T.Get<ToolStripMenuItem>(f, "mniMaps").Visible);
				f.Close();
			}
		}

		[Fact]
		public void AboutOpensAndHidesOnOk() {
			using (new TempDir()) {
				FormMain f = T.Start();
				T.Click(f, "mniAbout_Click");
				FormAbout about = T.Get<FormAbout>(f, "_formAbout");
				Assert.True(about.Visible);
				// OK hides the dialog rather than leaving it shown.
				T.Click(about, "btnOk_Click");
				Assert.False(about.Visible);
				f.Close();
			}
		}

		[Fact]
		public void HelpOpensTheShippedPage() {
			using (new TempDir()) {
				FormMain f = T.Start();
				Assert.Equal("JisinPlayer のヘルプ(&H)", T.Get<ToolStripMenuItem>(f, "mniHelp").Text);
				Assert.Contains("<title>JisinPlayer のヘルプ</title>", File.ReadAllText("help.html"));
				// Mono on Linux cannot shell-open a document; on Windows the browser opens it.
				Exception e = Record.Exception(() => T.Click(f, "mniHelp_Click"));
				// Either no error or a Win32Exception passes; any other exception fails the test
				// with its text.
				Assert.True(e == null || e is Win32Exception, e == null ? "" : e.ToString());
				f.Close();
			}
		}

		[Fact]
		public void DataMenuSetsTheFileAndItsTerm() {
			using (new TempDir()) {
				Parameter.SaveDefault();
				// Points the data_all.csv entries at a small two-line file. The term read from it
				// runs from its first line's date to its single row's day.
				File.WriteAllText("settings.xml", File.ReadAllText("settings.xml").Replace(">data_all.csv<", ">small.csv<"));
				File.WriteAllText("small.csv", "2000,1,1,0,0,0\r\n2000,1,5,10,0,0,5.0,10,140.0,35.0");
				FormMain f = T.Start();
				ToolStripMenuItem data = T.Get<ToolStripMenuItem>(f, "_mniData");
				Assert.Equal(2, data.DropDownItems.Count);
				Assert.True(((ToolStripMenuItem)data.DropDownItems[0]).Checked);

				T.Call(f, "mniData_Click", data.DropDownItems[1], EventArgs.Empty);
				Assert.True(((ToolStripMenuItem)data.DropDownItems[1]).Checked);
				Assert.False(((ToolStripMenuItem)data.DropDownItems[0]).Checked);
				Assert.Equal("small.csv", T.Get<JisinManager>(f, "_manager").JisinFname);
				Assert.Equal("地震データ : 2000/01/01 - 2000/01/05", ProgramInfo.Description);
				ToolTip tip = T.Get<ToolTip>(f, "toolTip1");
				// The "D" long date pattern depends on the culture, so the expected text is built
				// the same way.
				string term = string.Format(" ({0}～{1})", new DateTime(2000, 1, 1).ToString("D"), new DateTime(2000, 1, 5).ToString("D"));
				Assert.Equal("開始日時" + term, tip.GetToolTip(T.Get<DateTimePicker>(f, "dtpFrom")));
				Assert.Equal("終了日時" + term, tip.GetToolTip(T.Get<DateTimePicker>(f, "dtpTo")));
				f.Close();
			}
		}

		[Fact]
		public void ExitSavesTheUserSettingsAndTheNextStartRestoresThem() {
			using (new TempDir()) {
				FormMain f = T.Start();
				T.Get<DateTimePicker>(f, "dtpFrom").Value = new DateTime(2004, 10, 23);
				T.Get<DateTimePicker>(f, "dtpTo").Value = new DateTime(2004, 10, 25, 23, 59, 59);
				T.Get<NumericUpDown>(f, "numSpeed").Value = 5000;
				T.Get<CheckBox>(f, "chkPlot").Checked = false;
				// mniVolume20 sets level 0, which after the restart shows as mniVolume0 checked.
				T.Call(f, "mniVolume_Click", T.Get<ToolStripMenuItem>(f, "mniVolume20"), EventArgs.Empty);
				T.Click(f, "mniPlotM_Click");
				T.Click(f, "mniExit_Click");
				Assert.True(f.IsDisposed);

				// Reload makes the shared Settings instance read the saved values back, as a new
				// process would.
				T.Settings.Reload();
				f = T.Start();
				Assert.Equal(new DateTime(2004, 10, 23), T.Get<DateTimePicker>(f, "dtpFrom").Value);
				Assert.Equal(new DateTime(2004, 10, 25, 23, 59, 59), T.Get<DateTimePicker>(f, "dtpTo").Value);
				Assert.Equal(5000, T.Get<NumericUpDown>(f, "numSpeed").Value);
				Assert.False(T.Get<CheckBox>(f, "chkPlot").Checked);
				Assert.True(T.Get<ToolStripMenuItem>(f, "mniVolume0").Checked);
				Assert.Equal(0, T.Get<int>(f, "_volumeLevel"));
				Assert.True(T.Get<ToolStripMenuItem>(f, "mniPlotM").Checked);
				f.Close();
			}
		}
	}
}
