/*
 * Entry point that runs FormMain as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace JisinPlayer {
	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new FormMain());
		}
	}
}
