namespace JisinPlayer.Properties {
	using System;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources() {
		}

		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new global::System.Resources.ResourceManager("JisinPlayer.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		internal static System.Drawing.Bitmap Image00 {
			get {
				object obj = ResourceManager.GetObject("Image00", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Image01 {
			get {
				object obj = ResourceManager.GetObject("Image01", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Image02 {
			get {
				object obj = ResourceManager.GetObject("Image02", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Image03 {
			get {
				object obj = ResourceManager.GetObject("Image03", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Image04 {
			get {
				object obj = ResourceManager.GetObject("Image04", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Image05 {
			get {
				object obj = ResourceManager.GetObject("Image05", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Image06 {
			get {
				object obj = ResourceManager.GetObject("Image06", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap logo {
			get {
				object obj = ResourceManager.GetObject("logo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.IO.UnmanagedMemoryStream dc {
			get {
				return ResourceManager.GetStream("dc", resourceCulture);
			}
		}

		internal static System.IO.UnmanagedMemoryStream d4 {
			get {
				return ResourceManager.GetStream("d4", resourceCulture);
			}
		}

		internal static System.IO.UnmanagedMemoryStream d5 {
			get {
				return ResourceManager.GetStream("d5", resourceCulture);
			}
		}

		internal static System.IO.UnmanagedMemoryStream d6 {
			get {
				return ResourceManager.GetStream("d6", resourceCulture);
			}
		}

		internal static System.IO.UnmanagedMemoryStream d7 {
			get {
				return ResourceManager.GetStream("d7", resourceCulture);
			}
		}

		internal static System.IO.UnmanagedMemoryStream d8 {
			get {
				return ResourceManager.GetStream("d8", resourceCulture);
			}
		}

		internal static System.IO.UnmanagedMemoryStream d9 {
			get {
				return ResourceManager.GetStream("d9", resourceCulture);
			}
		}
	}
}
