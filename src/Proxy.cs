/*
 * A dialog that shows the proxy the system would use for the site. When OK is pressed, it replaces
 * WebRequest.DefaultWebProxy, which is used by every later request that does not set its own
 * proxy.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace OpenNiCool {
	//プロキシ設定: ログイン、ページ、サムネイル、保存のすべての通信に使われる
	public partial class Proxy : Form {
		public Proxy() {
			InitializeComponent();
		}

		//今使っているプロキシを表示する
		private void Proxy_Load(object sender, EventArgs e) {
			Uri site = new Uri("http://www.nicovideo.jp/");
			Uri proxy = WebRequest.DefaultWebProxy.GetProxy(site);
			// GetProxy returns the site itself when no proxy applies, and the fields then keep
			// their designer values.
			if (proxy != site) {
				host.Text = proxy.Host;
				port.Value = proxy.Port;
			}
		}

		//ホストが空なら直接つなぐ
		private void okButton_Click(object sender, EventArgs e) {
			// A WebProxy with no address sends requests directly.
			WebRequest.DefaultWebProxy = host.Text == "" ? new WebProxy() : new WebProxy(host.Text, (int)port.Value);
			Close();
		}
	}
}
