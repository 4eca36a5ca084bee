namespace JisinPlayer.Properties {
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default {
			get {
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string Code {
			get {
				return ((string)(this["Code"]));
			}
			set {
				this["Code"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int MapNo {
			get {
				return ((int)(this["MapNo"]));
			}
			set {
				this["MapNo"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("2011-03-11 00:00:00")]
		public global::System.DateTime DateFrom {
			get {
				return ((global::System.DateTime)(this["DateFrom"]));
			}
			set {
				this["DateFrom"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("2011-03-13 23:59:59")]
		public global::System.DateTime DateTo {
			get {
				return ((global::System.DateTime)(this["DateTo"]));
			}
			set {
				this["DateTo"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("1000")]
		public int Speed {
			get {
				return ((int)(this["Speed"]));
			}
			set {
				this["Speed"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool IsPlot {
			get {
				return ((bool)(this["IsPlot"]));
			}
			set {
				this["IsPlot"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("2")]
		public int VolumeLevel {
			get {
				return ((int)(this["VolumeLevel"]));
			}
			set {
				this["VolumeLevel"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool IsMagnitude {
			get {
				return ((bool)(this["IsMagnitude"]));
			}
			set {
				this["IsMagnitude"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool IsTopMostEnabled {
			get {
				return ((bool)(this["IsTopMostEnabled"]));
			}
			set {
				this["IsTopMostEnabled"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
		public global::System.Drawing.Point Location {
			get {
				return ((global::System.Drawing.Point)(this["Location"]));
			}
			set {
				this["Location"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
		public global::System.Drawing.Point FormListLocation {
			get {
				return ((global::System.Drawing.Point)(this["FormListLocation"]));
			}
			set {
				this["FormListLocation"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
		public global::System.Drawing.Point FormAuthLocation {
			get {
				return ((global::System.Drawing.Point)(this["FormAuthLocation"]));
			}
			set {
				this["FormAuthLocation"] = value;
			}
		}
	}
}
