/*
 * Saves one video to disk without blocking the window. The caller must set http_perse, referer,
 * flv_url and f_name before the form is shown, because Load copies the file name into the label
 * and starts the worker at once. DoWork streams the response to the file on a worker thread and
 * reports percentages. ProgressChanged moves the bar on the UI thread. RunWorkerCompleted replaces
 * the label with either the saved path or the exception message that DoWork threw.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace OpenNiCool {
	//動画の保存: flv_url をログインのクッキーと referer を付けて f_name に書き、進み具合を表示する
	public partial class Progress : Form {
		public HTTP_PERSE http_perse;
		public string referer;
		public string flv_url;
		public string f_name;

		public Progress() {
			InitializeComponent();
		}

		private void Progress_Load(object sender, EventArgs e) {
			label1.Text = f_name;
			backgroundWorker1.RunWorkerAsync();
		}

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(flv_url);
			// Shares the cookie container of the logged-in session, so the download carries the
			// same login.
			request.CookieContainer = http_perse.cc;
			request.Referer = referer;
			using (WebResponse response = request.GetResponse())
			using (Stream stream = response.GetResponseStream())
			using (FileStream file = File.Create(f_name)) {
				byte[] buffer = new byte[8192];
				long received = 0;
				int n;
				while ((n = stream.Read(buffer, 0, buffer.Length)) > 0) {
					file.Write(buffer, 0, n);
					received += n;
					// Worked example: 4096 of 16384 bytes gives 4096*100/16384 = 25. The product
					// is computed in long, so files larger than about 21 MB don't overflow before
					// the division.
					if (response.ContentLength > 0)	//長さが分からない(chunked)ときは進み具合を出さない
						backgroundWorker1.ReportProgress((int)(received * 100 / response.ContentLength));
				}
			}
		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			// This handler runs on the UI thread, which is why it can touch the bar directly.
			progressBar1.Value = e.ProgressPercentage;
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if (e.Error != null)
				label1.Text = "保存できませんでした: " + e.Error.Message;
			else
				label1.Text = "保存しました: " + f_name;
		}
	}
}
