// Stand-in for the mshtml document of Internet Explorer (Microsoft.mshtml), which Mono lacks:
// only the members that OpenNiCool calls, kept by the AxWebBrowser stand-in beside it.
namespace mshtml {
	public interface IHTMLDocument2 {
		string designMode { get; set; }
		void write(params object[] psarray);
		void close();
	}

	public delegate bool HTMLDocumentEvents2_onclickEventHandler(IHTMLEventObj pEvtObj);

	public interface HTMLDocumentEvents2_Event {
		event HTMLDocumentEvents2_onclickEventHandler onclick;
	}

	public interface IHTMLEventObj {
		IHTMLElement srcElement { get; }
	}

	public interface IHTMLElement {
		string innerText { get; }
		string toString();
	}

	public class HTMLDocumentClass : IHTMLDocument2, HTMLDocumentEvents2_Event {
		AxSHDocVw.AxWebBrowser browser;
		internal string html = "";
		bool closed;

		public event HTMLDocumentEvents2_onclickEventHandler onclick;

		public HTMLDocumentClass(AxSHDocVw.AxWebBrowser browser) {
			this.browser = browser;
			designMode = "Inherit";
		}

		public string designMode { get; set; }

		//閉じた文書に書くと、新しい文書になる
		public void write(params object[] psarray) {
			if (closed) {
				html = "";
				closed = false;
			}
			foreach (object s in psarray)
				html += s;
			browser.ShowPage();
		}

		public void close() {
			closed = true;
		}

		//クリックを伝え、ハンドラが false を返せばページ移動を取り消す
		internal bool Click(IHTMLElement element) {
			return onclick == null || onclick(new HTMLEventObj(element));
		}
	}

	public class HTMLAnchorElementClass : IHTMLElement {
		string href;

		public HTMLAnchorElementClass(string href, string innerText) {
			this.href = href;
			this.innerText = innerText;
		}

		public string innerText { get; private set; }

		/// <summary>
		/// Returns the href attribute exactly as written; Internet Explorer's anchor returns the
		/// resolved absolute URL instead.
		/// </summary>
		public string toString() {
			return href;
		}
	}

	class HTMLEventObj : IHTMLEventObj {
		public HTMLEventObj(IHTMLElement srcElement) {
			this.srcElement = srcElement;
		}

		public IHTMLElement srcElement { get; private set; }
	}
}
