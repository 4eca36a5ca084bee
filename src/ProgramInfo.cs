/*
 * Product facts shared by all forms: a fixed name, plus a description and links assigned at run
 * time.
 */
namespace JisinPlayer {
	/// <summary>
	/// 製品情報：FormMain がリンクとデータ期間を設定する
	/// </summary>
	public static class ProgramInfo {
		public const string Name = "JisinPlayer";
		public static string Description { get; set; }
		public static string HomepageLink { get; set; }
		public static string LicenceLink { get; set; }
		public static string SearchLink { get; set; }

		public static string AdminLink {
			get { return HomepageLink; }
		}
	}
}
