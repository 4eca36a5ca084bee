/*
 * Window whose OK button only hides it, so it can be reshown.
 */
using System;
using System.Windows.Forms;

namespace JisinPlayer {
	public partial class FormAbout: Form {
		public FormAbout() {
			InitializeComponent();
		}

		private void btnOk_Click(object sender, EventArgs e) {
			Hide();
		}
	}
}
