/*
 * Bare designer-built window; FormMain moves its chart grid into it and back.
 */
using System.Windows.Forms;

namespace JisinPlayer {
	public partial class FormGraph : Form {
		public FormGraph() {
			InitializeComponent();
		}
	}
}
