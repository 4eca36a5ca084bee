/*
 * Covers startup and the stored settings. The first start writes settings.xml and the second reads
 * it back, Parameter's defaults survive a save and load, and a preset line keeps one date prefix.
 * The quake CSV reader filters rows and hands out quakes in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JisinPlayer.Tests {
	public class StartTests {
		[Fact]
		public void FirstStartWritesSettingsAndSecondReadsThem() {
			using (new TempDir()) {
				FormMain f = T.Start();
				// Written into the current folder, which TempDir makes a fresh one.
				Assert.True(File.Exists("settings.xml"));
				Assert.Equal("JisinPlayer", f.Text);
				Assert.Equal("地震データ : 1995/01/01 - 2016/04/19", ProgramInfo.Description);
				Assert.Null(T.Get<ToolStripMenuItem>(f, "_mniData"));
				T.Click(f, "btnPlay_Click");
				Assert.Equal("地震件数 32 件", T.Get<ToolStripStatusLabel>(f, "lblStatus").Text);
				f.Close();

				// The second start reads settings.xml: its data entry adds the data menu.
				f = T.Start();
				Assert.Equal(2, T.Get<ToolStripMenuItem>(f, "_mniData").DropDownItems.Count);
				// Twelve entries: the four presets twice plus the four main shocks, as the
				// ParameterTests layout gives.
				Assert.Equal(12, T.Get<Parameter>(f, "_param").JisinList.Count);
				f.Close();
			}
		}
	}

	public class ParameterTests {
		[Fact]
		public void LoadReadsWhatSaveDefaultWrites() {
			using (new TempDir()) {
				Parameter.SaveDefault();
				Parameter p = Parameter.LoadDefalt();
				Parameter.Load(p);

				List<JisinData> presets = JisinManager.JisinListDefault();
				List<JisinData> mainShocks = JisinManager.MainShockListDefault();
				// The list holds the presets, then a second copy at level 0, then the main shocks
				// at level 1.
				Assert.Equal(presets.Count * 2 + mainShocks.Count, p.JisinList.Count);
				for (int i = 0; i < presets.Count; i++) {
					JisinData read = p.JisinList[presets.Count + i];
					Assert.Equal(presets[i].Name, read.Name);
					Assert.Equal(0, read.Level);
					Assert.Equal(presets[i].DateTimeFrom, read.DateTimeFrom);
					Assert.Equal(presets[i].DateTimeTo, read.DateTimeTo);
				}
				for (int i = 0; i < mainShocks.Count; i++) {
					JisinData read = p.JisinList[presets.Count * 2 + i];
					Assert.Equal(mainShocks[i].Name, read.Name);
					Assert.Equal(1, read.Level);
					Assert.Equal(mainShocks[i].DateTimeFrom, read.DateTimeFrom);
				}
				// The first data entry is selected; the second names the shipped data_all.csv.
				Assert.Equal(0, p.DataIndex);
				Assert.Equal(2, p.Datas.Count);
				Assert.Equal("data_all.csv", p.Datas[1].Filename);
				Assert.Equal(new double[] { 34.54665, 138.10745 }, p.MapCenter);
			}
		}

		[Fact]
		public void CheckCodeRefusesEmptyAndWrongCodes() {
			using (new TempDir()) {
				Parameter.SaveDefault();
				// The empty code, a 20-character one and a short one all fail both checks.
				foreach (string code in new[] { "", "ABCD1234EFGH5678IJKL", "short" }) {
					Assert.False(Parameter.CheckCode(code));
					Assert.False(Parameter.CheckCodeAdmin(code));
				}
			}
		}
	}

	public class JisinPlayerParamTests {
		[Fact]
		public void PresetNameKeepsOneDatePrefixThroughSaveAndLoad() {
			// Parse puts the date and a space before the name; feeding ToString back through Parse
			// must not add a second date.
			JisinData loaded = JisinData.Parse("2011/03/11,0,東北地方太平洋沖地震");
			Assert.EndsWith(" 東北地方太平洋沖地震", loaded.Name);
			JisinData reloaded = JisinData.Parse(loaded.ToString());
			Assert.Equal(loaded.Name, reloaded.Name);
		}
	}

	public class JisinManagerTests {
		[Fact]
		public void LoadDataKeepsM4AndAboveInsideInclusiveBounds() {
			using (new TempDir()) {
				// The first line holds only a date. Each later row is date, time, magnitude,
				// depth, longitude and latitude.
				File.WriteAllText("q.csv", string.Join("\r\n", new[] {
					"2000,1,1,0,0,0",
					"1999,12,31,23,59,59,5.0,10,140.0,35.0",
					"2000,1,1,0,0,0,5.0,10,140.5,35.5",
					"2000,1,1,12,0,0,3.9,10,140.0,35.0",
					"2000,1,2,0,0,0,4.0,120,141.0,36.0",
					"2000,1,2,0,0,1,6.0,30,141.0,36.0" }));
				JisinManager m = new JisinManager(350, new double[] { 34.5, 138.1 });
				m.JisinFname = "q.csv";
				Assert.Equal(new[] { new DateTime(2000, 1, 1), new DateTime(2000, 1, 2) }, m.GetDataTerm());

				// Two rows survive. The row before the start and the 00:00:01 row fall outside the
				// inclusive bounds, and the M3.9 row is below M4, but the M4.0 row exactly at the
				// end bound stays.
				Assert.Equal(2, m.LoadData(new DateTime(2000, 1, 1), new DateTime(2000, 1, 2)));
				m.ResetJisinList();
				// GetJisinList hands out the quakes up to the given time that have not yet been
				// handed out.
				List<Jisin> first = m.GetJisinList(new DateTime(2000, 1, 1, 12, 0, 0));
				Assert.Single(first);
				Assert.Equal(35.5f, first[0].Lat);
				Assert.Equal(140.5f, first[0].Lng);
				Assert.Equal(10, first[0].Depth);
				Assert.Equal(5.0f, first[0].Magnitude);

				// Each quake is handed out once, in time order, until the list is rewound.
				List<Jisin> second = m.GetJisinList(DateTime.MaxValue);
				Assert.Single(second);
				Assert.Equal(120, second[0].Depth);
				Assert.Empty(m.GetJisinList(DateTime.MaxValue));
				m.ResetJisinList();
				Assert.Equal(2, m.GetJisinList(DateTime.MaxValue).Count);
			}
		}
	}
}
