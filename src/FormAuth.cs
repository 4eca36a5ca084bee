/*
 * Collects an entry code split over a masked box and a plain box, and shows the mask in grey as a
 * placeholder while the boxes are empty. On OK the joined code is tested with
 * Parameter.CheckCodeAdmin. Success sets DoneAuth and hides the form; failure shows the error
 * label and keeps the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JisinPlayer {
	public partial class FormAuth : Form {
		public bool DoneAuth { get; set; }

		/// <summary>
		/// Joins both boxes with no separator, and this joined text is what CheckCodeAdmin tests.
		/// </summary>
		public string Code {
			get {
				return txtCode1.Text + txtCode2.Text;
			}
		}

		public FormAuth() {
			InitializeComponent();
		}

		/// <summary>
		/// Shared Enter handler. An empty masked box gets its mask in grey and has all text after
		/// the first character selected. An empty plain box sends focus straight to OK.
		/// </summary>
		private void txtCode_Enter(object sender, EventArgs e) {
			MaskedTextBox mtxt = sender as MaskedTextBox;
			if (mtxt != null) {
				if (mtxt.Text.Length == 0) {
					mtxt.ForeColor = Color.Gray;
					mtxt.Text = mtxt.Mask;
				} else {
					mtxt.ForeColor = Color.Black;
				}
				mtxt.SelectionStart = 1;
				mtxt.SelectionLength = mtxt.Text.Length - 1;
			}
			TextBox txt = sender as TextBox;
			if (txt != null) {
				// 何も入力されていない
				if (txt.Text.Length == 0) {
					// 何も入力してないと、OK ボタンに移動。
					btnOk.Focus();
				} else {
					// マスクされた値と一致していたら削除
					if (txt.Text == @"---------------------") {
						txt.Text = null;
						txt.ForeColor = Color.Gray;
					} else {
						txt.ForeColor = Color.Black;
					}
				}
			}
		}

		/// <summary>
		/// Text of one character or less counts as empty, so the grey mask placeholder is put back.
		/// </summary>
		private void txtCode1_Leave(object sender, EventArgs e) {
			MaskedTextBox mtxt = sender as MaskedTextBox;
			// テキスト入力されてなかったら表示しない
			if (mtxt.Text.Length <= 1) {
				mtxt.ForeColor = Color.Gray;
				mtxt.Text = mtxt.Mask;
			} else {
				mtxt.ForeColor = Color.Black;
			}
		}

		private void btnOk_Click(object sender, EventArgs e) {
			if (Parameter.CheckCodeAdmin(Code)) {
				lblError.Visible = false;
				DoneAuth = true;
				Hide();
			} else {
				lblError.Visible = true;
			}
		}

		private void btnHomepage_Click(object sender, EventArgs e) {
			System.Diagnostics.Process.Start(ProgramInfo.AdminLink);
		}

	}
}
