using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JisinPlayer.Tests {
	/// <summary>
	/// A fresh working folder holding the shipped data, made the current directory, with the user
	/// settings back at their defaults.
	/// </summary>
	public sealed class TempDir : IDisposable {
		private readonly string _old = Environment.CurrentDirectory;
		public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jisin-" + Guid.NewGuid().ToString("N"));

		public TempDir() {
			Directory.CreateDirectory(Path);
			foreach (string f in new[] { "data_all.csv", "help.html" }) {
				File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), System.IO.Path.Combine(Path, f));
			}
			Environment.CurrentDirectory = Path;
			T.Settings.Reset();
		}

		public void Dispose() {
			Environment.CurrentDirectory = _old;
			Directory.Delete(Path, true);
		}
	}

	/// <summary>
	/// Reaches the forms' private controls and handlers the way the designer wires them.
	/// </summary>
	public static class T {
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static ApplicationSettingsBase Settings {
			get { return (ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("JisinPlayer.Properties.Settings").GetProperty("Default").GetValue(null); }
		}

		public static TV Get<TV>(object o, string name) {
			return (TV)o.GetType().GetField(name, Any).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args) {
			try {
				foreach (MethodInfo m in o.GetType().GetMethods(Any)) {
					if (m.Name == name && m.GetParameters().Length == args.Length) {
						return m.Invoke(o, args);
					}
				}
				throw new MissingMethodException(name);
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Runs a designer event handler as the control would.
		/// </summary>
		public static void Click(object o, string handler) {
			Call(o, handler, null, EventArgs.Empty);
		}

		public static FormMain Start() {
			FormMain f = new FormMain();
			f.Show();
			Application.DoEvents();
			return f;
		}
	}
}
