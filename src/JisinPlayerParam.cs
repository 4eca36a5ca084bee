/*
 * Holds the player's settings and reads and writes them as a key=value ini file that sits next to
 * the executable. Load reads lines, matches keys in any letter case and appends Data and JisinData
 * entries; each JisinData is also stored in a date-keyed dictionary that GetPresetName and
 * GetPresetNameOnly look up. Save writes the fields back in a fixed order. Data, JisinData and
 * LatLng each turn into a comma-separated string through ToString and back through Parse.
 * CryptoText encrypts strings with one shared Rijndael instance, putting a hex IV in front of hex
 * ciphertext, and gives MD5 hex hashes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Security.Cryptography;

namespace JisinPlayer
{
	/// <summary>
	/// 地震パラメータ
	/// </summary>
	public class Jisin
	{
		public DateTime Time;
		public float Lat;
		public float Lng;
		public int Depth;
		public float Magnitude;

		public Jisin()
		{
		}

		public Jisin( DateTime time, float lat, float lng, int depth, float magnitude )
		{
			Time = time;
			Lat = lat;
			Lng = lng;
			Depth = depth;
			Magnitude = magnitude;
		}

		///<summary>カンマ区切り文字列にして返す</summary>
		public override string ToString()
		{
			// Time and the floats are formatted with the current culture.
			return string.Format( "{0},{1},{2},{3},{4}", Time, Lat, Lng, Depth, Magnitude );
		}
	}

	/// <summary>
	/// パラメータ
	/// </summary>
	public class JisinPlayerParam
	{
		/// <summary>
		/// Save and Load write and read it as an int; LoadDefalt sets it to 0 next to its single
		/// Datas entry.
		/// </summary>
		public int DataIndex;
		public List<Data> Datas = new List<Data>();
		public int MapZoom;
		public LatLng MapCenter;
		public bool IsTestMode;
		public List<JisinData> JisinList = new List<JisinData>();
		public string HomepageLink;
		public string LicenceLink;
		public string SearchLink;
		/// <summary>
		/// Keys are dates packed as year*10000+month*100+day, and only AddDic fills it, during
		/// Load.
		/// </summary>
		private Dictionary<int,string> _dic = new Dictionary<int,string>();

		#region ファイル読み書き

		/// <summary>
		/// 初期設定ファイル名
		/// </summary>
		public static string Filename
		{
			get
			{
				string s = System.Windows.Forms.Application.ExecutablePath;
				string dir = Path.GetDirectoryName( s );
				string name = Path.GetFileNameWithoutExtension( s );
				// For example, an executable C:\app\Player.exe gives C:\app\Player.ini.
				return dir + "\\" + name + ".ini";
			}
		}

		/// <summary>
		/// 初期設定ファイルが存在するかどうか
		/// </summary>
		public static bool Exists
		{
			get { return File.Exists( Filename ); }
		}

		/// <summary>
		/// パラメータの一致検査
		/// </summary>
		public bool Equals( JisinPlayerParam that )
		{
			return false;
		}

		/// <summary>
		/// iniファイルに書き出す
		/// </summary>
		public void Save()
		{
			// Passing false overwrites any existing file. The default ANSI code page is used here,
			// the same encoding Load reads with.
			using ( StreamWriter f = new StreamWriter( Filename, false, Encoding.Default ) )
			{
				f.WriteLine( "IsTestMode={0}", IsTestMode );
				f.WriteLine( "HomepageLink={0}", HomepageLink );
				f.WriteLine( "LicenceLink={0}", LicenceLink );
				f.WriteLine( "SearchLink={0}", SearchLink );
				f.WriteLine( "DataIndex={0}", DataIndex );
				foreach ( Data data in Datas )
				{
					f.WriteLine( "Data={0}", data.ToString() );
				}
				f.WriteLine( "MapZoom={0}", MapZoom );
				f.WriteLine( "MapCenter={0}", MapCenter );
				foreach ( JisinData info in JisinList )
				{
					// JisinData.ToString leaves out the date prefix on the name, so Load can
					// rebuild the same entry.
					f.WriteLine( "JisinList={0}", info.ToString() );
				}
			}
		}

		/// <summary>
		/// デフォルトのパラメータを取得
		/// </summary>
		public static JisinPlayerParam LoadDefalt()
		{
			// Builds settings in memory without touching the file. IsTestMode stays false, the
			// links stay null and JisinList stays empty.
			JisinPlayerParam param = new JisinPlayerParam();
			param.DataIndex = 0;
			param.Datas.Add( new Data( "binary", "jisin.dat" ) );
			param.MapZoom = 5;
			param.MapCenter = new LatLng( 36.95, 141.42 );
			return param;
		}

		/// <summary>
		/// iniファイルから読み込む
		/// </summary>
		public static JisinPlayerParam Load()
		{
			JisinPlayerParam param = new JisinPlayerParam();
			return Load( param );
		}

		/// <summary>
		/// The lists of the given instance are appended to, not cleared, while scalar keys are
		/// overwritten. If two JISINLIST lines fall on the same day, _dic.Add throws
		/// ArgumentException.
		/// </summary>
		public static JisinPlayerParam Load( JisinPlayerParam param )
		{
			using ( StreamReader f = new StreamReader( Filename, Encoding.Default ) )
			{
				string line;
				while ( ( line = f.ReadLine() ) != null )
				{
					if ( line.Length == 0 ) continue;
					if ( line[ 0 ] == '#' ) continue;

					// Splitting into at most two parts lets values contain '=' themselves. Keys
					// that are not listed below are ignored.
					string[] tag = line.Split( new char[] { '=' }, 2 );
					if ( tag.Length != 2 ) continue;

					switch ( tag[ 0 ].ToUpper() )
					{
					// bool.Parse and int.Parse throw FormatException on a bad value, which stops
					// the whole load.
					case "ISTESTMODE": param.IsTestMode = bool.Parse( tag[ 1 ] ); break;

					case "HOMEPAGELINK": param.HomepageLink = tag[ 1 ]; break;
					case "LICENCELINK": param.LicenceLink = tag[ 1 ]; break;
					case "SEARCHLINK": param.SearchLink = tag[ 1 ]; break;
					case "DATAINDEX": param.DataIndex = int.Parse( tag[ 1 ] ); break;
					case "DATA":
						{
							Data data = Data.Parse( tag[ 1 ] );
							param.Datas.Add( data );
						}
						break;
					case "MAPZOOM": param.MapZoom = int.Parse( tag[ 1 ] ); break;
					case "MAPCENTER": param.MapCenter = LatLng.Parse( tag[ 1 ] ); break;
					case "JISINLIST":
						{
							JisinData info = JisinData.Parse( tag[ 1 ] );
							param.JisinList.Add( info );
							param.AddDic( info );
						}
						break;

					}
				}
			}
			return param;
		}

		#endregion

		private void AddDic( JisinData p )
		{
			// For example, 2011-03-11 at any time of day becomes 20110311.
			int ymd = p.DateTimeFrom.Year * 10000 + p.DateTimeFrom.Month * 100 + p.DateTimeFrom.Day;
			_dic.Add( ymd, p.Name );
		}

		public string GetPresetName( DateTime dt )
		{
			// Only the calendar day is compared. This returns "" when no preset matches, while
			// GetPresetNameOnly returns null.
			int ymd = dt.Year * 10000 + dt.Month * 100 + dt.Day;
			if ( _dic.ContainsKey( ymd ) )
			{
				return _dic[ ymd ];
			}
			return "";
		}

		public string GetPresetNameOnly( DateTime dt )
		{
			int ymd = dt.Year * 10000 + dt.Month * 100 + dt.Day;
			if ( _dic.ContainsKey( ymd ) )
			{
				// Drops the first 14 characters of the stored name, and throws
				// ArgumentOutOfRangeException if the name is shorter.
				return _dic[ ymd ].Substring( 14 );
			}
			return null;
		}

		#region ユーティリティ

		private static int? ParseInt( string s )
		{
			if ( s != null && s.Length > 0 )
			{
				return int.Parse( s );
			}
			return null;
		}

		private static decimal? ParseDecimal( string s )
		{
			if ( s != null && s.Length > 0 )
			{
				return decimal.Parse( s );
			}
			return null;
		}

		private static string Escape( string s )
		{
			// Turns CR, LF and tab into the two-character sequences \r, \n and \t so that a value
			// stays on one ini line.
			return Regex.Replace( s, @"[\r\n\t]", delegate( Match m )
			{
				switch ( m.Value )
				{
				case "\r": return "\\r";
				case "\n": return "\\n";
				case "\t": return "\\t";
				}
				return m.Value;
			} );
		}

		private static string Unescape( string s )
		{
			// Regex.Unescape turns those sequences back into control characters, and it also acts
			// on any other regex escape in the text.
			return Regex.Unescape( s );
		}

		#endregion
	}

	public class Data
	{
		public string Name;
		public string Filename;

		public Data( string name, string filename )
		{
			Name = name;
			Filename = filename;
		}

		///<summary>文字列を解析して取得する</summary>
		public static Data Parse( string s )
		{
			// The first two comma-separated items are used and any further items are ignored. A
			// string with no comma throws IndexOutOfRangeException.
			string[] item = s.Split( ',' );
			Data data = new Data( item[ 0 ], item[ 1 ] );
			return data;
		}

		///<summary>カンマ区切り文字列にして返す</summary>
		public override string ToString()
		{
			return string.Format( "{0},{1}", Name, Filename );
		}
	}

	public class JisinData
	{
		public DateTime DateTimeFrom;
		public DateTime DateTimeTo;
		public int Level;
		public string Name;
		public string Filename;

		public JisinData( string name )
		{
			Name = name;
		}

		public JisinData( string name, int level )
		{
			Name = name;
			Level = level;
		}

		public JisinData( string name, string filename )
		{
			Name = name;
			Filename = filename;
		}

		public JisinData( string name, int level, DateTime dt1, DateTime dt2 )
		{
			Name = name;
			Level = level;
			DateTimeFrom = dt1;
			DateTimeTo = dt2;
		}

		public JisinData( string dt, int level, string name )
		{
			DateTime _dt1 = DateTime.Parse( dt );
			// Together with the next line this makes a window of three days minus one millisecond.
			// A date-only string parses to midnight, so 2011/03/11 gives an end of 2011/03/13
			// 23:59:59.999.
			DateTime _dt2 = _dt1.AddDays( 3 );
			_dt2 = _dt2.AddMilliseconds( -1 );
			name = _dt1.ToString( "yyyy/MM/dd(pellator)" ) + " " + name;
			DateTimeFrom = _dt1;
			DateTimeTo = _dt2;
			Level = level;
			Name = name;
		}

		public JisinData( DateTime dt1, DateTime dt2, int level, string name )
		{
			DateTimeFrom = dt1;
			DateTimeTo = dt2;
			Level = level;
			Name = name;
		}

		///<summary>文字列を解析して取得する</summary>
		public static JisinData Parse( string s )
		{
			// Works like the string constructor but reads the level and name from the line. A name
			// that contains a comma is cut at that comma.
			string[] item = s.Split( ',' );
			DateTime dt1 = DateTime.Parse( item[ 0 ] );
			DateTime dt2 = dt1.AddDays( 3 );
			dt2 = dt2.AddMilliseconds( -1 );
			int level = int.Parse( item[ 1 ] );
			string name = dt1.ToString( "yyyy/MM/dd(pellator)" ) + " " + item[ 2 ];
			JisinData p = new JisinData( dt1, dt2, level, name );
			return p;
		}

		///<summary>カンマ区切り文字列にして返す</summary>
		public override string ToString()
		{
			// Stores only the start date, so a DateTimeTo set through the four-argument
			// constructor is not kept. The date prefix that Parse adds to the name is left out,
			// so that Parse does not add it twice.
			string prefix = DateTimeFrom.ToString( "yyyy/MM/dd(pellator)" ) + " ";
			// A name set without the prefix is written unchanged.
			string name = Name.StartsWith( prefix ) ? Name.Substring( prefix.Length ) : Name;
			return string.Format( "{0},{1},{2}", DateTimeFrom.ToString( "yyyy/MM/dd" ), Level, name );
		}
	}

	public class LatLng
	{
		public double Lat;
		public double Lng;

		public LatLng( double lat, double lng )
		{
			Lat = lat; Lng = lng;
		}

		///<summary>文字列を解析して取得する</summary>
		public static LatLng Parse( string s )
		{
			string[] item = s.Split( ',' );
			// Latitude comes first and longitude second, as in the "36.95,141.42" that LoadDefalt
			// produces. Numbers are parsed with the current culture.
			LatLng ll = new LatLng( double.Parse( item[ 0 ] ), double.Parse( item[ 1 ] ) );
			return ll;
		}

		///<summary>カンマ区切り文字列にして返す</summary>
		public override string ToString()
		{
			return string.Format( "{0},{1}", Lat, Lng );
		}
	}

	#region CryptoText
	/// <summary>
	/// Encrypt gives a string of lowercase hex, made of a 32-character IV followed by the
	/// ciphertext, and Decrypt splits it back apart at that offset.
	/// </summary>
	public class CryptoText
	{
		public static byte[] GenerateIV()
		{
			// Changes the IV of the shared _cipher and returns it. Rijndael's default 128-bit
			// block gives 16 bytes here.
			_cipher.GenerateIV();
			return _cipher.IV;
		}

		public static string GenerateKey()
		{
			// Replaces the key of _cipher with a random one and returns it as space-separated 0xNN
			// tokens. Encrypt and Decrypt pass _key explicitly, so this key does not reach them.
			_cipher.GenerateKey();
			StringBuilder sb = new StringBuilder();
			for ( int i = 0; i < _cipher.Key.Length; i++ )
			{
				sb.AppendFormat( " 0x{0:X2}", _cipher.Key[ i ] );
			}
			return sb.ToString();
		}

		public static string Encrypt( string text )
		{
			string result = "";
			if ( ( text != null ) && ( text.Length > 0 ) )
			{
				// A fresh IV on each call makes the same text encrypt to a different string each
				// time. Null or empty text gives "".
				byte[] iv = GenerateIV();
				byte[] cipher = Encrypt( iv, text );
				string ivText = BinaryToText( iv );
				string cipherText = BinaryToText( cipher );
				result = ivText + cipherText;
			}
			return result;
		}

		public static string Decrypt( string text )
		{
			string result = "";
			if ( ( text != null ) && ( text.Length > 0 ) )
			{
				// 16 IV bytes take 32 hex characters, so input shorter than 32 characters throws
				// ArgumentOutOfRangeException.
				byte[] iv = TextToBinary( text.Substring( 0, 32 ) );
				byte[] cipher = TextToBinary( text.Substring( 32 ) );
				result = Decrypt( iv, cipher );
			}
			return result;
		}

		private static byte[] Encrypt( byte[] iv, string text )
		{
			MemoryStream buff = new MemoryStream();
			CryptoStream crypto = new CryptoStream(
				buff,
				_cipher.CreateEncryptor( _key, iv ),
				CryptoStreamMode.Write );
			// Decrypt decodes with the same default code page, so text outside it will not come
			// back the same.
			byte[] data = Encoding.Default.GetBytes( text );
			crypto.Write( data, 0, data.Length );
			// FlushFinalBlock writes the padded last block. MemoryStream.ToArray still works after
			// the stream is closed.
			crypto.FlushFinalBlock();
			crypto.Close();
			byte[] result = buff.ToArray();
			return result;
		}

		private static string Decrypt( byte[] iv, byte[] data )
		{
			MemoryStream buff = new MemoryStream();
			CryptoStream crypto = new CryptoStream(
				buff,
				_cipher.CreateDecryptor( _key, iv ),
				CryptoStreamMode.Write );
			crypto.Write( data, 0, data.Length );
			// A wrong key or IV, or damaged ciphertext, usually surfaces here as a
			// CryptographicException about padding.
			crypto.FlushFinalBlock();
			crypto.Close();
			byte[] result = buff.ToArray();
			string text = Encoding.Default.GetString( result );
			return text;
		}

		public static string BinaryToText( byte[] data )
		{
			StringBuilder buff = new StringBuilder();
			foreach ( byte b in data )
			{
				// Two lowercase digits per byte, so 10 becomes "0a".
				buff.Append( b.ToString( "x2" ) );
			}
			return buff.ToString();
		}

		public static byte[] TextToBinary( string text )
		{
			// Input of odd length throws on the final Substring, because the last pair has only
			// one character.
			byte[] data = new byte[ text.Length / 2 ];
			for ( int i = 0; i < text.Length; i += 2 )
			{
				string s = text.Substring( i, 2 );
				data[ i / 2 ] = Convert.ToByte( s, 16 );
			}
			return data;
		}

		public static string HashMD5( string text )
		{
			System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
			// Characters outside ASCII become '?' before hashing. The result is always 32 hex
			// characters.
			byte[] data = md5.ComputeHash( System.Text.Encoding.ASCII.GetBytes( text ) );
			string result = BinaryToText( data );
			return result;
		}

		public static string HashMD5( string text, int n )
		{
			// With n=0 the text comes back unchanged; with n=2 the hex string from the first hash
			// is hashed again.
			for ( int i = 0; i < n; i++ )
			{
				text = HashMD5( text );
			}
			return text;
		}

		/// <summary>
		/// Every static method shares this one instance, so GenerateIV and GenerateKey change state
		/// that later calls see.
		/// </summary>
		private static System.Security.Cryptography.SymmetricAlgorithm _cipher = new System.Security.Cryptography.RijndaelManaged();
		/// <summary>
		/// 32 bytes make a 256-bit Rijndael key.
		/// </summary>
		private static byte[] _key = {
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
			0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
		};
	}
	#endregion
}
