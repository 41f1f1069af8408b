/*
 * Drives the main window of a video browsing client. A modal login fills the cookie container;
 * after that, tag and word searches fetch result pages and scrape them into the result list.
 * Choosing a video fetches its stream info, comment XML and metadata and hands them to a player
 * page in an embedded browser. Login gates most of this: the designer leaves the main split
 * container disabled, http_perse exists only after login, and most network methods do nothing
 * while cc holds no cookies. PlayMovie sets the now_play_* fields that the favorite and save
 * actions read later. Search pages and comment XML are cached under a log folder, and a background
 * worker accepts local TCP connections for the whole session.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using Microsoft.Win32;

namespace OpenNiCool {
	public partial class Form1 : Form {
		/// <summary>
		/// Metadata for one video, filled by get_thumb_info. The fields are read by position, in
		/// the order they are declared here, and every string stays null unless the response status
		/// is "ok".
		/// </summary>
		private class THUMB_INFO {
			public string thumb_response_status;
			public string video_id;
			public string title;
			public string description;
			public string thumbnail_url;
			public string first_retrieve;
			public string length;
			public string view_counter;
			public string comment_num;
			public string mylist_counter;
			public string last_res_body;
			public string watch_url;
			public string thumb_type;
			public string embeddable;
			/// <summary>
			/// Always allocated by the constructor, so set_tag can read the jp entries even when
			/// parsing stopped early.
			/// </summary>
			public TAGLIST taglist;

			public THUMB_INFO() {
				thumb_response_status = null;
				video_id = null;
				title = null;
				description = null;
				thumbnail_url = null;
				first_retrieve = null;
				length = null;
				view_counter = null;
				comment_num = null;
				mylist_counter = null;
				last_res_body = null;
				watch_url = null;
				thumb_type = null;
				embeddable = null;
				taglist = new TAGLIST();
			}
		};
		/// <summary>
		/// Tag lists for four domains. Only jp is shown by set_tag; the others are written only to
		/// the debug window.
		/// </summary>
		private class TAGLIST {
			public TAGS jp;
			public TAGS es;
			public TAGS de;
			public TAGS tw;

			public class TAGS {
				public int count;
				public TAG[] tag;

				public struct TAG {
					public bool Locked;
					public string text;
				}

				/// <summary>
				/// Fixed capacity of ten entries, matching the ten link labels. count records how
				/// many entries were actually filled; entries past count keep Locked false and a
				/// null text.
				/// </summary>
				public TAGS() {
					count = 0;
					tag = new TAG[10];
				}
			};

			public TAGLIST() {
				jp = new TAGS();
				es = new TAGS();
				de = new TAGS();
				tw = new TAGS();
			}
		}

		/// <summary>
		/// Parsed contents of tag.xml, loaded once at startup by treeList_Ref.
		/// </summary>
		XmlDocument taglist;
		public CookieContainer cc;
		/// <summary>
		/// Kept parallel to the twelve sort_type items added in Form1_Load, so the combo's
		/// SelectedIndex picks the query suffix. For example, index 4 on page 1 gives
		/// "?page=1&amp;sort=n&amp;order=d".
		/// </summary>
		private String[] sort_t = {
			"&sort=f&order=d",
			"&sort=f&order=a",
			"&sort=v&order=d",
			"&sort=v&order=a",
			"&sort=n&order=d",
			"&sort=n&order=a",
			"&sort=r&order=d",
			"&sort=r&order=a",
			"&sort=m&order=d",
			"&sort=m&order=a",
			"&sort=l&order=d",
			"&sort=l&order=a"
		};
		/// <summary>
		/// Set by a double-click and cleared by a single click and after each selection. While it
		/// is true, the next tag selection skips the file cache and fetches the page again.
		/// </summary>
		bool treeView_DoubleClicked;
		public debug debg;
		/// <summary>
		/// The registry value saved at load and written back on closing.
		/// </summary>
		private string ie_click_sound;
		public FavoriteClass favorite; 

		/// <summary>
		/// Set by PlayMovie from the thumb info. favorite_button_Click and Download_flv(0) read
		/// these fields, so they refer to the last video that played successfully.
		/// </summary>
		public string now_play_url;
		public string now_play_title;
		public string now_play_sm_number;

		/// <summary>
		/// Created only on a successful login. Callers rely on the cc.Count &gt; 0 checks to avoid
		/// using it before then.
		/// </summary>
		HTTP_PERSE http_perse;
		public Form1() {
			InitializeComponent();
		}
		private void Form1_Load(object sender, EventArgs e) {
			// Started first, so the local listener is already running when the player page is
			// requested further down.
			backgroundWorker1.RunWorkerAsync();

			taglist = treeList_Ref("tag.xml", treeView1, "タグ一覧");
			cc = new CookieContainer();

			// Empties the designer's placeholder texts until set_tag fills the labels for a played
			// video.
			tag1.Text = "";
			tag2.Text = "";
			tag3.Text = "";
			tag4.Text = "";
			tag5.Text = "";
			tag6.Text = "";
			tag7.Text = "";
			tag8.Text = "";
			tag9.Text = "";
			tag10.Text = "";


			sort_type.Items.Add("投稿日時が新しい");	//初期ソート設定
			sort_type.Items.Add("投稿日時が古い");
			sort_type.Items.Add("再生が多い");
			sort_type.Items.Add("再生が少ない");
			sort_type.Items.Add("コメントが新しい");
			sort_type.Items.Add("コメントが古い");
			sort_type.Items.Add("コメントが多い");
			sort_type.Items.Add("コメントが少ない");
			sort_type.Items.Add("マイリスト登録が多い");
			sort_type.Items.Add("マイリスト登録が少ない");
			sort_type.Items.Add("再生時間が長い");
			sort_type.Items.Add("再生時間が短い");
			// Index 4 selects the fifth sort_t suffix as the default order.
			sort_type.SelectedIndex = 4;

			RegistryKey regkey = Registry.CurrentUser.OpenSubKey("AppEvents\\Schemes\\Apps\\Explorer\\Navigating\\.current", true);			
			// Saves the current navigation sound and blanks it, so navigations in the embedded
			// browsers are silent. Form1_FormClosing writes the saved value back.
			ie_click_sound = (String)regkey.GetValue("");
			regkey.SetValue("", "");	//レジストリ読み込み及び削除
			axWebBrowser1.Navigate("http://localhost:2001/bin/flash.html");

			favorite = new FavoriteClass("favorite.xml");
			favorite.LoadTree(treeView2);	//お気に入り読み込み

			debg = new debug();
			// Showing and then hiding the window keeps one live instance whose text boxes collect
			// log output; clicking the status label shows it again.
			debg.Show();
			debg.Visible = false;	//デバック用

			// Brings the main form back to the front after the debug window was shown.
			Activate();

			// The subfolders are created only together with log itself. If log already exists,
			// missing subfolders are not added here.
			if(!Directory.Exists("log")) {
				Directory.CreateDirectory("log");
				Directory.CreateDirectory("log/search");
				Directory.CreateDirectory("log/xml");
				Directory.CreateDirectory("log/flv");
			}
		}

		private void Form1_Resize(object sender, EventArgs e) {
			// When the lower pane has shrunk to its minimum, the splitter moves so that the upper
			// search pane takes whatever height is left above 420 pixels.
			if(splitContainer4.Size.Height <= 420)
				splitContainer2.SplitterDistance = (splitContainer2.Size.Height - 420);


			// Makes the player pane 4/3 as wide as the lower panel's free height. With the
			// designer sizes this gives 419 - (31 + 4) = 384, and 384 * 4 / 3 = 512, which matches
			// Panel1MinSize.
			splitContainer5.SplitterDistance = ((splitContainer4.Size.Height - (splitContainer4.SplitterDistance + splitContainer4.SplitterWidth)) * 4) / 3;

		}


		/// <summary>
		/// Loads an XML file into a TreeView and returns the parsed document. A missing file is
		/// first created holding only an empty root element named rootname. The root node is added
		/// to tv and expanded, so callers must pass a tree that holds no other roots if they expect
		/// index 0 to be this one.
		/// </summary>
		public XmlDocument treeList_Ref(string fname, TreeView tv, string rootname) {
			XmlDocument LoadXml = new XmlDocument();

			XmlNode Root = LoadXml.DocumentElement;

			if(!File.Exists(fname)) {
				Root = LoadXml.CreateElement(rootname);
				LoadXml.AppendChild(Root);
				LoadXml.Save(fname);
			}
			LoadXml.Load(fname);
			Root = LoadXml.DocumentElement;

			TreeNode treeNode;
			treeNode = new TreeNode(Root.Name);
			tv.Nodes.Add(treeNode);
			RecursiveShowTree(Root, treeNode);
			tv.Nodes[0].Expand();

			return LoadXml;
		}

		//ログインボタン
		private void ログインLToolStripMenuItem_Click(object sender, EventArgs e) {
			// The dialog receives the current container and hands back a possibly new one. Only a
			// non-empty result counts as logged in.
			login log_form = new login();
			log_form.cc = cc;
			log_form.ShowDialog(Owner);
			cc = log_form.cc;
			if(cc.Count > 0) {
				onlineStatus.Text = "ログイン済み";
				log.Text = "(`・ω・´)きゅぴーん";


				http_perse = new HTTP_PERSE();
				http_perse.cc = cc;

				// Copies each session cookie to HTTP_PERSE.InternetSetCookie with a fixed far-off
				// expiry, so the embedded browsers can send the session too.
				CookieCollection cookies = cc.GetCookies(new Uri("https://secure.nicovideo.jp/secure/login?site=niconico"));

				for (int i = 0; i < cookies.Count; i++) {
					HTTP_PERSE.InternetSetCookie("http://nicovideo.jp/", null, cookies[i].Name + "=" + cookies[i].Value + ";Expires=sat, 21-Apr-2038 23:59:59");
				}

				// Loading a page into the description browser raises DownloadBegin, which attaches
				// the link click handler.
				axWebBrowser2.Navigate("http://localhost:2001/empty.html");
				// Unlocks the whole working area, which the designer disabled until login.
				splitContainer1.Enabled = true;
			}
		}

		//タグ一覧作成
		private void RecursiveShowTree(XmlNode Parentnode, TreeNode ParenttreeNode) {
			TreeNode DispTreeNode;	//はまった時の処理

			// Element names become node labels. Text nodes are skipped, so only the element
			// structure appears in the tree.
			foreach(XmlNode ChildNode in Parentnode.ChildNodes) {
				if (ChildNode.Name != "#text") {
					DispTreeNode = ParenttreeNode.Nodes.Add(ChildNode.Name);
					RecursiveShowTree(ChildNode, DispTreeNode);
				}
			}
		}

		//タグ検索
		public String search_tag(String tag_name) {
			// Returns the raw result page, or null when not logged in. The page number and the
			// sort order come from the pageNum and sort_type controls.
			String page;
			if (cc.Count > 0) {
				page = http_perse.send_get("http://www.nicovideo.jp/tag/" + tag_name, "?page=" + pageNum.Value.ToString() + sort_t[sort_type.SelectedIndex], log, "");
				return page;
			}
			else
				return null;
		}

		//単語検索
		public void search_word(String word_name) {
			String page;
			if(cc.Count > 0) {
				page = http_perse.send_get("http://www.nicovideo.jp/search/"+ word_name, "?page=" + pageNum.Value.ToString() + sort_t[sort_type.SelectedIndex], log, "");

				// Word search reuses the tag-page parser. Unlike search_tag, it writes nothing to
				// the cache.
				parse_tag(page);
			}
		}

		//検索
		public void parse_tag (string Source) {
			listView1.Items.Clear();
			debg.textBox2.Text += Source;

			// Each of the four patterns is matched on its own across the whole page. The loop
			// below advances all four together, so the nth match of each pattern is taken to
			// describe the same video.
			Match m1 = Regex.Match(Source, "<p><a href=\"watch/(?<href>.*)\"><img alt=\"(?<alt>.*)\" src=\"(?<src>.*)\" class=\"video_w96\"></a></p>");
			Match m2 = Regex.Match(Source, "<p class=\"TXT10\"><nobr>再生：<strong class=\"vinfo_view\"  >(?<play_count>.*)</strong></nobr>　<nobr>コメント：<strong class=\"vinfo_res\"   >(?<comment_count>.*)</strong></nobr>　<nobr>マイリスト：<strong class=\"vinfo_mylist\">(?<mylist_count>.*)</strong></nobr></p>");
			Match m3 = Regex.Match(Source, "<span class=\"vinfo_title\">(?<title>.*)</span></a><br>\r\n<span class=\"vinfo_description\">(?<comment>.*)</span></p>");
			Match m4 = Regex.Match(Source, "<strong class=\"vinfo_length\">(?<play_time>.*)</strong></p>");

			while (m1.Success) {
				// Entries whose id starts with "nm" are skipped, but all four matches still
				// advance, which keeps the patterns aligned.
				if (!m1.Groups["href"].Value.StartsWith("nm")) {
					// The blank first cell fills the narrow "!" column. The sub-items then follow
					// the column order: id, title, description, length, plays, comments, mylist
					// count.
					ListViewItem item = listView1.Items.Add("");
					item.SubItems.Add(m1.Groups["href"].Value);
					item.SubItems.Add(m3.Groups["title"].Value);
					item.SubItems.Add(m3.Groups["comment"].Value);
					item.SubItems.Add(m4.Groups["play_time"].Value);
					item.SubItems.Add(m2.Groups["play_count"].Value);
					item.SubItems.Add(m2.Groups["comment_count"].Value);
					item.SubItems.Add(m2.Groups["mylist_count"].Value);
				}
				m1 = m1.NextMatch();
				m2 = m2.NextMatch();
				m3 = m3.NextMatch();
				m4 = m4.NextMatch();
			}
		}

		//タグ一覧クリック
		private void treeView1_Click(object sender, EventArgs e) {
			treeView_DoubleClicked = false;
		}

		//タグ一覧ダブルクリック
		private void treeView1_DoubleClick(object sender, EventArgs e) {
			treeView_DoubleClicked = true;
		}

		//タグ一覧選択
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e) {
			if(treeView1.SelectedNode != null) {
				tagWord.Text = e.Node.Text;
				string tag;
				// A single click on a tag already fetched reads log/search/<tag> instead of the
				// network. A fresh fetch overwrites that file.
				if (!treeView_DoubleClicked && File.Exists("log/search/" + e.Node.Text)) {
					tag = File.ReadAllText("log/search/" + e.Node.Text);
				}
				else {
					tag = search_tag(e.Node.Text);
					File.WriteAllText("log/search/" + e.Node.Text, tag);
				}

				parse_tag(tag);
				treeView_DoubleClicked = false;
			}
		}

		//タグ検索ボタン
		private void show_tag_Click(object sender, EventArgs e) {
			parse_tag(search_tag(tagWord.Text));
		}

		//タグ検索文字入力
		private void tagWord_KeyPress(object sender, KeyPressEventArgs e) {
			if(e.KeyChar == '\r') {
				if(tagWord.Text != "") {
					parse_tag(search_tag(tagWord.Text));
				}
			}
		}
		//単語検索ボタン
		private void Search_Click(object sender, EventArgs e) {
			search_word(SearchWord.Text);
		}

		//単語検索文字入力
		private void SearchWord_KeyPress(object sender, KeyPressEventArgs e) {
			if(e.KeyChar == '\r') {
				if(SearchWord.Text != "") {
					search_word(SearchWord.Text);
				}
			}
		}

		//検索一覧クリック
		private void listView1_MouseClick(object sender, MouseEventArgs e) {
			if (listView1.SelectedItems.Count != 0) {
				if (e.Button == MouseButtons.Left) {
					//サムネイル表示
					this.pictureBox1.Visible = true;
					// Substring(2) drops the two-letter prefix of the id, so "sm9" asks for
					// thumbnail 9.
					pictureBox1.ImageLocation = "http://tn-skr.smilevideo.jp/smile?i=" + listView1.SelectedItems[0].SubItems[1].Text.Substring(2);
				}
			}
		}
		//動画選択
		private void listView1_MouseDoubleClick(object sender, MouseEventArgs e) {
			if(listView1.SelectedItems.Count != 0)
				PlayMovie(listView1.SelectedItems[0].SubItems[1].Text);
		}

		/// <summary>
		/// Treats the argument as seconds since the Unix epoch. The base DateTime has Kind
		/// Unspecified, which ToLocalTime treats as UTC before converting it to local time.
		/// </summary>
		System.DateTime UNIXTIME_TO_DATETIME(int unixTimeStamp) {
			System.DateTime unixBaseTime = new System.DateTime(1970, 01, 01);
			System.DateTime dt = unixBaseTime.AddSeconds(unixTimeStamp);
			dt = dt.ToLocalTime();
			return dt;
		}

		/// <summary>
		/// Plays one video by id, in a fixed order. It fetches stream info, downloads and saves
		/// both comment threads, reads the metadata, makes page requests whose cookies are then
		/// copied to the browser, and only then tells the player page to load. Any exception
		/// anywhere in the sequence ends up as text in the status label.
		/// </summary>
		public void PlayMovie(string sm_number) {

			if (cc.Count > 0) {
				try {
					urltBox.Text = "http://www.nicovideo.jp/watch/" + sm_number;
					pictureBox1.Visible = false;
					string[] flv_info = get_flv_info(sm_number);
					string url = flv_info[0];
					string thread = flv_info[1];
					string user_id = flv_info[2];
					// flv_info[3] is the length in seconds; integer division gives whole minutes.
					int movie_time = int.Parse(flv_info[3]) / 60; //再生時間
					int comment_num = 100; // 読み込み件数

					//再生時間が長いほどコメントをたくさん読み込む
					if (movie_time >= 10) {
						comment_num = 1000;
					}
					else if (movie_time >= 5) {
						comment_num = 500;
					}
					else if (movie_time >= 1) {
						comment_num = 250;
					}
					else {
						comment_num = 100;
					}

					log.Text = "(`A')読み込み中！...";
					// A negative res_from asks for the last comment_num comments of the thread.
					string post_data1 = "<thread res_from=\"-" + comment_num + "\" version=\"20061206\" thread=\"" + thread + "\" />";
					string Send_post_data1 = http_perse.send_post(Encoding.UTF8.GetBytes(post_data1), user_id, "/api/", urltBox.Text, log);
					// Saved under log/<id> so the player page can load it by the relative path
					// ../log/<id> passed below.
					File.WriteAllText("log/" + sm_number, Send_post_data1);

					// Same request with fork="1". Its result fills listView3 and the _fork file.
					string post_data2 = "<thread res_from=\"-" + comment_num + "\" fork=\"1\" version=\"20061206\" thread=\"" + thread + "\" />";
					string Send_post_data2 = http_perse.send_post(Encoding.UTF8.GetBytes(post_data2), user_id, "/api/", urltBox.Text, log);
					File.WriteAllText("log/" + sm_number + "_fork", Send_post_data2);
					debg.textBox2.Text += Send_post_data2;

					THUMB_INFO ThumbInfo = get_thumb_info(sm_number);//サムネイル情報獲得

					// Visiting the watch page and the two follow-up resources, each with the watch
					// page as referer, gathers cookies in the container. The loops below copy them
					// for the browser.
					http_perse.send_get(urltBox.Text, "", log, "");
					http_perse.send_get("http://res.nicovideo.jp", "/js/__utm.js", log, urltBox.Text);
					http_perse.send_get("http://www.nicovideo.jp", "/img/__utm.gif?utmwv=6.1&utmn=23423&utmsr=1920x1200&utmsc=32-bit&utmul=ja&utmje=1&utmjv=1.3&utmfl=9.0", log, urltBox.Text);


					CookieCollection cookies1 = http_perse.cc.GetCookies(new Uri(urltBox.Text));

					for (int i = 0; i < cookies1.Count; i++) {
						HTTP_PERSE.InternetSetCookie("http://nicovideo.jp/", null, cookies1[i].Name + "=" + cookies1[i].Value + ";Expires=sat, 21-Apr-2038 23:59:59");
					}

					CookieCollection cookies2 = http_perse.cc.GetCookies(new Uri("http://res.nicovideo.jp"));

					for (int i = 0; i < cookies2.Count; i++) {
						HTTP_PERSE.InternetSetCookie("http://nicovideo.jp/", null, cookies2[i].Name + "=" + cookies2[i].Value + ";Expires=sat, 21-Apr-2038 23:59:59");
					}

					CookieCollection cookies3 = http_perse.cc.GetCookies(new Uri("http://www.nicovideo.jp"));

					for (int i = 0; i < cookies3.Count; i++) {
						HTTP_PERSE.InternetSetCookie("http://nicovideo.jp/", null, cookies3[i].Name + "=" + cookies3[i].Value + ";Expires=sat, 21-Apr-2038 23:59:59");
					}
				
					
					object flags = new object();
					object headers = "Referer: " + urltBox.Text;
					// With checkBox2 checked, the player gets an empty comment path and so loads
					// no comments.
					if (checkBox2.Checked) {
						axWebBrowser1.Navigate("Javascript:document[\"flash\"].onLoad(\"" + url + "\",\"\");", ref flags, ref flags, ref flags, ref headers);
					}

					else {
						axWebBrowser1.Navigate("Javascript:document[\"flash\"].onLoad(\"" + url + "\",\"../log/" + sm_number + "\",\"../log/" + sm_number + "_fork\");", ref flags, ref flags, ref flags, ref headers);
					}

					axWebBrowser1.Focus();

					now_play_title = ThumbInfo.title;
					now_play_url = ThumbInfo.watch_url;
					now_play_sm_number = ThumbInfo.video_id;
					Text = now_play_sm_number + ": " + ThumbInfo.title;
					Text += " Server:" + url.Substring(7).Split('.')[0];
					Text += " - OpenNiCool";
					set_tag(ThumbInfo);

					mshtml.IHTMLDocument2 doc = (mshtml.IHTMLDocument2)axWebBrowser2.Document;
					doc.designMode = "On";
					// Converts <br> to newlines and escapes every angle bracket, so the
					// description shows as plain text. The Regex.Replace then restores only
					// anchors whose href is http or https, keeping their link text.
					doc.write(Regex.Replace(ThumbInfo.description.Replace("<br>", "\n").Replace("<", "&lt;").Replace(">", "&gt;"), "&lt;a href=\"(https?://[^\"]*)\".*?&gt;(.*?)&lt;/a&gt;", "<a href=\"$1\">$2</a>"));	//リンクのほかは文字として書く
					doc.close();
					doc.designMode = "Off";

					showCommentList(Send_post_data1, Send_post_data2);

					info_playingmovie.Text = "再生数: " + ThumbInfo.view_counter + "  コメント: " + ThumbInfo.comment_num + "  マイリスト: " + ThumbInfo.mylist_counter + "  ";
					info_playingmovie.Visible = true;

				}
				catch (Exception e) {
					log.Text = e.ToString();
				}
			}
		}

		//コメントより、総合コメントをlistView2、投稿者をlistView3に表示
		private void showCommentList(string xml_data, string xml_data_fork) {
			// Fills the two comment lists from the two thread responses. Only "chat" children of
			// the "packet" root become rows. vpos is read in hundredths of a second. For example,
			// vpos 367512 is 3675.12 s and shows as 1:01:15.12.
			listView2.Items.Clear();
			listView3.Items.Clear();
			XmlDocument doc = new XmlDocument();

			doc.LoadXml(xml_data);
			foreach (XmlNode ChildNode in doc["packet"].ChildNodes) {
				if (ChildNode.Name == "chat") {
					ListViewItem item = listView2.Items.Add(ChildNode.InnerText);
					double sec = double.Parse(ChildNode.Attributes["vpos"].Value) / 100.0;
					string hour = "" + (int)sec / 60 / 60;
					// Minutes within the hour: 61 total minutes minus 1 * 60 leaves 1, which is
					// padded to "01".
					string minute = "" + ((int)sec / 60 - int.Parse(hour) * 60);
					if (int.Parse(minute) < 10)
						minute = "0" + minute;
					string second = "" + (int)sec % 60;
					if (int.Parse(second) < 10)
						second = "0" + second;
					string centisecond = "" + (int)Math.Round((sec % 1) * 100, 0);
					if (int.Parse(centisecond) < 10)
						centisecond = "0" + centisecond;
					item.SubItems.Add(hour + ":" + minute + ":" + second + "." + centisecond);
					DateTime dt = UNIXTIME_TO_DATETIME(int.Parse(ChildNode.Attributes["date"].Value));
					item.SubItems.Add(dt.ToLongTimeString() + " " + dt.ToShortDateString());
					item.SubItems.Add(ChildNode.Attributes["no"].Value);
					item.SubItems.Add(ChildNode.Attributes["user_id"].Value);
				}
			}


			doc.LoadXml(xml_data_fork);

			foreach (XmlNode ChildNode in doc["packet"].ChildNodes) {
				if (ChildNode.Name == "chat") {
					// The poster's thread gets the same formatting but no user id column, matching
					// listView3's four columns.
					ListViewItem item = listView3.Items.Add(ChildNode.InnerText);
					double sec = double.Parse(ChildNode.Attributes["vpos"].Value) / 100.0;
					string hour = "" + (int)sec / 60 / 60;
					string minute = "" + ((int)sec / 60 - int.Parse(hour) * 60);
					if (int.Parse(minute) < 10)
						minute = "0" + minute;
					string second = "" + (int)sec % 60;
					if (int.Parse(second) < 10)
						second = "0" + second;
					string centisecond = "" + (int)Math.Round((sec % 1) * 100, 0);
					if (int.Parse(centisecond) < 10)
						centisecond = "0" + centisecond;
					item.SubItems.Add(hour + ":" + minute + ":" + second + "." + centisecond);
					DateTime dt = UNIXTIME_TO_DATETIME(int.Parse(ChildNode.Attributes["date"].Value));
					item.SubItems.Add(dt.ToLongTimeString() + " " + dt.ToShortDateString());
					item.SubItems.Add(ChildNode.Attributes["no"].Value);
				}
			}
		}

		private void listView2_SelectedIndexChanged(object sender, EventArgs e) {

		}


		//動画ファイル情報取得
		string[] get_flv_info(string sm_number) {
			// Returns null when not logged in or when the request returns null. Otherwise it
			// returns four values taken from fixed positions in the &-separated response: [0] the
			// stream url, [1] the thread id, [2] the user id and [3] the length in seconds. Each
			// value is the field with a fixed-length prefix cut off.
			if (cc.Count > 0) {
				String[] matches = new String[4];

				string page = http_perse.send_get("http://www.nicovideo.jp/api/getflv", "?v=" + sm_number, log, "");
				if(page == null)
					return null;
				else {
					string[] flv_info1 = page.Split('&');
					string wayback_key = "";
					// If field 6, once its prefix is cut, equals "1", an extra key request is sent
					// using field 0 as the query. The reply is only written to the debug window.
					if (flv_info1[6].Substring(11, flv_info1[6].Length - 11) == "1") {
						wayback_key = http_perse.send_get("http://www.nicovideo.jp/api/getwaybackkey", "?" + flv_info1[0], log, "");
					}

					debg.textBox1.Text += "\r\n\r\n";
					debg.textBox1.Text += sm_number + "\r\nflv_infomation Volume = " + flv_info1.Length + "\r\n";
					for (int i = 0; i < flv_info1.Length; i++) {
						debg.textBox1.Text += i + ": ";
						debg.textBox1.Text += flv_info1[i];
						debg.textBox1.Text += "\r\n";
					}
					debg.textBox1.Text += wayback_key + "\r\n";
					matches[0] = flv_info1[2].Substring(4, flv_info1[2].Length - 4);
					matches[2] = flv_info1[4].Substring(3, flv_info1[4].Length - 3);
					matches[1] = flv_info1[0].Substring(10, flv_info1[0].Length - 10);
					matches[3] = flv_info1[1].Substring(2, flv_info1[1].Length - 2);	//動画再生時間
					return matches;
				}
			}
			return null;
		}

		//動画のタグなどのサムネイル情報取得
		THUMB_INFO get_thumb_info(string sm_number) {
			THUMB_INFO thumb_info = new THUMB_INFO();

			string page = http_perse.send_get("http://www.nicovideo.jp/api/getthumbinfo/", sm_number, log, "");
			debg.textBox2.Text += page;

			XmlDocument doc = new XmlDocument();

			// XmlDocument drops whitespace-only text nodes by default, so the FirstChild and
			// NextSibling walk below steps from element to element.
			doc.LoadXml(page);

			XmlNode root = doc.DocumentElement;
			thumb_info.thumb_response_status = root.Attributes.GetNamedItem("status").Value;

			if (thumb_info.thumb_response_status == "ok") {

				// Moves to the first field element. From here each NextSibling reads the next
				// field in a fixed order, so a response with fields in a different order fills the
				// wrong members.
				root = root.FirstChild;
				root = root.FirstChild;
				thumb_info.video_id = root.FirstChild.InnerText;
				root = root.NextSibling;
				thumb_info.title = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.description = root.InnerText;
				root = root.NextSibling;
				thumb_info.thumbnail_url = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.first_retrieve = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.length = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.view_counter = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.comment_num = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.mylist_counter = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.last_res_body = root.InnerText;
				root = root.NextSibling;
				thumb_info.watch_url = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.thumb_type = root.FirstChild.Value;
				root = root.NextSibling;
				thumb_info.embeddable = root.FirstChild.Value;
				root = root.NextSibling;

				// Reads each tags element by its domain attribute. Each branch records the child
				// count, stores the text of every child and whether it carries a lock attribute,
				// then stops on the last child so that ParentNode returns to the tags element.
				do {

					if (root.Attributes.GetNamedItem("domain").Value == "jp") {

						thumb_info.taglist.jp.count = root.ChildNodes.Count;
						root = root.FirstChild;

						for (int i = 0; i < thumb_info.taglist.jp.count; i++) {
							if (root.Attributes.GetNamedItem("lock") != null) {
								thumb_info.taglist.jp.tag[i].Locked = true;
							}
							else {
								thumb_info.taglist.jp.tag[i].Locked = false;
							}
							thumb_info.taglist.jp.tag[i].text = root.FirstChild.Value;

							if(thumb_info.taglist.jp.count - i != 1)
								root = root.NextSibling;
						}
					}

					else if (root.Attributes.GetNamedItem("domain").Value == "es") {
						thumb_info.taglist.es.count = root.ChildNodes.Count;
						root = root.FirstChild;

						for (int i = 0; i < thumb_info.taglist.es.count; i++) {
							if (root.Attributes.GetNamedItem("lock") != null) {
								thumb_info.taglist.es.tag[i].Locked = true;
							}
							else {
								thumb_info.taglist.es.tag[i].Locked = false;
							}
							thumb_info.taglist.es.tag[i].text = root.FirstChild.Value;

							if(thumb_info.taglist.es.count - i != 1)
								root = root.NextSibling;
						}
					}

					else if (root.Attributes.GetNamedItem("domain").Value == "de") {
						thumb_info.taglist.de.count = root.ChildNodes.Count;
						root = root.FirstChild;

						for (int i = 0; i < thumb_info.taglist.de.count; i++) {
							if (root.Attributes.GetNamedItem("lock") != null) {
								thumb_info.taglist.de.tag[i].Locked = true;
							}
							else {
								thumb_info.taglist.de.tag[i].Locked = false;
							}
							thumb_info.taglist.de.tag[i].text = root.FirstChild.Value;

							if(thumb_info.taglist.de.count - i != 1)
								root = root.NextSibling;
						}
					}

					else if (root.Attributes.GetNamedItem("domain").Value == "tw") {
						thumb_info.taglist.tw.count = root.ChildNodes.Count;
						root = root.FirstChild;

						for (int i = 0; i < thumb_info.taglist.tw.count; i++) {
							if (root.Attributes.GetNamedItem("lock") != null) {
								thumb_info.taglist.tw.tag[i].Locked = true;
							}
							else {
								thumb_info.taglist.tw.tag[i].Locked = false;
							}
							thumb_info.taglist.tw.tag[i].text = root.FirstChild.Value;

							if(thumb_info.taglist.tw.count - i != 1)
								root = root.NextSibling;
						}
					}

					root = root.ParentNode;
					if(root.NextSibling != null)
						root = root.NextSibling;


				} while (root.NextSibling != null);

			}

			debg.textBox1.Text += "\r\nstatus = " + thumb_info.thumb_response_status + "\r\n";
			debg.textBox1.Text += "video_id = " + thumb_info.video_id + "\r\n";
			debg.textBox1.Text += "title = " + thumb_info.title + "\r\n";
			debg.textBox1.Text += "description = " + thumb_info.description + "\r\n";
			debg.textBox1.Text += "thumbnail_url = " + thumb_info.thumbnail_url + "\r\n";
			debg.textBox1.Text += "first_retrieve = " + thumb_info.first_retrieve + "\r\n";
			debg.textBox1.Text += "length = " + thumb_info.length + "\r\n";
			debg.textBox1.Text += "view_counter = " + thumb_info.view_counter + "\r\n";
			debg.textBox1.Text += "comment_num = " + thumb_info.comment_num + "\r\n";
			debg.textBox1.Text += "mylist_counter = " + thumb_info.mylist_counter + "\r\n";
			debg.textBox1.Text += "last_res_body = " + thumb_info.last_res_body + "\r\n";
			debg.textBox1.Text += "watch_url = " + thumb_info.watch_url + "\r\n";
			debg.textBox1.Text += "thumb_type = " + thumb_info.thumb_type + "\r\n";
			debg.textBox1.Text += "embeddable = " + thumb_info.embeddable + "\r\n";

			for (int i = 0; i < thumb_info.taglist.jp.count; i++) {
				debg.textBox1.Text += "[jp]tag" + (i + 1) + " = " + thumb_info.taglist.jp.tag[i].text
				+ " " + thumb_info.taglist.jp.tag[i].Locked + "\r\n";
			}
			for (int i = 0; i < thumb_info.taglist.es.count; i++) {
				debg.textBox1.Text += "[es]tag" + (i + 1) + " = " + thumb_info.taglist.es.tag[i].text
				+ " " + thumb_info.taglist.es.tag[i].Locked + "\r\n";
			}
			for (int i = 0; i < thumb_info.taglist.de.count; i++) {
				debg.textBox1.Text += "[de]tag" + (i + 1) + " = " + thumb_info.taglist.de.tag[i].text
				+ " " + thumb_info.taglist.de.tag[i].Locked + "\r\n";
			}
			for (int i = 0; i < thumb_info.taglist.tw.count; i++) {
				debg.textBox1.Text += "[tw]tag" + (i + 1) + " = " + thumb_info.taglist.tw.tag[i].text
				+ " " + thumb_info.taglist.tw.tag[i].Locked + "\r\n";
			}

			return thumb_info;
		}


		// タグ表示部分
		private void set_tag(THUMB_INFO thumb_info) {
			// Places the ten labels in up to two rows. Each label follows the previous one with a
			// 5 px gap while it still ends left of favorite_button; otherwise it wraps to the row
			// at top 15, left 4. A label after a wrapped one stays on that row because it copies
			// the previous Top.
			LinkLabel[] tag = new LinkLabel[] { tag1, tag2, tag3, tag4, tag5, tag6, tag7, tag8, tag9, tag10 };
			
			
			for (int i = 0; i < 10; i++) {
				// Locked tags are wrapped in "[ ]". tag1_LinkClicked strips these brackets again
				// before searching.
				if (thumb_info.taglist.jp.tag[i].Locked)
					tag[i].Text = "[ " + thumb_info.taglist.jp.tag[i].text + " ]";
				else
					tag[i].Text = thumb_info.taglist.jp.tag[i].text;

				if (i == 0) {
					tag[i].Left = 0;
					tag[i].Top = 0;
				}
				else if (tag[i-1].Right + 5 + tag[i].Width < favorite_button.Left) {
					tag[i].Left = tag[i-1].Right + 5;
					tag[i].Top = tag[i-1].Top;
				}
				else {
					tag[i].Top = 15;
					tag[i].Left = 4;
				}

			}
		}

		public void draw_string(string str) {
			
		}


		//URL入力
		private void urltBox_KeyPress(object sender, KeyPressEventArgs e) {
			if(e.KeyChar == '\r') {
				if(urltBox.Text != "") {
					// Keeps the text after the last '/', so a watch address ending in /sm9 plays
					// sm9. Text without any slash gives an index of 0 and is used whole.
					PlayMovie(urltBox.Text.Substring(urltBox.Text.LastIndexOf('/') + 1));
				}
			}
		}

		/// <summary>
		/// Both the button and the result list's context-menu item run this handler, and both store
		/// the currently playing video, not the selected row.
		/// </summary>
		private void favorite_button_Click(object sender, EventArgs e) {
			if(urltBox.Text.Length > 1) {
				favorite.setFavorite(now_play_title, now_play_url);
				treeView2.Nodes.Clear();
				favorite.LoadTree(treeView2);
			}
		}

		//ドラッグで移動
		Point mousePoint;
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				// Shifting by the offset from the grab point keeps that point under the cursor
				// while dragging.
				this.pictureBox1.Left += (e.X - this.mousePoint.X);
				this.pictureBox1.Top += (e.Y - this.mousePoint.Y);
			}
		}
		private void pictureBox1_MouseDown(object sender, MouseEventArgs e) {
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				this.mousePoint = new Point(e.X, e.Y);
				this.pictureBox1.Focus();
			}
		}
		//ダブルクリックで非表示
		private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e) {
			this.pictureBox1.Visible = false;
		}

		//サーバ関係
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
			// Runs on the worker thread so the blocking accept never stalls the UI. Each accepted
			// client is served on its own new thread.
			Server server = new Server();

			while(true) {
				TcpClient client = server.listener.AcceptTcpClient();
				Thread thread = new Thread(new ParameterizedThreadStart(server.serve_client));
				thread.Start(client);
			}
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
			// Cancelling on an empty selection also means saveFlv_Click only runs with a selected
			// row, which Download_flv(1) indexes directly.
			if(listView1.SelectedItems.Count == 0)
				e.Cancel = true;
		}


		private void axWebBrowser1_UpdatePageStatus(object sender, AxSHDocVw.DWebBrowserEvents2_UpdatePageStatusEvent e) {

		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
			RegistryKey regkey = Registry.CurrentUser.OpenSubKey("AppEvents\\Schemes\\Apps\\Explorer\\Navigating\\.current", true);            
			regkey.SetValue("", ie_click_sound);	//IEのクリック音を元に戻す
		}

        bool ent_onclick(mshtml.IHTMLEventObj e) {
				// toString of an anchor gives its href. A watch link ending in sm plus digits
				// plays the link's visible text as the id. Returning false keeps the browser from
				// following the link; any other click goes through.
				if (Regex.IsMatch(e.srcElement.toString(), "http://www.nicovideo.jp/watch/sm[0-9]+$")) {
					urltBox.Text = e.srcElement.toString();
					PlayMovie(e.srcElement.innerText);
					return false;
				}
				return true;
		}
		private void saveFlv_Click(object sender, EventArgs e) {
			Download_flv(1);
		}

		/// <summary>
		/// Num_place 0 saves the video now playing and 1 saves the selected result row. The default
		/// file name is the title, or the id when the title holds characters that are invalid in
		/// file names. Cancelling the dialog stops before any request. The Progress window receives
		/// the session, referer, stream url and file name and is shown without blocking.
		/// </summary>
		private void Download_flv(int Num_place) {
			try {
				saveFileDialog1.Filter = "FlashVideo files (*.flv)|*.flv|All files (*.*)|*.*";
				char[] c = Path.GetInvalidFileNameChars();

				if (Num_place == 0) {
					if (now_play_title.IndexOfAny(c) != -1)
						saveFileDialog1.FileName = now_play_sm_number;
					else
						saveFileDialog1.FileName = now_play_title;
				}
				else if (Num_place == 1) {
					if (listView1.SelectedItems[0].SubItems[2].Text.IndexOfAny(c) != -1)
						saveFileDialog1.FileName = listView1.SelectedItems[0].SubItems[1].Text;
					else
						saveFileDialog1.FileName = listView1.SelectedItems[0].SubItems[2].Text;
				}

				DialogResult result = saveFileDialog1.ShowDialog(this);
				if (result != DialogResult.OK)
					return;


				string sm_number = null;
				if (Num_place == 0)
					sm_number = now_play_sm_number;
				else if (Num_place == 1)
					sm_number = listView1.SelectedItems[0].SubItems[1].Text;

				string url = "http://www.nicovideo.jp/watch/" + sm_number;

				string[] flv_info = get_flv_info(sm_number);
				string flv_url = flv_info[0];

				Progress Pr = new Progress();
				Pr.http_perse = this.http_perse;
				Pr.referer = url;
				Pr.flv_url = flv_url;
				Pr.f_name = saveFileDialog1.FileName;
				Pr.Show(this);
			}
			catch (Exception e) {
				MessageBox.Show(e.ToString());
			}
		}
		private void showProxyConf_Click(object sender, EventArgs e) {
			Proxy proxy = new Proxy();
			proxy.ShowDialog(this);
		}


		private void treeView2_AfterSelect(object sender, TreeViewEventArgs e) {
			// The favorite's stored URL is looked up by the node's text, and its last path segment
			// is played as the id.
			urltBox.Text = favorite.getFavorite(e.Node.Text);
			PlayMovie(urltBox.Text.Substring(urltBox.Text.LastIndexOf('/') + 1));
		}

		private void favoriteDelete_Click(object sender, EventArgs e) {
			// Deletes by node text, then rebuilds the whole tree from the favorites store.
			favorite.deleteFavorite(treeView2.SelectedNode.Text);
			treeView2.Nodes.Clear();
			favorite.LoadTree(treeView2);
		}

		//タグクリック
		private void tag1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Shared by all ten tag labels. The regex turns "[ abc ]" back into "abc" and leaves
			// unlocked tags unchanged.
			LinkLabel link = (LinkLabel)sender;
			debg.textBox2.Text += link.Text;
			tagWord.Text = Regex.Replace(link.Text, "^\\[ (.*) \\]$", "$1");
			parse_tag(search_tag(tagWord.Text));
		}



		private void checkBox2_CheckedChanged(object sender, EventArgs e) {

		}

		private void log_Click(object sender, EventArgs e) {
			debg.Visible = true;
		}

		private void button1_Click(object sender, EventArgs e) {
			Download_flv(0);
		}

		private void 終了QToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}

		private void axWebBrowser2_Enter(object sender, EventArgs e) {

		}

		private void axWebBrowser2_DownloadBegin(object sender, EventArgs e) {
			((mshtml.HTMLDocumentEvents2_Event)axWebBrowser2.Document).onclick += new mshtml.HTMLDocumentEvents2_onclickEventHandler(ent_onclick);
		}

		private void pictureBox1_Click(object sender, EventArgs e) {

		}

		private void axWebBrowser1_Enter(object sender, EventArgs e) {
			// Focusing the player hides the floating thumbnail so it does not cover the video.
			if(pictureBox1.Visible)
				pictureBox1.Visible = false;
		}

		private void button2_Click(object sender, EventArgs e) {

		}

		private void 多目的タブリストを非表示ToolStripMenuItem_Click(object sender, EventArgs e) {

			// Collapsing or showing the left tab pane changes the space available below, so the
			// player width is recomputed afterwards with the same 4:3 formula.
			if(splitContainer1.Panel1Collapsed) {
				多目的タブリストを非表示ToolStripMenuItem.Text = "多目的タブリストを非表示";
				splitContainer1.Panel1Collapsed = false;
			}
			else {
				多目的タブリストを非表示ToolStripMenuItem.Text = "多目的タブリストを表示";
				splitContainer1.Panel1Collapsed = true;
			}
			
			splitContainer5.SplitterDistance = ((splitContainer4.Size.Height - (splitContainer4.SplitterDistance + splitContainer4.SplitterWidth)) * 4) / 3;

		}

		private void 検索リストを非表示ToolStripMenuItem_Click(object sender, EventArgs e) {
			if(splitContainer2.Panel1Collapsed) {
				検索リストを非表示ToolStripMenuItem.Text = "検索リストを非表示";
				splitContainer2.Panel1Collapsed = false;
			}
			else {
				検索リストを非表示ToolStripMenuItem.Text = "検索リストを表示";
				splitContainer2.Panel1Collapsed = true;
			}
			// Here the 22 pixels of the status strip are also kept below the fixed lower area. For
			// example, a height of 667 gives a distance of 667 - 442 = 225.
			if(splitContainer4.Size.Height <= 420)
				splitContainer2.SplitterDistance = (splitContainer2.Size.Height - 420 - 22);

			splitContainer5.SplitterDistance = ((splitContainer4.Size.Height - (splitContainer4.SplitterDistance + splitContainer4.SplitterWidth)) * 4) / 3;

		}

		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {

		}

		private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e) {
			// Moving the splitter by hand is undone in the same way once the lower pane reaches
			// its minimum height.
			if(splitContainer4.Size.Height <= 420)
				splitContainer2.SplitterDistance = (splitContainer2.Size.Height - 420 - 22);

			splitContainer5.SplitterDistance = ((splitContainer4.Size.Height - (splitContainer4.SplitterDistance + splitContainer4.SplitterWidth)) * 4) / 3;
		}

		private void splitContainer5_SplitterMoved(object sender, SplitterEventArgs e) {
		}

		private void splitContainer4_Panel1_Paint(object sender, PaintEventArgs e) {

		}

		private void label3_Click(object sender, EventArgs e) {

		}

		private void Engine再起動ToolStripMenuItem_Click(object sender, EventArgs e) {
			// Reloads the player page, which resets the player without logging out.
			axWebBrowser1.Refresh();
		}

		private void label3_Click_1(object sender, EventArgs e) {

		}

		private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

		}
	}
}
