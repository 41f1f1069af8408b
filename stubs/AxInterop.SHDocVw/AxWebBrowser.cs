// Stand-in for Internet Explorer's ActiveX control (AxInterop.SHDocVw, AxSHDocVw.AxWebBrowser), which Mono lacks.
// It renders no web page: it shows the address it was last sent to (and a javascript: call run in that page)
// and the text written into its mshtml document, where each <a href> is a link that raises the document's onclick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw {
	public class AxWebBrowser : LinkLabel, ISupportInitialize {
		string location = "";
		string call = "";
		mshtml.HTMLDocumentClass document;

		public event EventHandler DownloadBegin;

		public AxWebBrowser() {
			BackColor = Color.White;
		}

		public AxHost.State OcxState { get; set; }

		public object Document {
			get { return document; }
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}

		public void Navigate(string URL) {
			if (URL.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase)) {
				call = URL;	//開いているページの中で実行するので、場所は変わらない
			}
			else {
				location = URL;
				call = "";
				document = new mshtml.HTMLDocumentClass(this);
				if (DownloadBegin != null)
					DownloadBegin(this, EventArgs.Empty);
			}
			ShowPage();
		}

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers) {
			Navigate(URL);
		}

		public new void Refresh() {
			Navigate(location);
		}

		internal void ShowPage() {
			string text = location + (call == "" ? "" : "\r\n" + call) + "\r\n\r\n";
			List<LinkLabel.Link> links = new List<LinkLabel.Link>();
			foreach (Match m in Regex.Matches(document.html, "<a href=\"([^\"]*)\"[^>]*>(.*?)</a>|<[^>]*>|[^<]+", RegexOptions.IgnoreCase | RegexOptions.Singleline)) {
				if (m.Groups[1].Success) {
					string innerText = WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", ""));
					links.Add(new LinkLabel.Link(text.Length, innerText.Length, new mshtml.HTMLAnchorElementClass(m.Groups[1].Value, innerText)));
					text += innerText;
				}
				else if (!m.Value.StartsWith("<")) {
					text += WebUtility.HtmlDecode(m.Value);
				}
			}
			Text = text;
			Links.Clear();
			foreach (LinkLabel.Link link in links)
				Links.Add(link);
		}

		protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e) {
			mshtml.IHTMLElement a = (mshtml.IHTMLElement)e.Link.LinkData;
			if (document.Click(a))
				Navigate(a.toString());
		}
	}

	public class DWebBrowserEvents2_UpdatePageStatusEvent {
	}
}
