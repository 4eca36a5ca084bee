/*
 * Version dialog that shows the product name, whether the current code passes either Parameter
 * check, and ProgramInfo's description. When the code fails on load, a one-shot timer later opens
 * FormAuth modally so a code can be entered.
 */
using System;
using System.Windows.Forms;

namespace JisinPlayer {
	public partial class FormVersion : Form {
		public string Code { get; set; }
		public bool DoneAuth { get; set; }

		public FormVersion() {
			InitializeComponent();
		}

		/// <summary>
		/// Code が有効なら true。showForm なら無効なとき FormAuth で入力させる。
		/// </summary>
		public bool DoAuth(bool showForm) {
			if (Parameter.CheckCode(Code) || Parameter.CheckCodeAdmin(Code)) {
				return true;
			}
			if (showForm) {
				using (FormAuth formAuth = new FormAuth()) {
					formAuth.ShowDialog(this);
					if (formAuth.DoneAuth) {
						Code = formAuth.Code;
						DoneAuth = true;
						return true;
					}
				}
			}
			return false;
		}

		private void FormVersion_Load(object sender, EventArgs e) {
			bool sts = DoAuth(false);
			lblCode.Text = ProgramInfo.Name + "\r\n" + (sts ? "認証済み" : "未認証");
			lblExpDate.Text = ProgramInfo.Description;
			if (!sts) {
				timer1.Start();
			}
		}

		/// <summary>
		/// Stopping first keeps the prompt from repeating while FormAuth is open.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			timer1.Stop();
			DoAuth(true);
		}

		private void button1_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
