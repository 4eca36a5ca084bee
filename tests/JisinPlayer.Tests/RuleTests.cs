/*
 * Checks the fixed rules behind markers and the chart: magnitude and depth bands and colours,
 * marker recycling, map projection round trips and sound volume levels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JisinPlayer.Tests {
	public class RuleTests {
		[Fact]
		public void CircleBandsAndMagnitudeIndexEdges() {
			// Below M4 is band 0, each whole magnitude from 4 adds one, and M9 and above stay at
			// 6.
			Assert.Equal(0, Circle.MagnitudeToIndex(3.9f));
			Assert.Equal(1, Circle.MagnitudeToIndex(4.0f));
			Assert.Equal(1, Circle.MagnitudeToIndex(4.9f));
			Assert.Equal(6, Circle.MagnitudeToIndex(9.0f));
			Assert.Equal(6, Circle.MagnitudeToIndex(10.5f));
			// Red deepens with magnitude, from 50 at M2 to 230 at M9; depth bands change at
			// multiples of 20 km up to 100.
			Assert.Equal(Color.FromArgb(50, 0, 0), Circle.MagnitudeToColor(2.0f));
			Assert.Equal(Color.FromArgb(230, 0, 0), Circle.MagnitudeToColor(9.0f));
			Assert.Equal(Color.Red, Circle.DepthToColor(19));
			Assert.Equal(Color.Orange, Circle.DepthToColor(20));
			Assert.Equal(Color.LightBlue, Circle.DepthToColor(99));
			Assert.Equal(Color.Blue, Circle.DepthToColor(100));
		}

		[Fact]
		public void ChartBandIndexMatchesTheColourBands() {
			using (new TempDir()) {
				FormMain f = T.Start();
				// FormMain's chart indexes use the same 20 km depth bands but start magnitude at
				// M4, one below Circle's index.
				Assert.Equal(0, T.Call(f, "DepthToIndex", 19));
				Assert.Equal(1, T.Call(f, "DepthToIndex", 20));
				Assert.Equal(5, T.Call(f, "DepthToIndex", 100));
				Assert.Equal(0, T.Call(f, "MagnitudeToIndex", 4.0f));
				Assert.Equal(5, T.Call(f, "MagnitudeToIndex", 9.0f));
				// Each band's sample value maps back to its own index and colour.
				for (int i = 0; i < 6; i++) {
					int depth = (int)T.Call(f, "IndexToDepth", i);
					Assert.Equal(i, T.Call(f, "DepthToIndex", depth));
					Assert.Equal(Circle.DepthToColor(depth), Circle.DepthToColor(20 * i));
					Assert.Equal(i, T.Call(f, "MagnitudeToIndex", (float)(int)T.Call(f, "IndexToMagnitude", i)));
				}
				f.Close();
			}
		}

		[Fact]
		public void GarbageCirclesHidesOnlyOldMarkers() {
			JisinManager m = new JisinManager(350, new double[] { 34.54665, 138.10745 });
			Circle c = m.AllocCircle();
			c.Visible = true;
			// A limit of 10 keeps the fresh marker; a limit of 0 hides it.
			m.GarbageCircles(10);
			Assert.True(c.Visible);
			m.GarbageCircles(0);
			Assert.False(c.Visible);
			// A hidden marker goes to the back, so the next allocation takes another one.
			Assert.NotSame(c, m.AllocCircle());
		}

		[Fact]
		public void LatLngToPointInvertsPointToLatLng() {
			JisinManager m = new JisinManager(350, new double[] { 34.54665, 138.10745 });
			Size map = new Size(642, 642);
			Point[] p = m.LatLngToPoint(38.10, 142.86, map, new Size(33, 33));
			// The second point is the top-left corner for a 33×33 image: 33/2 rounds down to 16.
			Assert.Equal(new Point(p[0].X - 16, p[0].Y - 16), p[1]);
			double[] ll = m.PointToLatLng(p[0], map);
			Assert.InRange(ll[0], 38.10 - 350 / 803.0, 38.10 + 350 / 803.0);
			Assert.InRange(ll[1], 142.86 - 350 / 601.0, 142.86 + 350 / 601.0);
			Point[] north = m.LatLngToPoint(40.0, 142.86, map, new Size(33, 33));
			// North is up: a larger latitude gives a smaller Y.
			Assert.True(north[0].Y < p[0].Y);
		}

		[Fact]
		public void WavPlaysNothingMutedAndSkipsTheSameSoundAtTheSameLevel() {
			Wav wav = new Circle().MagnitudeToWav(5.0f);
			TextWriter err = Console.Error;
			StringWriter sound = new StringWriter();
			Console.SetError(sound);
			try {
				using (Form owner = new Form()) {
					// Level 0 plays nothing. Level 3 plays at full volume, repeating it plays
					// nothing, and level 1 then plays at -2000.
					wav.Play(0, owner);
					Assert.Equal("", sound.ToString());
					wav.Play(3, owner);
					wav.Play(3, owner);
					wav.Play(1, owner);
				}
			} finally {
				Console.SetError(err);
			}
			string[] lines = sound.ToString().Trim().Split('\n');
			Assert.Equal(2, lines.Length);
			Assert.EndsWith("volume 0", lines[0].Trim());
			Assert.EndsWith("volume -2000", lines[1].Trim());
		}
	}
}
