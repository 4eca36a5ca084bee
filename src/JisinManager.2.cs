/*
 * Converts between latitude/longitude and map pixels with a linear formula around an anchor point,
 * reads earthquake CSV data, manages a pool of Circle markers and supplies default presets. The
 * anchor is computed lazily from the first map size passed in. Markers cycle through the pool
 * list: allocation takes the front one and moves it to the back, and expired ones are also moved
 * to the back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace JisinPlayer {
	public partial class JisinManager {

		// 地図上の東京駅座標
		private Point _tokyoPoint;
		// 東京駅座標のGE緯度経度
		private double[] _tokyoLatLng = {
            35.40119415,
            139.50397261,
        };

		// 地図ズーム率
		private double ZoomRate { get; set; }
		// 地図の緯度・経度がずれている量
		private double MapOffsetLat, MapOffsetLng;

		/// <summary>
		/// Stores the zoom and the difference between the fixed reference coordinates and the
		/// configured map centre, then calls InitCircle.
		/// </summary>
		public JisinManager(double zoomRate, double[] mapCenter) {
			ZoomRate = zoomRate;
			MapOffsetLat = _tokyoLatLng[0] - mapCenter[0];
			MapOffsetLng = _tokyoLatLng[1] - mapCenter[1];
			InitCircle();
		}

		/// <summary>
		/// 東京駅の緯度・経度を元に地図上座標と地理座標の変換式の切片を求める
		/// </summary>
		private void InitPoint(Size mapSize) {
			// Anchor is the map centre shifted up 35 pixels; an X of 0 means the anchor is not yet
			// set.
			_tokyoPoint = new Point(mapSize.Width / 2, mapSize.Height / 2 - 35);
		}

		/// <summary>
		/// 緯度経度から地図上座標に変換する
		/// </summary>
		/// <param name="lat">震源緯度</param>
		/// <param name="lng">震源経度</param>
		/// <param name="imgSize">地図サイズ</param>
		/// <param name="cirSize">震源サークル直径</param>
		/// <returns></returns>
		public Point[] LatLngToPoint(double lat, double lng, Size imgSize, Size cirSize) {
			// The anchor comes from the first size seen and is kept afterwards.
			if (_tokyoPoint.X == 0) {
				InitPoint(imgSize);
			}

			// The first point is the exact pixel. The second is shifted up and left by half the
			// marker size, so a control placed there is centred on it.
			double a = (lat - 33.421723 + MapOffsetLat) / ZoomRate;
			double b = (lng - 122.373758 + MapOffsetLng) / ZoomRate;
			int X2 = _tokyoPoint.X - (int)(601 * b);
			int Y2 = _tokyoPoint.Y - (int)(803 * a);
			int X1 = X2 - cirSize.Width / 2;
			int Y1 = Y2 - cirSize.Height / 2;
			return new Point[] { new Point(X2, Y2), new Point(X1, Y1) };
		}

		/// <summary>
		/// 地図上の座標を緯度経度に変換する
		/// </summary>
		/// <param name="pt"></param>
		/// <param name="mapSize"></param>
		/// <returns></returns>
		public double[] PointToLatLng(Point pt, Size mapSize) {
			if (_tokyoPoint.X == 0) {
				InitPoint(mapSize);
			}

			// Inverse of LatLngToPoint for the exact pixel.
			double lat = (_tokyoPoint.Y - pt.Y) * ZoomRate / 803.0 + 33.421723 - MapOffsetLat;
			double lng = (_tokyoPoint.X - pt.X) * ZoomRate / 601.0 + 122.373758 - MapOffsetLng;
			return new double[] { lat, lng };
		}

		/// <summary>
		/// The start time comes from the first line's six fields and the end date from the last
		/// line's first three fields, so the end has no time part. The whole file is read to reach
		/// the last line.
		/// </summary>
		private void ReadTerms(string fname, out DateTime dateFrom, out DateTime dateTo) {
			using (StreamReader sr = new StreamReader(fname)) {
				string[] str = sr.ReadLine().Split(',');
				dateFrom = new DateTime(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3]), int.Parse(str[4]), int.Parse(str[5]));
				while (sr.Peek() >= 0) {
					str = sr.ReadLine().Split(',');
				}
				dateTo = new DateTime(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]));
			}
		}

		public DateTime[] GetDataTerm() {
			DateTime from, to;
			ReadTerms(JisinFname, out from, out to);
			return new DateTime[] { from, to };
		}

		/// <summary>
		/// 地震データを読み込む
		/// </summary>
		/// <param name="dtFrom"></param>
		/// <param name="dtTo"></param>
		public int LoadData(DateTime dtFrom, DateTime dtTo) {
			// Rebuilds the list on each call. Only events inside the range with magnitude 4 or
			// more are kept, and the return value is how many were kept.
			_jisinList = new List<Jisin>();

			int c = 0;

			ReadTerms(JisinFname, out this._dateTimeFrom, out this._dateTimeTo);

			using (StreamReader sr = new StreamReader(JisinFname)) {
				sr.ReadLine();
				while (sr.Peek() >= 0) {
					string[] str = sr.ReadLine().Split(',');
					// Columns 0 to 5 are date and time, 6 is magnitude, 7 is depth, 8 is longitude
					// and 9 is latitude.
					DateTime dt = new DateTime(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3]), int.Parse(str[4]), int.Parse(str[5]));
					if (dtFrom <= dt && dt <= dtTo) {
						float mag = float.Parse(str[6]);
						if (mag >= 4) {
							int dp = int.Parse(str[7]);
							double lng = double.Parse(str[8]);
							double lat = double.Parse(str[9]);
							_jisinList.Add(new Jisin(dt, (float)lat, (float)lng, dp, mag));
							c++;
						}
					}
				}
			}

			return c;

		}

		#region 震源の管理

		private List<Circle> _circleList = new List<Circle>();

		/// <summary>
		/// 不要なサークルを破棄
		/// </summary>
		/// <param name="minute"></param>
		public void GarbageCircles(int minute) {
			// Hides visible markers whose allocation time, stored in Tag in the sortable "s"
			// format, is at or before now minus the given minutes. String comparison orders like
			// time because of that format. Only visible markers are tested, so never-allocated
			// ones without a Tag are skipped. The hidden ones move to the back of the list.
			List<Circle> list = new List<Circle>();
			DateTime dt0 = DateTime.Now;
			DateTime dt1 = dt0.AddMinutes(-minute);
			foreach (Circle c in _circleList) {
				if (c.Visible && c.Tag.ToString().CompareTo(dt1.ToString("s")) <= 0) {
					c.Visible = false;
					c.Tag = "";
					list.Add(c);
				}
			}

			foreach (Circle c in list) {
				_circleList.Remove(c);
				_circleList.Add(c);
			}

		}

		/// <summary>
		/// Takes the front marker even if it is still visible, stamps it with the current
		/// wall-clock time and moves it to the back.
		/// </summary>
		public Circle AllocCircle() {
			Circle c = _circleList[0];
			c.Tag = DateTime.Now.ToString("s");
			_circleList.Remove(c);
			_circleList.Add(c);

			return c;

		}

		#endregion

		#region 地震プリセット

		/// <summary>
		/// 地震プリセットの初期値：発生日から3日間
		/// </summary>
		public static List<JisinData> JisinListDefault() {
			// Each preset runs from midnight of the start date to 23:59:59 of the third day.
			List<JisinData> list = new List<JisinData>();
			list.Add(new JisinData("兵庫県南部地震 M7.3", 0, new DateTime(1995, 1, 17), new DateTime(1995, 1, 19, 23, 59, 59)));
			list.Add(new JisinData("新潟県中越地震 M6.8", 0, new DateTime(2004, 10, 23), new DateTime(2004, 10, 25, 23, 59, 59)));
			list.Add(new JisinData("東北地方太平洋沖地震 M9.0", 0, new DateTime(2011, 3, 11), new DateTime(2011, 3, 13, 23, 59, 59)));
			list.Add(new JisinData("熊本地震 M7.3", 0, new DateTime(2016, 4, 16), new DateTime(2016, 4, 18, 23, 59, 59)));
			return list;
		}

		/// <summary>
		/// 本震時刻の初期値：発生時刻から10分間
		/// </summary>
		public static List<JisinData> MainShockListDefault() {
			// Level 1 entries, each ten minutes long.
			List<JisinData> list = new List<JisinData>();
			list.Add(new JisinData("兵庫県南部地震 本震", 1, new DateTime(1995, 1, 17, 5, 46, 0), new DateTime(1995, 1, 17, 5, 56, 0)));
			list.Add(new JisinData("新潟県中越地震 本震", 1, new DateTime(2004, 10, 23, 17, 56, 0), new DateTime(2004, 10, 23, 18, 6, 0)));
			list.Add(new JisinData("東北地方太平洋沖地震 本震", 1, new DateTime(2011, 3, 11, 14, 46, 0), new DateTime(2011, 3, 11, 14, 56, 0)));
			list.Add(new JisinData("熊本地震 本震", 1, new DateTime(2016, 4, 16, 1, 25, 0), new DateTime(2016, 4, 16, 1, 35, 0)));
			return list;
		}

		#endregion

		#region 地震データ配列

		private DateTime _dateTimeFrom;
		private DateTime _dateTimeTo;

		#endregion

	}
}
