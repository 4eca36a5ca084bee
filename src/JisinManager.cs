/*
 * Loads earthquake records for a date range from either a comma-separated text file or a
 * fixed-size binary file into a time-ordered list, then replays them. GetJisinList returns, on
 * each call, the records whose time has been reached since the previous call, using a cursor that
 * ResetJisinList rewinds. For the binary file, FindFileIndex binary-searches the timestamps so
 * loading can seek straight to the start date. LatLngToPoint2 turns a latitude and longitude into
 * screen pixels with a Mercator projection around the stored center and zoom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace JisinPlayer {
  public partial class JisinManager {

    //--- 1レコードのサイズ＝24バイト
    const int RECSIZE = 8 + 4 + 4 + 4 + 4;

    private string _jisinFname; // 地震データファイル名

    private int _zoom;  // ズーム率
    private LatLng _center; // 地図中心位置

    /// <summary>
    /// Records before this index have already been returned by GetJisinList.
    /// </summary>
    private int _jisinListIndex;  // 次の地震リストを表示するときにはこのインデックスから
    private List<Jisin> _jisinList; // 地震リスト

    public string JisinFname {
      get { return _jisinFname; }
      set { _jisinFname = value; }
    }

    private List<Circle> _freeList = new List<Circle>();
    private List<Circle> _busyList = new List<Circle>();

    public JisinManager(int zoom, LatLng center) {
      _zoom = zoom;
      _center = center;
      InitCircle();
    }

    /// <summary>
    /// 地震データのインデックスを頭に戻す
    /// </summary>
    public void ResetJisinList() {
      _jisinListIndex = 0;
    }

    /// <summary>
    /// 指定された日時に基づいて表示すべきデータを返す
    /// </summary>
    /// <param name="uptime"></param>
    /// <returns></returns>
    public List<Jisin> GetJisinList(DateTime uptime) {
      List<Jisin> jd = new List<Jisin>();
      // Stops at the first record later than uptime, so the list must be in ascending time order.
      // Example: with times 1:00, 2:00 and 3:00, a call with 2:30 returns the first two records,
      // and a later call with 2:45 returns none.
      while (_jisinListIndex < _jisinList.Count) {
        Jisin j = _jisinList[_jisinListIndex];
        if (j.Time > uptime) { break; }
        jd.Add(j);
        _jisinListIndex++;
      }

      return jd;
    }

    /// <summary>
    /// 円のリスト初期化
    /// つかうかもしれないので初期化
    /// </summary>
    private void InitCircle() {
      // The pool holds 50 circles; AllocCircle reuses them oldest first, so at most 50 markers
      // show at once.
      for (int i = 0; i < 50; i++) {
        Circle c = new Circle();
        c.Visible = false;
        _circleList.Add(c);
      }
    }

    private DateTime ParseDateTime(string date, string time) {
      DateTime dt;
      if (DateTime.TryParse(date + " " + time, out dt)) {
        return dt;
      }

      return DateTime.MinValue;
    }

    /// <summary>
    /// テキスト地震データファイルを読み込む
    /// </summary>
    /// <param name="dtFrom">開始日時</param>
    /// <param name="dtTo">終了日時</param>
    /// <returns>読み込んだデータ数</returns>
    private int LoadCsvData(DateTime dtFrom, DateTime dtTo) {
      _jisinList = new List<Jisin>();
      using (StreamReader sr = new StreamReader(_jisinFname,
              System.Text.Encoding.Default)) {

        string line;
        while ((line = sr.ReadLine()) != null) {
          //--- 行の先頭が＃ならコメント行なので無視
          if (line.StartsWith("#")) { continue; }

          //--- データ行を分割
          // "yyyy/MM/dd hh:mm:ss.SS, lon, lat, mag. ,dep., dom., typ., s1, s2, Q"
          // ex) 2007/01/01 15:49:46.73 ,    47.418,   152.283,     299.3, 7.7 ,   171.3,   129.9, U.S. ,     8 , A
          // ex) 2007/12/31 09:14:14.11 ,    49.129,   153.315,      34.2, 6.4 ,     ,    65.5, U.S. ,     8 , A
          string[] f = line.Split(',');

          //--- 日時を比較して期間外なら無視
          DateTime dt = DateTime.Parse(f[0]);
          // Skips records before dtFrom and stops reading at the first record after dtTo, which
          // presumes the lines are in ascending time order.
          if (dt < dtFrom) { continue; }
          if (dt > dtTo) { break; }

          Jisin j = new Jisin();
          j.Time = dt;
          j.Lat = float.Parse(f[1].Trim());
          j.Lng = float.Parse(f[2].Trim());
          // The int cast truncates toward zero, so a depth of 34.2 becomes 34.
          j.Depth = (int)float.Parse(f[3].Trim());
          j.Magnitude = float.Parse(f[4].Trim());

          _jisinList.Add(j);
        }
      }

      return (_jisinList.Count);
    }

    /// <summary>
    /// バイナリ地震データファイルを読み込む
    /// </summary>
    /// <param name="dtFrom">開始日時</param>
    /// <param name="dtTo">終了日時</param>
    /// <returns>読み込んだデータ数</returns>
    private int LoadBinaryData(DateTime dtFrom, DateTime dtTo) {
      _jisinList = new List<Jisin>();
      // FindFileIndex returns -1 for an empty file or when dtFrom precedes every record, and
      // clamping to 0 starts from the first record.
      int fi = FindFileIndex(dtFrom);
      if (fi < 0) { fi = 0; }

      using (BinaryReader br =
          new BinaryReader(new FileStream(_jisinFname, FileMode.Open, FileAccess.Read))) {

        // Integer division ignores any trailing bytes shorter than a whole record.
        int cnt = (int)(br.BaseStream.Length / RECSIZE);
        long seekPosition = fi * RECSIZE;
        br.BaseStream.Seek(seekPosition, SeekOrigin.Begin);

        for (int i = fi; i < cnt; i++) {
          //--- 日時を比較して期間外なら無視
          DateTime dt = DateTime.FromBinary(br.ReadInt64());
          float lat = br.ReadSingle();
          float lng = br.ReadSingle();
          float depth = br.ReadSingle();
          float mag = br.ReadSingle();

          if (dt < dtFrom) { continue; }
          if (dt > dtTo) { break; }

          Jisin j = new Jisin();
          j.Time = dt;
          j.Lat = lat;
          j.Lng = lng;
          j.Depth = (int)depth;
          j.Magnitude = mag;

          _jisinList.Add(j);
        }
      }

      return (_jisinList.Count);
    }

    /// <summary>
    /// 指定された日時に最も近い位置にあるファイルインデックスを返す
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    public int FindFileIndex(DateTime dt) {
      using (BinaryReader br =
          new BinaryReader(new FileStream(_jisinFname, FileMode.Open, FileAccess.Read))) {

        int cnt = (int)(br.BaseStream.Length / RECSIZE);

        int min, max,      // 探索区間
            mid = 0;       // 探索済みの場所(探索区間の中間に位置する)
        bool greater = false; // 見つからなかったときのため。
        bool found = false;

        min = 0; max = cnt - 1;
        // Binary search over each record's leading timestamp, which presumes the file is sorted by
        // time. greater records whether the last probe was earlier than dt.
        while (min <= max) {
          mid = (min + max) / 2;

          const long offset = 0;
          long pos = mid * RECSIZE + offset;
          br.BaseStream.Seek(pos, SeekOrigin.Begin);
          DateTime midDate = DateTime.FromBinary(br.ReadInt64());

          if (midDate == dt) {
            found = true;
            break;
          } else if (midDate < dt) {
            min = mid + 1;
            greater = true;
          } else {
            max = mid - 1;
            greater = false;
          }
        }

        // Without an exact match, the result is the last record earlier than dt. Example: times
        // 10, 20, 30 and dt 25 probe index 1 (greater true), then index 2 (greater false), giving
        // mid - 1 = 1. A dt before all records gives -1.
        int ret = -1;
        if (found) {
          ret = mid;
        } else if (greater) {
          ret = mid;
        } else {
          ret = mid - 1;
        }

        return (ret);
      }
    }

    /// <summary>
    /// 緯度経度から画面上の座標を求める
    /// </summary>
    /// <param name="lat">Circleの中心の緯度</param>
    /// <param name="lng">Circleの中心の経度</param>
    /// <param name="mapSize">マップのサイズ</param>
    /// <param name="circleSize">円のサイズ</param>
    /// <returns>円の中心と画像の左上座標</returns>
    public Point[] LatLngToPoint2(double lat, double lng, Size mapSize, Size circleSize) {
      // javascriptでメソッドを作っていたが、不要な部分を捨てて、
      // c#でメソッド化しなおしている

      //--- ズーム率の計算
      double zfactor = (double)(System.Math.Pow(2, 7 + _zoom));

      //--- 見かけの経度（画面上左右）計算
      double x = zfactor * ((  lng - _center.Lng) / 180.0) +  mapSize.Width / 2;

      //--- 見かけの緯度（画面上下）計算
      double y = mapSize.Height -
                   ((zfactor / System.Math.PI)
                   * (JisinManager.Atanh((System.Math.Sin((System.Math.PI/180.0) * lat)))
                        - JisinManager.Atanh((System.Math.Sin((System.Math.PI / 180.0) * _center.Lat))))
                + mapSize.Height / 2.0)
              ;

      //--- 左上座標
      double x2 = x - circleSize.Width / 2.0;
      // x and y form a Mercator projection. zfactor = 2^(7+zoom) pixels span 180 degrees of
      // longitude, and Atanh(sin lat) is the Mercator northing, so points north of the center get
      // a smaller y, and the center itself maps to the middle of the map. Example: zoom 2 gives
      // zfactor 512, and a point 10 degrees east on an 800-pixel-wide map gives x = 512*10/180 +
      // 400 ≈ 428.4.
      double y2 = y - circleSize.Height / 2.0;

      //--- 返す
      Point[] ret = {
          new Point((int)System.Math.Round(x), (int)System.Math.Round(y)),
          new Point((int)System.Math.Round(x2), (int)System.Math.Round(y2))
      };
      // Element 0 is the rounded circle center, and element 1 is the rounded top-left corner for
      // drawing the circle image.
      return (ret);
    }

    public static double Asinh(double x) {
      // Inverse hyperbolic sine, ln(x + sqrt(x² + 1)).
      return System.Math.Log(x + System.Math.Sqrt(x * x + 1));
    }
    public static double Atanh(double x) {
      // Inverse hyperbolic tangent, defined for -1 < x < 1. LatLngToPoint2 passes the sine of a
      // latitude, which reaches ±1 only at the poles.
      return System.Math.Log((1 + x) / (1 - x)) / 2.0;
    }
  }
}
