/*
 * A picture-box marker for one earthquake on the map, carrying its depth and magnitude and mapping
 * them to a colour, one of seven bitmaps and one of seven sounds. Magnitude is bucketed by
 * MagnitudeToIndex into indexes 0 to 6, which select from the bitmap and sound arrays built in the
 * constructor, while depth is bucketed in 20 km steps into six colours. The static
 * IsColeredByMagnitude flag is shared by every marker and decides whether PlaySound makes any
 * sound.
 */
using System.Windows.Forms;
using System.Drawing;

namespace JisinPlayer {
	public class Circle : PictureBox {
		public int Depth { get; set; }
		public float Magnitude { get; set; }

		public static bool IsColeredByMagnitude { get; set; }

		/// <summary>
		/// Plays nothing unless the shared flag is set; otherwise the sound chosen by this marker's
		/// Magnitude is played at the given level, with the top-level form as the owner window.
		/// </summary>
		public void PlaySound(int level) {
			if (IsColeredByMagnitude) {
				MagnitudeToWav(Magnitude).Play(level, this.TopLevelControl);
			}
		}

		private Bitmap _bmp00;
		private Bitmap[] _bmps;
		private Wav[] _wavs;

		public Circle() {
			_bmp00 = JisinPlayer.Properties.Resources.Image00;

			// Seven bitmaps indexed by MagnitudeToIndex, so the order must match its 0 to 6 range.
			_bmps = new Bitmap[] { 
				JisinPlayer.Properties.Resources.Image00,
				JisinPlayer.Properties.Resources.Image01,
				JisinPlayer.Properties.Resources.Image02,
				JisinPlayer.Properties.Resources.Image03,
				JisinPlayer.Properties.Resources.Image04,
				JisinPlayer.Properties.Resources.Image05,
				JisinPlayer.Properties.Resources.Image06};

			// Indexed the same way as _bmps; each marker builds its own Wav objects from the
			// resource streams.
			_wavs = new Wav[] {
				new Wav(JisinPlayer.Properties.Resources.dc),	// 0~3.9
				new Wav(JisinPlayer.Properties.Resources.d4),	// 4~4.9
				new Wav(JisinPlayer.Properties.Resources.d5),	// 5~5.9
				new Wav(JisinPlayer.Properties.Resources.d6),	// 6~6.9
				new Wav(JisinPlayer.Properties.Resources.d7),	// 7~7.9
				new Wav(JisinPlayer.Properties.Resources.d8),	// 8~8.9
				new Wav(JisinPlayer.Properties.Resources.d9)	// 9~
			};

			this.Size = new System.Drawing.Size(33, 33);
			this.SizeMode = PictureBoxSizeMode.StretchImage;
			// Markers start hidden and are shown only once they are placed for an earthquake.
			this.Visible = false;
		}

		/// <summary>
		/// Lower bounds are inclusive: depth 19 gives Red, 20 gives Orange, and 100 or more gives
		/// Blue.
		/// </summary>
		public static Color DepthToColor(int depth) {
			if (depth < 20) {
				return Color.Red;
			} else if (depth < 40) {
				return Color.Orange;
			} else if (depth < 60) {
				return Color.Yellow;
			} else if (depth < 80) {
				return Color.YellowGreen;
			} else if (depth < 100) {
				return Color.LightBlue;
			} else {
				return Color.Blue;
			}
		}

		/// <summary>
		/// Same banding, but the colour comes from palette, which must hold at least six entries.
		/// </summary>
		public static Color DepthToColor(int depth, Color[] palette) {
			if (depth < 20) {
				return palette[0];
			} else if (depth < 40) {
				return palette[1];
			} else if (depth < 60) {
				return palette[2];
			} else if (depth < 80) {
				return palette[3];
			} else if (depth < 100) {
				return palette[4];
			} else {
				return palette[5];
			}
		}

		public Bitmap MagnitudeToBitmap(float magnitude) {
			return _bmps[MagnitudeToIndex(magnitude)];
		}

		/// <summary>
		/// Truncates toward zero, then maps below 4 to 0, 4 to 9 to 1 to 6, and 10 or more to 6;
		/// for example 6.8 becomes 6 and returns 3.
		/// </summary>
		public static int MagnitudeToIndex(float magnitude) {
			int mag = (int)magnitude;
			if (mag < 4) {
				return 0;
			} else if (mag >= 10) {
				return 6;
			} else {
				return mag - 3;
			}
		}

		public static Color MagnitudeToColor(float magnitude) {
			int idx = MagnitudeToIndex(magnitude);
			// The red channel grows with the index: index 0 gives 50, and index 6 gives 50 + 180 =
			// 230.
			return Color.FromArgb(50 + 30 * idx, 0, 0);
		}

		public Wav MagnitudeToWav(float magnitude) {
			return _wavs[MagnitudeToIndex(magnitude)];
		}
	}
}
