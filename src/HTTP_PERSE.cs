/*
 * Sends GET or POST requests that carry the cookie container cc and returns the response body,
 * read as UTF-8. cc is assigned from outside; while it is null, no cookies are sent or kept. Both
 * public methods build the address by plain concatenation and pass the request to send, which
 * turns a WebException into a status-label message and a null result.
 */
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace OpenNiCool {
	//ログインのクッキーを付けてサイトに GET/POST し、本文を返す
	public class HTTP_PERSE {
		public CookieContainer cc;

		[DllImport("wininet.dll")]
		public static extern bool InternetSetCookie(string lpszUrl, string lpszCookieName, string lpszCookieData);

		public string send_get(string url, string query, ToolStripStatusLabel log, string referer) {
			return send((HttpWebRequest)WebRequest.Create(url + query), null, log, referer);
		}

		public string send_post(byte[] data, string server, string path, string referer, ToolStripStatusLabel log) {
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(server + path);
			request.Method = "POST";
			return send(request, data, log, referer);
		}

		//失敗したら log に書いて null を返す
		string send(HttpWebRequest request, byte[] data, ToolStripStatusLabel log, string referer) {
			try {
				request.CookieContainer = cc;
				// An empty referer means the Referer header is left unset.
				if (referer != "")
					request.Referer = referer;
				if (data != null) {
					// The length is set before the request stream is opened, and the whole body is
					// written before GetResponse is called.
					request.ContentLength = data.Length;
					using (Stream stream = request.GetRequestStream())
						stream.Write(data, 0, data.Length);
				}
				using (WebResponse response = request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
					return reader.ReadToEnd();
			}
			catch (WebException e) {
				// Only a WebException is caught here, so callers must handle a null result.
				log.Text = request.RequestUri + ": " + e.Message;
				return null;
			}
		}
	}
}
