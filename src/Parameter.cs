/*
 * Holds program settings from settings.xml: data files, presets, main-shock windows, map zoom and
 * centre, links and a test flag. LoadDefalt supplies the starting values, which Load then
 * overwrites or appends to. When the file is missing, SaveDefault writes one and the defaults
 * stay. The root's type attribute names the child element holding version-specific values. The
 * class also resolves a date to a preset name, optionally merging extra lists from CSV files, and
 * checks entered codes against SHA1 hashes of passwords kept in the same file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.Web.Security;
using System.Text.RegularExpressions;

namespace JisinPlayer {
	public class Parameter {
		/// <summary>
		/// Index into Datas selecting the data file used at start.
		/// </summary>
		public int DataIndex { get; set; }
		public int VersionIndex { get; set; }
		public int MapZoom { get; set; }
		public double[] MapCenter { get; set; }
		public string EffectFname { get; set; }
		public string HomepageLink { get; set; }
		public string LicenceLink { get; set; }
		public string SearchLink { get; set; }
		public bool IsTestMode { get; set; }

		/// <summary>
		/// Data files built with the name-and-file constructor; GetPresetNameOnly also searches
		/// them by date.
		/// </summary>
		public List<JisinData> Datas { get; set; }
		/// <summary>
		/// Presets from jisinList and main-shock windows from mainShockList share this list and are
		/// told apart by Level 1.
		/// </summary>
		public List<JisinData> JisinList { get; set; }

		/// <summary>
		/// Starting values; Load appends to Datas and JisinList rather than replacing them, so file
		/// entries follow these.
		/// </summary>
		public static Parameter LoadDefalt() {
			Parameter param = new Parameter();
			param.VersionIndex = 2;
			param.MapZoom = 350;
			param.MapCenter = new double[2] { 34.54665, 138.10745 };
			param.EffectFname = "eqmove2.swf";
			param.HomepageLink = "http://app.example/jisinplayer/iframe_homeAL.html";
			param.LicenceLink = "http://app.example/jisinplayer/license.html";
			param.SearchLink = "http://app.example/jisinplayer/keyword.html";

			param.Datas = new List<JisinData>();
			param.Datas.Add(new JisinData("気象庁地震データ1948", "data_all.csv"));

			param.JisinList = JisinManager.JisinListDefault();
			return param;
		}

		/// <summary>
		/// Each data element gives a desc attribute and the file name as its text; a missing desc
		/// attribute throws.
		/// </summary>
		private static void LoadFileDatas(Parameter param, XmlElement datasNode) {
			XmlNodeList nodes = datasNode.SelectNodes("data");
			foreach (XmlNode node in nodes) {
				XmlElement element = (XmlElement)node;
				param.Datas.Add(new JisinData(element.Attributes["desc"].Value, element.InnerText));
			}

		}

		/// <summary>
		/// Appends one entry per jisin child, reading the name attribute and the twelve term
		/// values.
		/// </summary>
		private static void LoadJisinList(Parameter param, XmlElement jisinListNode) {
			XmlNodeList nodes = jisinListNode.SelectNodes("jisin");
			foreach (XmlNode node in nodes) {
				XmlElement element = (XmlElement)node;
				// Level 1 is set only when the parent element is named mainShockList. Children of term
				// are read by position, not name, so all twelve must stay in order from fromYear
				// to toSecond.
				JisinData jd = node.ParentNode.Name == "mainShockList" ? new JisinData(element.Attributes["name"].Value, 1) : new JisinData(element.Attributes["name"].Value);
				XmlElement termNode = (XmlElement)element.SelectSingleNode("term");
				XmlNodeList terms = termNode.SelectNodes("*");
				jd.DateTimeFrom = new DateTime(int.Parse(terms[0].InnerText), int.Parse(terms[1].InnerText), int.Parse(terms[2].InnerText),
					int.Parse(terms[3].InnerText), int.Parse(terms[4].InnerText), int.Parse(terms[5].InnerText));
				jd.DateTimeTo = new DateTime(int.Parse(terms[6].InnerText), int.Parse(terms[7].InnerText), int.Parse(terms[8].InnerText),
					int.Parse(terms[9].InnerText), int.Parse(terms[10].InnerText), int.Parse(terms[11].InnerText));
				param.JisinList.Add(jd);
			}

		}

		/// <summary>
		/// Every element read here must exist, because a missing one yields a null node and throws;
		/// isTestMode is the exception and defaults to false.
		/// </summary>
		public static void Load(Parameter param) {
			if (!File.Exists("settings.xml")) {
				SaveDefault();
				return;
			}

			XmlDocument xml = new XmlDocument();
			// With no resolver, external entities and DTDs are not fetched while loading.
			xml.XmlResolver = null;
			xml.Load("settings.xml");
			XmlElement programNode = xml.DocumentElement;

			{
				// 主にバージョン分けごとに異なってくる項目
				XmlElement settingNode = (XmlElement)programNode.SelectSingleNode(programNode.Attributes["type"].Value);

				// バージョン番号
				param.VersionIndex = int.Parse(settingNode.SelectSingleNode("versionIndex").InnerText);

				// テストモードかどうか
				XmlNode testMode = settingNode.SelectSingleNode("isTestMode");
				param.IsTestMode = testMode == null ? false : bool.Parse(testMode.InnerText);

				// エフェクトファイル名
				param.EffectFname = settingNode.SelectSingleNode("effectFname").InnerText;

				// 製品関係リンク
				XmlElement linkNode = (XmlElement)settingNode.SelectSingleNode("link");
				param.HomepageLink = linkNode.SelectSingleNode("homepage").InnerText;
				param.LicenceLink = linkNode.SelectSingleNode("license").InnerText;
				param.SearchLink = linkNode.SelectSingleNode("search").InnerText;

			}

			// 地図ズーム率
			param.MapZoom = int.Parse(programNode.SelectSingleNode("mapZoom").InnerText);

			// 地図中心座標緯度経度
			XmlElement mapCenterNode = (XmlElement)programNode.SelectSingleNode("mapCenter");
			param.MapCenter = new double[2] {
                double.Parse(mapCenterNode.SelectSingleNode("lat").InnerText),
                double.Parse(mapCenterNode.SelectSingleNode("lng").InnerText)
            };

			// 地震データのパス
			XmlElement datasNode = (XmlElement)programNode.SelectSingleNode("datas");
			// The index also counts the entry added by LoadDefalt, so 0 selects it and 1 selects
			// the first data element in the file.
			param.DataIndex = int.Parse(datasNode.Attributes["selectedIndex"].Value);
			LoadFileDatas(param, datasNode);

			// 地震プリセット
			XmlElement jisinListNode = (XmlElement)programNode.SelectSingleNode("jisinList");
			LoadJisinList(param, jisinListNode);

			// 本震時刻
			XmlElement mainShockListNode = (XmlElement)programNode.SelectSingleNode("mainShockList");
			// The same list receives the main shocks, which LoadJisinList marks Level 1 from the
			// parent element's name.
			LoadJisinList(param, mainShockListNode);

		}

		/// <summary>
		/// Writes a file with the structure Load reads. Type normal selects the normal block, and
		/// the values mirror LoadDefalt; an admin block and the password elements are written as
		/// well.
		/// </summary>
		public static void SaveDefault() {
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.IndentChars = "    ";
			settings.NewLineChars = "\r\n";

			using (XmlWriter writer = XmlWriter.Create("settings.xml", settings)) {
				writer.WriteStartDocument();
				writer.WriteStartElement("program");
				writer.WriteAttributeString("type", "normal");
				{
					JisinData jd;
					{
						writer.WriteComment("平常時はVer 3 の設定を使用する ");
						writer.WriteStartElement("normal");
						writer.WriteElementString("versionIndex", "2");
						writer.WriteElementString("isTestMode", "false");
						writer.WriteElementString("effectFname", "eqmove2.swf");
						writer.WriteStartElement("link");
						writer.WriteElementString("homepage", "http://app.example/jisinplayer/iframe_homeAL.html");
						writer.WriteElementString("license", "http://app.example/jisinplayer/license.html");
						writer.WriteElementString("search", "http://app.example/jisinplayer/keyword.html");
						writer.WriteEndElement();
						writer.WriteEndElement();
					}

					writer.WriteComment("管理者向け設定は管理者認証時に使用します。");
					writer.WriteStartElement("admin");
					writer.WriteElementString("versionIndex", "5");
					writer.WriteElementString("effectFname", "eqmove.swf");
					writer.WriteStartElement("link");
					writer.WriteElementString("homepage", "http://app.example/jisinplayer/iframe_home.html");
					writer.WriteElementString("license", "http://app.example/jisinplayer/license.html");
					writer.WriteElementString("search", "http://app.example/jisinplayer/keyword.html");
					writer.WriteEndElement();
					writer.WriteEndElement();

					writer.WriteElementString("mapZoom", "350");

					writer.WriteStartElement("mapCenter");
					writer.WriteElementString("lat", "34.54665");
					writer.WriteElementString("lng", "138.10745");
					writer.WriteEndElement();

					writer.WriteStartElement("datas");
					writer.WriteAttributeString("selectedIndex", "0");
					writer.WriteStartElement("data");
					writer.WriteAttributeString("desc", "気象庁地震データ1948");
					writer.WriteString("data_all.csv");
					writer.WriteEndElement();
					writer.WriteEndElement();

					writer.WriteStartElement("jisinList");
					// JisinListDefault builds a new list on each call. Children are written
					// fromYear to toSecond, the order LoadJisinList relies on.
					for (int i = 0; i < JisinManager.JisinListDefault().Count; i++) {
						jd = JisinManager.JisinListDefault()[i];
						writer.WriteStartElement("jisin");
						writer.WriteAttributeString("name", jd.Name);
						writer.WriteStartElement("term");
						writer.WriteElementString("fromYear", jd.DateTimeFrom.Year.ToString());
						writer.WriteElementString("fromMonth", jd.DateTimeFrom.Month.ToString());
						writer.WriteElementString("fromDay", jd.DateTimeFrom.Day.ToString());
						writer.WriteElementString("fromHour", jd.DateTimeFrom.Hour.ToString());
						writer.WriteElementString("fromMinute", jd.DateTimeFrom.Minute.ToString());
						writer.WriteElementString("fromSecond", jd.DateTimeFrom.Second.ToString());
						writer.WriteElementString("toYear", jd.DateTimeTo.Year.ToString());
						writer.WriteElementString("toMonth", jd.DateTimeTo.Month.ToString());
						writer.WriteElementString("toDay", jd.DateTimeTo.Day.ToString());
						writer.WriteElementString("toHour", jd.DateTimeTo.Hour.ToString());
						writer.WriteElementString("toMinute", jd.DateTimeTo.Minute.ToString());
						writer.WriteElementString("toSecond", jd.DateTimeTo.Second.ToString());
						writer.WriteEndElement();
						writer.WriteEndElement();
					}
					writer.WriteEndElement();

					writer.WriteStartElement("mainShockList");
					for (int i = 0; i < JisinManager.MainShockListDefault().Count; i++) {
						jd = JisinManager.MainShockListDefault()[i];
						writer.WriteStartElement("jisin");
						writer.WriteAttributeString("name", jd.Name);
						writer.WriteStartElement("term");
						writer.WriteElementString("fromYear", jd.DateTimeFrom.Year.ToString());
						writer.WriteElementString("fromMonth", jd.DateTimeFrom.Month.ToString());
						writer.WriteElementString("fromDay", jd.DateTimeFrom.Day.ToString());
						writer.WriteElementString("fromHour", jd.DateTimeFrom.Hour.ToString());
						writer.WriteElementString("fromMinute", jd.DateTimeFrom.Minute.ToString());
						writer.WriteElementString("fromSecond", jd.DateTimeFrom.Second.ToString());
						writer.WriteElementString("toYear", jd.DateTimeTo.Year.ToString());
						writer.WriteElementString("toMonth", jd.DateTimeTo.Month.ToString());
						writer.WriteElementString("toDay", jd.DateTimeTo.Day.ToString());
						writer.WriteElementString("toHour", jd.DateTimeTo.Hour.ToString());
						writer.WriteElementString("toMinute", jd.DateTimeTo.Minute.ToString());
						writer.WriteElementString("toSecond", jd.DateTimeTo.Second.ToString());
						writer.WriteEndElement();
						writer.WriteEndElement();
					}
					writer.WriteEndElement();

					writer.WriteElementString("password", "");
					writer.WriteElementString("adminPassword", "");
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();

			}
		}

		/// <summary>
		/// Rebuilds three name lists on every call, rereading the optional CSV files each time. The
		/// first pass searches JisinList plus the namelist.csv lines flagged 1. Only if that finds
		/// nothing does the second pass search JisinList plus all namelist.csv lines. In each pass
		/// the last match wins, and null is returned when none match.
		/// </summary>
		public string GetPresetName(DateTime dt) {
			string name = null;

			namelist1.Clear();
			namelist2.Clear();
			namelist3.Clear();
			namelist1.AddRange(JisinList);
			namelist2.AddRange(JisinList);
			namelist3.AddRange(Datas);
			if (File.Exists("externaldatas/namelist.csv")) {
				// Columns: 0 is the flag, 1 to 6 the start, 7 to 12 the end and 13 the name; the
				// file is read as Shift_JIS (code page 932).
				using (StreamReader sr = new StreamReader("externaldatas/namelist.csv", Encoding.GetEncoding(932))) {
					while (sr.Peek() >= 0) {
						string[] str = sr.ReadLine().Split(',');
						DateTime dt0 = new DateTime(int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3]), int.Parse(str[4]), int.Parse(str[5]), int.Parse(str[6]));
						DateTime dt1 = new DateTime(int.Parse(str[7]), int.Parse(str[8]), int.Parse(str[9]), int.Parse(str[10]), int.Parse(str[11]), int.Parse(str[12]));
						if (int.Parse(str[0]) == 1) {
							namelist1.Add(new JisinData(str[13], 1, dt0, dt1));
						}
						namelist2.Add(new JisinData(str[13], 0, dt0, dt1));
					}
				}
			}

			// Each line gives a name and a file in columns 0 and 1; these only feed namelist3,
			// which GetPresetNameOnly uses.
			if (File.Exists("externaldatas/datalist.csv")) {
				using (StreamReader sr = new StreamReader("externaldatas/datalist.csv", Encoding.GetEncoding("utf-8"))) {
					while (sr.Peek() >= 0) {
						string[] str = sr.ReadLine().Split(',');
						namelist3.Add(new JisinData(str[0], str[1]));
					}
				}
			}

			// 本震時刻情報
			foreach (JisinData jd in namelist1) {
				if (jd.DateTimeFrom <= dt && dt <= jd.DateTimeTo) {
					name = jd.Name;
				}
			}

			// 期間リスト
			if (name == null) {
				foreach (JisinData jd in namelist2) {
					if (jd.DateTimeFrom <= dt && dt <= jd.DateTimeTo) {
						name = jd.Name;
					}
				}
			}

			return name;

		}

		/// <summary>
		/// Returns the first match, searching JisinList, then Datas, then namelist3 as last filled
		/// by GetPresetName, so namelist3 stays empty until GetPresetName has run.
		/// </summary>
		public string GetPresetNameOnly(DateTime dt) {
			foreach (JisinData jd in JisinList) {
				if (jd.DateTimeFrom <= dt && dt <= jd.DateTimeTo) {
					return jd.Name;
				}
			}
			foreach (JisinData jd in Datas) {
				if (jd.DateTimeFrom <= dt && dt <= jd.DateTimeTo) {
					return jd.Name;
				}
			}
			foreach (JisinData jd in namelist3) {
				if (jd.DateTimeFrom <= dt && dt <= jd.DateTimeTo) {
					return jd.Name;
				}
			}
			return null;

		}

		/// <summary>
		/// Working lists rebuilt by GetPresetName; namelist3 keeps its contents between calls for
		/// GetPresetNameOnly.
		/// </summary>
		List<JisinData> namelist1 = new List<JisinData>();
		List<JisinData> namelist2 = new List<JisinData>();
		List<JisinData> namelist3 = new List<JisinData>();

		static string _encTxt = null;

		/// <summary>
		/// The SHA1 hash of the stored password is computed once and cached in a static field, so
		/// later edits to settings.xml are not seen while the program runs. A code matches only if
		/// it is exactly 20 word characters and its hash equals the cached one.
		/// </summary>
		public static bool CheckCode(string code) {
			if (_encTxt == null) {
				XmlDocument xml = new XmlDocument();
				xml.XmlResolver = null;
				xml.Load("settings.xml");
				XmlElement programNode = xml.DocumentElement;
				string password = programNode.SelectSingleNode("password").InnerText;
				_encTxt = FormsAuthentication.HashPasswordForStoringInConfigFile(password, "SHA1");
			}

			// コードチェックする
			Regex reg = new Regex(@"^\w{20}$");
			return reg.IsMatch(code) && FormsAuthentication.HashPasswordForStoringInConfigFile(code, "SHA1") == _encTxt;
		}

		static string _encTxtAdmin = null;
		/// <summary>
		/// Same check against adminPassword, with its own cache.
		/// </summary>
		public static bool CheckCodeAdmin(string code) {
			if (_encTxtAdmin == null) {
				XmlDocument xml = new XmlDocument();
				xml.XmlResolver = null;
				xml.Load("settings.xml");
				XmlElement programNode = xml.DocumentElement;
				string password = programNode.SelectSingleNode("adminPassword").InnerText;
				_encTxtAdmin = FormsAuthentication.HashPasswordForStoringInConfigFile(password, "SHA1");
			}

			// コードチェックする
			Regex reg = new Regex(@"^\w{20}$");
			return reg.IsMatch(code) && FormsAuthentication.HashPasswordForStoringInConfigFile(code, "SHA1") == _encTxtAdmin;
		}

		/// <summary>
		/// Six random bytes encode to an 8-character Base64 string with no padding.
		/// </summary>
		public static string GetRandString() {
			byte[] buf = new byte[6];
			new RNGCryptoServiceProvider().GetBytes(buf);
			return Convert.ToBase64String(buf);
		}

	}
}
