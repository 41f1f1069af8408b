/*
 * Posts the URL-encoded mail address and password to the login page through the caller's cookie
 * container cc, so any cookies the response sets end up in that same container. The form closes
 * afterwards whatever the outcome, and only a WebException is reported to the user.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace OpenNiCool {
	//ログイン: メールアドレスとパスワードを送り、クッキーを cc に受け取る
	public partial class login : Form {
		public CookieContainer cc;

		public login() {
			InitializeComponent();
		}

		private void loginButton_Click(object sender, EventArgs e) {
			try {
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://secure.nicovideo.jp/secure/login?site=niconico");
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.CookieContainer = cc;
				// EscapeDataString leaves only ASCII characters, so ASCII encoding loses nothing,
				// and an & or = in the password cannot split the form fields.
				byte[] data = Encoding.ASCII.GetBytes("mail=" + Uri.EscapeDataString(mail.Text) + "&password=" + Uri.EscapeDataString(password.Text));
				request.ContentLength = data.Length;
				using (Stream stream = request.GetRequestStream())
					stream.Write(data, 0, data.Length);
				// Only the cookies from the response matter, so the body is discarded and the
				// response is closed to release the connection.
				request.GetResponse().Close();
			}
			catch (WebException ex) {
				MessageBox.Show(ex.Message, "ログイン");
			}
			Close();
		}
	}
}
