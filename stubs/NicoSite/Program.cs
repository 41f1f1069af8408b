// NicoSite: the stand-in for the Nico Nico Douga site (www/secure/msg/smile-*.nicovideo.jp and
// tn-skr.smilevideo.jp) that OpenNiCool talks to, now that the real site is gone.
// It is an HTTP proxy on 127.0.0.1: plain requests arrive with an absolute URI, https ones as
// CONNECT (TLS with the certificate given on the command line). Every answer is computed from
// site.xml next to the exe. The contract is shared/SITE.md.
// Usage: mono NicoSite.exe [port] [pfx]   (port 3128 by default; pfx without password)
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace NicoSite {
	class Account {
		public string Mail, Password, Id, Nickname;
		public bool Premium;
	}

	class Comment {
		public int No, Vpos;
		public long Date;
		public string User, Text;
	}

	class Video {
		public string Id, Title, Desc, Posted;
		public int Num, Length, Views, Mylists;
		public long Thread, Size, PostedUnix, LastDate;
		public List<string> Tags = new List<string>();
		public List<bool> Locked = new List<bool>();
		public List<Comment> Comments, Owner;
	}

	class Request {
		public string Method, Host, Path;
		public Dictionary<string, string> Query;
		public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public byte[] Body = new byte[0];
	}

	class Program {
		const int PageSize = 4;
		static List<Account> accounts = new List<Account>();
		static List<Video> videos = new List<Video>();
		static Dictionary<string, Account> sessions = new Dictionary<string, Account>();
		static X509Certificate2 cert;

		static void Main(string[] args) {
			int port = args.Length > 0 ? int.Parse(args[0]) : 3128;
			if (args.Length > 1)
				cert = new X509Certificate2(args[1], "");
			Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.xml"));
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("NicoSite listening on 127.0.0.1:" + port);
			while (true) {
				Thread t = new Thread(Serve);
				t.IsBackground = true;
				t.Start(listener.AcceptTcpClient());
			}
		}

		//site.xml を読む。res が書かれたコメントより多ければ残りを作る
		static void Load(string file) {
			XmlDocument d = new XmlDocument();
			d.Load(file);
			foreach (XmlElement e in d.SelectNodes("/site/account")) {
				Account a = new Account();
				a.Mail = e.GetAttribute("mail");
				a.Password = e.GetAttribute("password");
				a.Id = e.GetAttribute("id");
				a.Nickname = e.GetAttribute("nickname");
				a.Premium = e.GetAttribute("premium") == "1";
				accounts.Add(a);
			}
			foreach (XmlElement e in d.SelectNodes("/site/video")) {
				Video v = new Video();
				v.Id = e.GetAttribute("id");
				v.Num = int.Parse(v.Id.Substring(2));
				v.Thread = long.Parse(e.GetAttribute("thread"));
				v.Title = e.GetAttribute("title");
				v.Desc = e.GetAttribute("description");
				v.Length = int.Parse(e.GetAttribute("length"));
				v.Views = int.Parse(e.GetAttribute("views"));
				v.Mylists = int.Parse(e.GetAttribute("mylists"));
				v.Posted = e.GetAttribute("posted");
				v.PostedUnix = DateTimeOffset.Parse(v.Posted, CultureInfo.InvariantCulture).ToUnixTimeSeconds();
				v.Size = long.Parse(e.GetAttribute("size"));
				foreach (XmlElement t in e.SelectNodes("tag")) {
					v.Tags.Add(t.InnerText);
					v.Locked.Add(t.GetAttribute("lock") == "1");
				}
				v.Comments = ReadComments(e.SelectNodes("comment"));
				v.Owner = ReadComments(e.SelectNodes("owner"));
				int k = v.Comments.Count;
				int res = e.HasAttribute("res") ? int.Parse(e.GetAttribute("res")) : k;
				long date = v.PostedUnix;
				foreach (Comment c in v.Comments)
					date = Math.Max(date, c.Date);
				// When res is larger than the number of written comments, the remaining ones are
				// made up rather than taken from real posts. Each gets the text コメント followed by
				// its number. Dates are spaced 600 seconds apart after the latest known date, and
				// vpos values are spread evenly over the length. Worked example: k=2, res=5,
				// length 60 gives vpos values 1500, 3000 and 4500.
				for (int no = k + 1; no <= res; no++) {
					Comment c = new Comment();
					c.No = no;
					c.Vpos = (int)((long)(no - k) * v.Length * 100 / (res - k + 1));
					c.Date = date + (no - k) * 600;
					c.User = "u" + ((v.Num * 7919 + no * 104729) % 999983).ToString("x");
					c.Text = "コメント" + no;
					v.Comments.Add(c);
				}
				v.LastDate = date + Math.Max(0, res - k) * 600;
				videos.Add(v);
			}
		}

		static List<Comment> ReadComments(XmlNodeList nodes) {
			List<Comment> list = new List<Comment>();
			foreach (XmlElement e in nodes) {
				Comment c = new Comment();
				c.No = list.Count + 1;
				c.Vpos = int.Parse(e.GetAttribute("vpos"));
				c.Date = long.Parse(e.GetAttribute("date"));
				c.User = e.GetAttribute("user");
				c.Text = e.InnerText;
				list.Add(c);
			}
			return list;
		}

		//1接続 = 1リクエスト。CONNECT なら TLS の中のリクエストに答える
		static void Serve(object o) {
			TcpClient client = (TcpClient)o;
			try {
				using (client) {
					Stream s = client.GetStream();
					Request r = ReadRequest(s);
					if (r != null && r.Method == "CONNECT") {
						byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
						s.Write(ok, 0, ok.Length);
						SslStream ssl = new SslStream(s);
						ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
						s = ssl;
						r = ReadRequest(s);
					}
					if (r != null)
						Handle(s, r);
					s.Flush();
					s.Close();
				}
			}
			catch (Exception) {
			}
		}

		static string ReadLine(Stream s) {
			List<byte> b = new List<byte>();
			int c;
			while ((c = s.ReadByte()) >= 0 && c != '\n')
				b.Add((byte)c);
			if (c < 0 && b.Count == 0)
				return null;
			return Encoding.UTF8.GetString(b.ToArray()).TrimEnd('\r');
		}

		static Request ReadRequest(Stream s) {
			string line = ReadLine(s);
			if (string.IsNullOrEmpty(line))
				return null;
			string[] p = line.Split(' ');
			Request r = new Request();
			r.Method = p[0].ToUpperInvariant();
			string target = p.Length > 1 ? p[1] : "/";
			string h;
			while (!string.IsNullOrEmpty(h = ReadLine(s))) {
				int i = h.IndexOf(':');
				if (i > 0)
					r.Headers[h.Substring(0, i).Trim()] = h.Substring(i + 1).Trim();
			}
			int k = target.IndexOf("://");
			if (k >= 0) {
				target = target.Substring(k + 3);
				int slash = target.IndexOf('/');
				r.Host = slash < 0 ? target : target.Substring(0, slash);
				target = slash < 0 ? "/" : target.Substring(slash);
			}
			else if (r.Method == "CONNECT") {
				r.Host = target;
			}
			else {
				r.Host = Get(r.Headers, "Host");
			}
			r.Host = r.Host.Split(':')[0].ToLowerInvariant();
			int q = target.IndexOf('?');
			r.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
			r.Query = ParseForm(q < 0 ? "" : target.Substring(q + 1));
			if (Get(r.Headers, "Expect").ToLowerInvariant() == "100-continue") {
				byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
				s.Write(cont, 0, cont.Length);
			}
			int len;
			if (int.TryParse(Get(r.Headers, "Content-Length"), out len) && len > 0) {
				r.Body = new byte[len];
				int n = 0, got;
				while (n < len && (got = s.Read(r.Body, n, len - n)) > 0)
					n += got;
			}
			return r;
		}

		static Dictionary<string, string> ParseForm(string text) {
			Dictionary<string, string> d = new Dictionary<string, string>();
			foreach (string pair in text.Split('&')) {
				if (pair == "")
					continue;
				int i = pair.IndexOf('=');
				string name = i < 0 ? pair : pair.Substring(0, i);
				string value = i < 0 ? "" : pair.Substring(i + 1);
				d[Uri.UnescapeDataString(name.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
			}
			return d;
		}

		static string Get(Dictionary<string, string> d, string key) {
			string value;
			return d.TryGetValue(key, out value) ? value : "";
		}

		static Account SessionOf(Request r) {
			foreach (string part in Get(r.Headers, "Cookie").Split(';')) {
				string c = part.Trim();
				if (c.StartsWith("user_session=")) {
					lock (sessions) {
						Account a;
						if (sessions.TryGetValue(c.Substring(13), out a))
							return a;
					}
				}
			}
			return null;
		}

		//振り分け
		static void Handle(Stream s, Request r) {
			string host = r.Host, path = r.Path;
			if (host == "secure.nicovideo.jp" && path == "/secure/login") {
				Login(s, r);
				return;
			}
			if (host == "tn-skr.smilevideo.jp" && path == "/smile") {
				Thumbnail(s, ByNum(Get(r.Query, "i")));
				return;
			}
			if (host == "res.nicovideo.jp" && path == "/js/__utm.js") {
				Text(s, 200, "application/javascript", "var __utm_loaded = true;\n");
				return;
			}
			bool smile = host.StartsWith("smile-") && host.EndsWith(".nicovideo.jp");
			if (host != "www.nicovideo.jp" && host != "msg.nicovideo.jp" && !smile) {
				NotFound(s);
				return;
			}
			Account a = SessionOf(r);
			if (a == null) {
				Text(s, 403, "text/html", Page("403 Forbidden", "ログインしてください。"));
				return;
			}
			if (host == "msg.nicovideo.jp") {
				if (r.Method == "POST" && Regex.IsMatch(path, "^/[0-9]+/api/?$"))
					Messages(s, r);
				else
					NotFound(s);
			}
			else if (smile) {
				Video v = ByNum(Get(r.Query, "v").Split('.')[0]);
				if (path == "/smile" && v != null)
					VideoFile(s, v);
				else
					NotFound(s);
			}
			else if (path.StartsWith("/tag/"))
				Search(s, r, true, path.Substring(5));
			else if (path.StartsWith("/search/"))
				Search(s, r, false, path.Substring(8));
			else if (path == "/api/getflv")
				GetFlv(s, ById(Get(r.Query, "v")), a);
			else if (path == "/api/getwaybackkey") {
				long thread, now = Now();
				long.TryParse(Get(r.Query, "thread_id"), out thread);
				Text(s, 200, "text/plain", "waybackkey=" + now + "." + (((thread ^ now) % 1000003 * 2654435761L) & 0xffffffffL).ToString("x8"));
			}
			else if (path.StartsWith("/api/getthumbinfo/"))
				ThumbInfo(s, ById(path.Substring(18)));
			else if (path.StartsWith("/watch/") && ById(path.Substring(7)) != null) {
				Video v = ById(path.Substring(7));
				Text(s, 200, "text/html", Page(v.Title + " ‐ ニコニコ動画", "<h1>" + Esc(v.Title) + "</h1>\n<p>" + v.Desc + "</p>"),
					"Set-Cookie: nicohistory=" + v.Id + "%3A" + Now() + "; Domain=.nicovideo.jp; Path=/");
			}
			else if (path == "/img/__utm.gif")
				Send(s, 200, "image/gif", Picture(new Bitmap(1, 1), ImageFormat.Gif));
			else
				NotFound(s);
		}

		//1. ログイン
		static void Login(Stream s, Request r) {
			Dictionary<string, string> f = ParseForm(Encoding.UTF8.GetString(r.Body));
			string mail = Get(f, "mail"), password = Get(f, "password");
			Account a = accounts.Find(x => mail != "" && x.Mail == mail && x.Password == password);
			if (a == null) {
				Text(s, 200, "text/html", Page("ログイン", "メールアドレスまたはパスワードが間違っています。"));
				return;
			}
			string id = "user_session_" + a.Id + "_" + Guid.NewGuid().ToString("N");
			lock (sessions)
				sessions[id] = a;
			Text(s, 200, "text/html", Page("ログイン", Esc(a.Nickname) + " さん、ようこそ。"),
				"Set-Cookie: user_session=" + id + "; Domain=.nicovideo.jp; Path=/");
		}

		//2. タグ検索・単語検索
		static void Search(Stream s, Request r, bool byTag, string key) {
			List<Video> list = videos.FindAll(v => byTag ? v.Tags.Contains(key) :
				v.Title.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0 || Plain(v.Desc).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
			string sort = Get(r.Query, "sort");
			bool asc = Get(r.Query, "order") == "a";
			list.Sort((x, y) => {
				int c = SortKey(x, sort).CompareTo(SortKey(y, sort));
				if (c == 0)
					c = x.PostedUnix.CompareTo(y.PostedUnix);
				return asc ? c : -c;
			});
			int page;
			if (!int.TryParse(Get(r.Query, "page"), out page) || page < 1)
				page = 1;
			StringBuilder sb = new StringBuilder();
			sb.Append("<h1>" + (byTag ? "タグ" : "キーワード") + "「" + Esc(key) + "」の動画 " + list.Count + "件 (" + page + "ページ目)</h1>\n");
			for (int i = (page - 1) * PageSize; i < list.Count && i < page * PageSize; i++) {
				Video v = list[i];
				string title = Esc(OneLine(v.Title)), desc = Plain(v.Desc);
				if (desc.Length > 60)
					desc = desc.Substring(0, 60) + "…";
				sb.Append("<p><a href=\"watch/" + v.Id + "\"><img alt=\"" + title + "\" src=\"http://tn-skr.smilevideo.jp/smile?i=" + v.Num + "\" class=\"video_w96\"></a></p>\n");
				sb.Append("<p class=\"TXT10\"><nobr>再生：<strong class=\"vinfo_view\"  >" + v.Views + "</strong></nobr>　<nobr>コメント：<strong class=\"vinfo_res\"   >" + v.Comments.Count
					+ "</strong></nobr>　<nobr>マイリスト：<strong class=\"vinfo_mylist\">" + v.Mylists + "</strong></nobr></p>\n");
				sb.Append("<span class=\"vinfo_title\">" + title + "</span></a><br>\r\n<span class=\"vinfo_description\">" + Esc(desc) + "</span></p>\n");
				sb.Append("<strong class=\"vinfo_length\">" + Length(v.Length) + "</strong></p>\n");
			}
			Text(s, 200, "text/html", Page((byTag ? "タグ " : "キーワード ") + key + " ‐ ニコニコ動画", sb.ToString()));
		}

		static long SortKey(Video v, string sort) {
			switch (sort) {
				case "v": return v.Views;
				case "n": return v.LastDate;
				case "r": return v.Comments.Count;
				case "m": return v.Mylists;
				case "l": return v.Length;
				default: return v.PostedUnix;
			}
		}

		//3. サムネイル
		static void Thumbnail(Stream s, Video v) {
			if (v == null) {
				NotFound(s);
				return;
			}
			// The thumbnail is drawn on the fly rather than taken from a real image. It uses a
			// background colour derived from the video number, the id, and the first 12 characters
			// of the title.
			Bitmap b = new Bitmap(130, 100);
			using (Graphics g = Graphics.FromImage(b))
			using (Font f = new Font(FontFamily.GenericSansSerif, 10)) {
				g.Clear(Color.FromArgb(40 + v.Num * 37 % 150, 40 + v.Num * 71 % 150, 40 + v.Num * 113 % 150));
				g.DrawString(v.Id, f, Brushes.White, 6, 6);
				g.DrawString(v.Title.Substring(0, Math.Min(12, v.Title.Length)), f, Brushes.White, new RectangleF(6, 30, 118, 64));
			}
			Send(s, 200, "image/png", Picture(b, ImageFormat.Png));
		}

		static byte[] Picture(Bitmap b, ImageFormat format) {
			using (b)
			using (MemoryStream ms = new MemoryStream()) {
				b.Save(ms, format);
				return ms.ToArray();
			}
		}

		//4. 動画の場所 (Form1 は & で区切って位置で読む)
		static void GetFlv(Stream s, Video v, Account a) {
			if (v == null) {
				Text(s, 200, "text/plain", "error=invalid_v1&done=true");
				return;
			}
			Text(s, 200, "text/plain", "thread_id=" + v.Thread + "&l=" + v.Length
				+ "&url=http://smile-com" + (v.Num % 100) + ".nicovideo.jp/smile?v=" + v.Num + "." + (v.Thread * 7919 % 10000).ToString("0000")
				+ "&link=http://www.nicovideo.jp/watch/" + v.Id + "&ms=http://msg.nicovideo.jp/" + (v.Thread % 100)
				+ "&user_id=" + a.Id + "&is_premium=" + (a.Premium ? 1 : 0) + "&nickname=" + a.Nickname + "&time=" + Now() + "&done=true");
		}

		//6. コメント (fork="1" なら投稿者コメント)
		static void Messages(Stream s, Request r) {
			XmlDocument d = new XmlDocument();
			d.LoadXml(Encoding.UTF8.GetString(r.Body));
			XmlElement t = d.DocumentElement;
			string thread = t.GetAttribute("thread");
			int from;
			long tid;
			int.TryParse(t.GetAttribute("res_from"), out from);
			long.TryParse(thread, out tid);
			Video v = videos.Find(x => x.Thread == tid);
			List<Comment> all = v == null ? new List<Comment>() : t.GetAttribute("fork") == "1" ? v.Owner : v.Comments;
			StringBuilder sb = new StringBuilder();
			sb.Append("<packet><thread thread=\"" + Esc(thread) + "\" last_res=\"" + all.Count + "\" ticket=\"0x" + ((tid * 2654435761L) & 0xffffffffL).ToString("x8") + "\" />");
			foreach (Comment c in all) {
				if (from < 0 ? c.No <= all.Count + from : c.No < from)
					continue;
				sb.Append("<chat thread=\"" + Esc(thread) + "\" no=\"" + c.No + "\" vpos=\"" + c.Vpos + "\" date=\"" + c.Date + "\" user_id=\"" + Esc(c.User) + "\" mail=\"184\">" + Esc(c.Text) + "</chat>");
			}
			sb.Append("</packet>");
			Text(s, 200, "text/xml", sb.ToString());
		}

		//7. 動画情報 (Form1 は兄弟要素を順にたどる。空白ノードなし)
		static void ThumbInfo(Stream s, Video v) {
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings ws = new XmlWriterSettings();
			ws.OmitXmlDeclaration = true;
			using (XmlWriter w = XmlWriter.Create(sb, ws)) {
				w.WriteStartElement("nicovideo_thumb_response");
				if (v == null) {
					w.WriteAttributeString("status", "fail");
					w.WriteStartElement("error");
					w.WriteElementString("code", "NOT_FOUND");
					w.WriteElementString("description", "deleted or not found");
					w.WriteEndElement();
				}
				else {
					w.WriteAttributeString("status", "ok");
					w.WriteStartElement("thumb");
					int n = v.Comments.Count;
					string last = string.Join(" ", v.Comments.GetRange(Math.Max(0, n - 3), Math.Min(3, n)).ConvertAll(c => c.Text).ToArray());
					string[] f = { "video_id", v.Id, "title", v.Title, "description", v.Desc,
						"thumbnail_url", "http://tn-skr.smilevideo.jp/smile?i=" + v.Num, "first_retrieve", v.Posted,
						"length", Length(v.Length), "view_counter", v.Views.ToString(), "comment_num", n.ToString(),
						"mylist_counter", v.Mylists.ToString(), "last_res_body", last, "watch_url", "http://www.nicovideo.jp/watch/" + v.Id,
						"thumb_type", "video", "embeddable", "1" };
					for (int i = 0; i < f.Length; i += 2)
						w.WriteElementString(f[i], f[i + 1]);
					w.WriteStartElement("tags");
					w.WriteAttributeString("domain", "jp");
					for (int i = 0; i < v.Tags.Count && i < 10; i++) {
						w.WriteStartElement("tag");
						if (v.Locked[i])
							w.WriteAttributeString("lock", "1");
						w.WriteString(v.Tags[i]);
						w.WriteEndElement();
					}
					w.WriteEndElement();
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}
			Text(s, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + sb);
		}

		//9. 動画ファイル: FLV のヘッダと、番号から決まる疑似乱数
		static void VideoFile(Stream s, Video v) {
			// The body is Size bytes from Random seeded with the video number, with a fixed header
			// copied over the start. It is not real video data. The same number yields the same
			// bytes on a given runtime.
			byte[] body = new byte[v.Size];
			new Random(v.Num).NextBytes(body);
			byte[] head = { 0x46, 0x4c, 0x56, 0x01, 0x05, 0, 0, 0, 0x09, 0, 0, 0, 0 };
			Array.Copy(head, body, head.Length);
			Send(s, 200, "video/x-flv", body);
		}

		static Video ById(string id) {
			return videos.Find(v => v.Id == id);
		}

		static Video ByNum(string num) {
			return videos.Find(v => v.Num.ToString() == num);
		}

		static long Now() {
			return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		static string Length(int seconds) {
			return seconds / 60 + ":" + (seconds % 60).ToString("00");
		}

		static string OneLine(string text) {
			return text.Replace("\r", " ").Replace("\n", " ");
		}

		static string Plain(string html) {
			return OneLine(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")));
		}

		static string Esc(string text) {
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
		}

		static string Page(string title, string body) {
			return "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + Esc(title) + "</title></head><body>\n" + body + "\n</body></html>\n";
		}

		static void NotFound(Stream s) {
			Text(s, 404, "text/html", Page("404 Not Found", "ページが見つかりません。"));
		}

		static void Text(Stream s, int code, string type, string text, params string[] headers) {
			Send(s, code, type + "; charset=utf-8", new UTF8Encoding(false).GetBytes(text), headers);
		}

		static void Send(Stream s, int code, string type, byte[] body, params string[] headers) {
			StringBuilder sb = new StringBuilder();
			sb.Append("HTTP/1.1 " + code + (code == 200 ? " OK" : code == 403 ? " Forbidden" : " Not Found") + "\r\n");
			sb.Append("Content-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n");
			foreach (string h in headers)
				sb.Append(h + "\r\n");
			sb.Append("\r\n");
			byte[] head = Encoding.UTF8.GetBytes(sb.ToString());
			s.Write(head, 0, head.Length);
			for (int i = 0; i < body.Length; i += 16384)
				s.Write(body, i, Math.Min(16384, body.Length - i));
		}
	}
}
