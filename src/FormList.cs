/*
 * Lists earthquake presets as name and date-range lines, and offers a context menu that resets
 * them to JisinManager.JisinListDefault. The owner must set JisinList before the form loads,
 * because RefreshList reads it on load. OK and Cancel both only hide the form, so the same
 * instance is reused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JisinPlayer {
	public partial class FormList: Form {
		public List<JisinData> JisinList { get; set; }
		public Form owner;

		/// <summary>
		/// JisinList に新規に読み込んだリストの初期値を代入
		/// </summary>
		/// <param name="jisinList"></param>
		private void SetupJisinList(List<JisinData> jisinList) {
			// Replaces the list object itself, so the form no longer shares the list it was given
			// by its owner.
			this.JisinList = jisinList;
			RefreshList();
		}

		private void RefreshList() {
			this.JisinListBox.Items.Clear();
			// One line per entry showing dates only, so times are not displayed.
			for (int i = 0; i < JisinList.Count; i++) {
				string s = string.Format(" {0}  {1}～{2}", JisinList[i].Name, JisinList[i].DateTimeFrom.ToString("yyyy/MM/dd"), JisinList[i].DateTimeTo.ToString("yyyy/MM/dd"));
				this.JisinListBox.Items.Add(s);
			}
		}

		public FormList() {
			InitializeComponent();
		}

		private void FormList_Load(object sender, EventArgs e) {
			RefreshList();
		}

		private void btnOk_Click(object sender, EventArgs e) {
			Hide();
		}

		private void listToolStripMenuItem_Click(object sender, EventArgs e) {
			List<JisinData> jisinDataList = JisinManager.JisinListDefault();
			SetupJisinList(jisinDataList);
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			Hide();
		}

		/// <summary>
		/// Copies the default names and dates into the existing entries in place, keeping the
		/// shared list object; if the counts differ it only beeps and changes nothing.
		/// </summary>
		private void listToolStripMenuItem2_Click(object sender, EventArgs e) {
			List<JisinData> jisinDataList = JisinManager.JisinListDefault();
			if (jisinDataList.Count != this.JisinList.Count) {
				System.Console.Beep();
				return;
			}

			for (int i = 0; i < jisinDataList.Count; i++) {
				this.JisinList[i].Name = jisinDataList[i].Name;
				this.JisinList[i].DateTimeFrom = jisinDataList[i].DateTimeFrom;
				this.JisinList[i].DateTimeTo = jisinDataList[i].DateTimeTo;
			}

			RefreshList();
		}
	}
}
