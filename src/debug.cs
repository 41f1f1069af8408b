/*
 * A debug window that a user close only hides, so it can be shown again. Other close reasons still
 * close it normally.
 */
using System.Windows.Forms;

namespace OpenNiCool {
	//デバッグ用: 解析した情報(textBox1)と受け取ったページ(textBox2)を表示する
	public partial class debug : Form {
		public debug() {
			InitializeComponent();
		}

		//手で閉じたときは隠すだけにして、もう一度表示できるようにする
		private void debug_FormClosing(object sender, FormClosingEventArgs e) {
			if (e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
				Hide();
			}
		}
	}
}
