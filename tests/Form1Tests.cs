/*
 * Drives the real Form1 window as a user would, with NUnit: each test gets a fresh working folder,
 * opens the form, finds controls by their designer names, clicks menu items or raises protected
 * input handlers through reflection, then reads list columns, status text, tree nodes and files on
 * disk. Modal dialogs (login, proxy, save) are answered by a polling timer that must be armed
 * before the click that opens them. Open sets the shared form field that TearDown later closes, so
 * every test opens the form, directly or through OpenLoggedIn, before it ends.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace OpenNiCool.Tests {
	//OpenNiCool を人が使うように動かす: コントロールを名前で探してクリックし、一覧を読む。
	//サイトの代役がプロキシの先で動いていること(stubs/with-site)が前提。
	[TestFixture]
	public class Form1Tests {
		/// <summary>
		/// Tests compare these titles with the window title, the favourites tree and the save
		/// dialog's file box, so they must match what the site returns for those ids.
		/// </summary>
		const string Sm9Title = "新・豪血寺一族 -煩悩解放 - レッツゴー！陰陽師";
		const string Sm10Title = "初音ミク オリジナル曲「はじまりのうた」";
		/// <summary>
		/// Set by Open; the favourites test replaces it with a second instance after closing the
		/// first.
		/// </summary>
		Form1 form;

		//作業フォルダ: OpenNiCool.exe のフォルダにあるファイルを新しいフォルダに置く
		[SetUp]
		public void SetUp() {
			string exe = AppDomain.CurrentDomain.BaseDirectory;
			// The Guid gives each test its own folder, so favourites, cookies and logs written by
			// one test are not seen by the next.
			string dir = Path.Combine(Path.GetTempPath(), "OpenNiCool-" + Guid.NewGuid());
			// File.Copy does not create folders, so bin must exist before bin/flash.html is copied
			// into it.
			Directory.CreateDirectory(Path.Combine(dir, "bin"));
			foreach (string name in new[] { "tag.xml", "empty.html", "bin/flash.html" })
				File.Copy(Path.Combine(exe, name), Path.Combine(dir, name));
			// Form1 reads and writes relative paths such as favorite.xml, log/... and
			// wininet-cookies.txt, so this must be set before Open.
			Environment.CurrentDirectory = dir;
		}

		[TearDown]
		public void TearDown() {
			// A test may already have disposed the form, for example through the quit menu, so
			// Close runs only on a live one.
			if (!form.IsDisposed)
				form.Close();
			// ToArray takes a snapshot first, because disposing a form removes it from OpenForms
			// during the loop; leftover windows such as the progress or debug window go too.
			foreach (Form other in Application.OpenForms.Cast<Form>().ToArray())
				other.Dispose();
		}

		void Open() {
			form = new Form1();
			form.Show();
			// Pumps messages that Show queued, such as the Shown event, so start-up work is done
			// before a test reads controls.
			Application.DoEvents();
		}

		/// <summary>
		/// The defaults are the pair the site accepts; the login test shows a wrong password leaves
		/// the form logged out.
		/// </summary>
		void OpenLoggedIn(string mail = "nico@example.com", string password = "nicopass") {
			Open();
			Login(mail, password);
		}

		static T Find<T>(Control parent, string name) where T : Control {
			// Searching all children reaches controls nested in panels and tabs; indexing [0]
			// throws when no control has that name, so a renamed control fails the test here.
			return (T)parent.Controls.Find(name, true)[0];
		}

		ToolStripItem Item(string strip, string name) {
			return Item(Find<ToolStrip>(form, strip).Items, name);
		}

		/// <summary>
		/// Depth-first: for each item its own name is checked, then a menu item's drop-down is
		/// searched before moving to the next sibling. Non-menu items such as status labels have no
		/// children. Returns null when nothing matches, so the caller fails on use.
		/// </summary>
		static ToolStripItem Item(ToolStripItemCollection items, string name) {
			foreach (ToolStripItem item in items) {
				ToolStripMenuItem menu = item as ToolStripMenuItem;
				ToolStripItem found = item.Name == name ? item : menu == null ? null : Item(menu.DropDownItems, name);
				if (found != null)
					return found;
			}
			return null;
		}

		string Status(string name) {
			return Item("statusStrip1", name).Text;
		}

		//ペインの中のブラウザ(表示されたアドレスと文書)
		LinkLabel Browser(string splitContainer) {
			// The first LinkLabel in Panel1 wins, so the control order in that panel matters.
			return Find<SplitContainer>(form, splitContainer).Panel1.Controls.OfType<LinkLabel>().First();
		}

		string[] Column(string listView, int column) {
			// Reads one subitem column for every row; in listView1, column 1 holds the video id
			// and column 2 the title.
			return Find<ListView>(form, listView).Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
		}

		//モーダルダイアログにタイマーから答える
		static void Answer(Func<Form, bool> which, Action<Form> answer) {
			// Needed because ShowDialog runs its own message loop and code after the click does
			// not run until the dialog closes; the timer ticks inside that loop. It polls every
			// 100 ms and only looks at visible forms that pass the predicate. If no such dialog
			// ever appears, the timer keeps running.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
				if (dialog != null) {
					// Disposing before answering stops further ticks, so the answer runs once even
					// if its own click pumps messages.
					timer.Dispose();
					answer(dialog);
				}
			};
			timer.Start();
		}

		void Login(string mail, string password) {
			Answer(f => f is login, delegate(Form dialog) {
				Find<TextBox>(dialog, "mail").Text = mail;
				Find<TextBox>(dialog, "password").Text = password;
				Find<Button>(dialog, "loginButton").PerformClick();
			});
			// Answer is armed above, before this click blocks in the login dialog; when
			// PerformClick returns, the dialog has already been filled in and closed.
			Item("menuStrip1", "ログインLToolStripMenuItem").PerformClick();
		}

		//ユーザーの操作(キー、ダブルクリック、リンクのクリック)をコントロールに起こす
		static void Raise(Control control, string onEvent, EventArgs e) {
			// The On... methods are protected, hence the NonPublic instance lookup on the runtime
			// type; calling one runs the handlers the form attached, with no real input message.
			control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		void Play(string id) {
			TextBox url = Find<TextBox>(form, "urltBox");
			url.Text = "http://www.nicovideo.jp/watch/" + id;
			// The carriage return stands for the Enter key, which the form's KeyPress handler
			// reacts to.
			Raise(url, "OnKeyPress", new KeyPressEventArgs('\r'));
		}

		void SearchTag(string tag) {
			Find<TextBox>(form, "tagWord").Text = tag;
			// The search uses whatever pageNum and sort_type are set to at that moment.
			Find<Button>(form, "show_tag").PerformClick();
		}

		void ClickLink(LinkLabel label) {
			// Links[0] is the label's first link area, so for the description this is the first
			// link in the text.
			Raise(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links[0]));
		}

		[Test]
		public void Start_ShowsTagTreeFavouritesAndPlayerPage() {
			// Written before Open because the form loads favourites at start; the root holds one
			// element per video, with title and url attributes.
			File.WriteAllText("favorite.xml", "<お気に入り><動画 title=\"前に見た動画\" url=\"http://www.nicovideo.jp/watch/sm9\" /></お気に入り>");
			Open();
			TreeNode root = Find<TreeView>(form, "treeView1").Nodes[0];
			Assert.AreEqual("タグ一覧", root.Text);
			CollectionAssert.AreEqual(new[] { "音楽", "ゲーム" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
			CollectionAssert.AreEqual(new[] { "VOCALOID", "初音ミク" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.AreEqual("前に見た動画", Find<TreeView>(form, "treeView2").Nodes[0].Text);
			// Start-up creates these log folders in the working folder.
			Assert.IsTrue(Directory.Exists("log/search") && Directory.Exists("log/xml") && Directory.Exists("log/flv"));
			Assert.AreEqual("http://localhost:2001/bin/flash.html", Browser("splitContainer5").Text.Trim());
			Assert.AreEqual("ログインしてません", Status("onlineStatus"));
			// The main list area stays disabled until a login succeeds.
			Assert.IsFalse(Find<SplitContainer>(form, "splitContainer1").Enabled);
		}

		[Test]
		public void LocalServer_ServesThePlayerPageAndTheCommentFiles() {
			OpenLoggedIn();
			Play("sm9");
			WebClient web = new WebClient();
			// No proxy, so requests to the form's own server on localhost go direct and not
			// through http_proxy.
			web.Proxy = null;
			web.Encoding = System.Text.Encoding.UTF8;
			StringAssert.Contains("name=\"flash\"", web.DownloadString("http://localhost:2001/bin/flash.html"));
			StringAssert.Contains("ようこそ陰陽師の世界へ", web.DownloadString("http://localhost:2001/log/sm9_fork"));
			// A comment file that was never written gives 404.
			WebException missing = Assert.Throws<WebException>(delegate { web.DownloadString("http://localhost:2001/log/sm0"); });
			Assert.AreEqual(HttpStatusCode.NotFound, ((HttpWebResponse)missing.Response).StatusCode);
		}

		[Test]
		public void ViewMenu_HidesAndShowsThePanes() {
			Open();
			ToolStripItem tabs = Item("menuStrip1", "多目的タブリストを非表示ToolStripMenuItem");
			ToolStripItem list = Item("menuStrip1", "検索リストを非表示ToolStripMenuItem");
			tabs.PerformClick();
			list.PerformClick();
			Assert.IsTrue(Find<SplitContainer>(form, "splitContainer1").Panel1Collapsed);
			Assert.IsTrue(Find<SplitContainer>(form, "splitContainer2").Panel1Collapsed);
			Assert.AreEqual("多目的タブリストを表示", tabs.Text);
			Assert.AreEqual("検索リストを表示", list.Text);
			tabs.PerformClick();
			list.PerformClick();
			Assert.IsFalse(Find<SplitContainer>(form, "splitContainer1").Panel1Collapsed);
			Assert.IsFalse(Find<SplitContainer>(form, "splitContainer2").Panel1Collapsed);
			// After the second click each menu text changes back; only the list item's text is
			// checked.
			Assert.AreEqual("検索リストを非表示", list.Text);
		}

		[Test]
		public void Login_RightPairLogsIn_WrongPasswordStaysOut() {
			Open();
			Login("nico@example.com", "wrong");
			Assert.AreEqual("ログインしてません", Status("onlineStatus"));
			Assert.IsFalse(Find<SplitContainer>(form, "splitContainer1").Enabled);
			Login("nico@example.com", "nicopass");
			Assert.AreEqual("ログイン済み", Status("onlineStatus"));
			Assert.IsTrue(Find<SplitContainer>(form, "splitContainer1").Enabled);
			// The cookie file lands in the working folder and holds the session cookie for the
			// site.
			StringAssert.Contains("http://nicovideo.jp/\tuser_session=", File.ReadAllText("wininet-cookies.txt"));
		}

		[Test]
		public void ProxyDialog_PointsTheProgramAtTheSite() {
			// http_proxy must be set, or new Uri(null) throws before the form opens.
			Uri site = new Uri(Environment.GetEnvironmentVariable("http_proxy"));
			IWebProxy before = WebRequest.DefaultWebProxy;
			// An empty WebProxy has no address, so the proxy dialog's setting is the only way this
			// login can reach the site.
			WebRequest.DefaultWebProxy = new WebProxy();
			try {
				Open();
				Answer(f => f is Proxy, delegate(Form dialog) {
					Find<TextBox>(dialog, "host").Text = site.Host;
					Find<NumericUpDown>(dialog, "port").Value = site.Port;
					Find<Button>(dialog, "okButton").PerformClick();
				});
				Item("menuStrip1", "showProxyConf").PerformClick();
				Login("nico@example.com", "nicopass");
				Assert.AreEqual("ログイン済み", Status("onlineStatus"));
			}
			finally {
				// Restored so later tests keep the environment's proxy.
				WebRequest.DefaultWebProxy = before;
			}
		}

		[Test]
		public void TagSearch_PageAndSortChangeTheList() {
			OpenLoggedIn();
			Find<ComboBox>(form, "sort_type").SelectedIndex = 2;	//再生が多い
			SearchTag("音楽");
			string[] page1 = Column("listView1", 1);
			// View counts carry thousands separators, which AllowThousands parses.
			int[] views = Column("listView1", 5).Select(v => int.Parse(v, NumberStyles.AllowThousands)).ToArray();
			// Equal to its own descending sort means the list is already in descending order.
			CollectionAssert.AreEqual(views.OrderByDescending(v => v), views);
			Find<NumericUpDown>(form, "pageNum").Value = 2;
			SearchTag("音楽");
			string[] page2 = Column("listView1", 1);
			// Equivalence counts repeats, so this also proves no video shows up on both pages.
			CollectionAssert.AreEquivalent(new[] { "sm9", "sm17", "sm10", "sm16", "sm15", "sm30" }, page1.Concat(page2));	//nm20 は載らない
			Assert.AreEqual(6, page1.Length + page2.Length);
			Find<NumericUpDown>(form, "pageNum").Value = 1;
			Find<ComboBox>(form, "sort_type").SelectedIndex = 3;	//再生が少ない
			SearchTag("音楽");
			// Ascending order puts the least played first.
			CollectionAssert.AreEqual(new[] { "sm30", "sm15", "sm16" }, Column("listView1", 1).Take(3));
		}

		[Test]
		public void WordSearch_ListsVideosWithTheWord() {
			OpenLoggedIn();
			Find<TextBox>(form, "SearchWord").Text = "初音ミク版";	//sm16 の説明文にだけある
			Find<Button>(form, "Search").PerformClick();
			CollectionAssert.AreEqual(new[] { "sm16" }, Column("listView1", 1));
			CollectionAssert.AreEqual(new[] { "巡音ルカ しっとりバラード" }, Column("listView1", 2));
		}

		[Test]
		public void TagTree_ListsTheTagAndKeepsTheAnswer() {
			OpenLoggedIn();
			TreeView tree = Find<TreeView>(form, "treeView1");
			// Root, then its first category, then that category's first tag.
			TreeNode vocaloid = tree.Nodes[0].Nodes[0].Nodes[0];
			// Selecting a node fills tagWord and runs the search.
			tree.SelectedNode = vocaloid;
			Assert.AreEqual("VOCALOID", Find<TextBox>(form, "tagWord").Text);
			CollectionAssert.IsNotEmpty(Column("listView1", 1));
			CollectionAssert.IsSubsetOf(Column("listView1", 1), new[] { "sm10", "sm15", "sm16", "sm17" });
			File.WriteAllText("log/search/VOCALOID", "");	//2回目は保存した答えを読む
			// Selecting the node that is already selected raises no select event, so a different
			// node is picked first.
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			tree.SelectedNode = vocaloid;
			// The empty list proves the second search read the overwritten saved answer and did
			// not ask the site.
			CollectionAssert.IsEmpty(Column("listView1", 1));
		}

		[Test]
		public void PlayFromList_ShowsTitleTagsCommentsAndStatus() {
			OpenLoggedIn();
			SearchTag("陰陽師");
			ListView list = Find<ListView>(form, "listView1");
			list.Items[0].Selected = true;
			// With the first hit selected, a double-click plays it.
			Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));

			// Title format: id, title, then the server host, then the program name.
			Assert.AreEqual("sm9: " + Sm9Title + " Server:smile-com9 - OpenNiCool", form.Text);
			Assert.AreEqual("[ 陰陽師 ]", Find<LinkLabel>(form, "tag1").Text);
			Assert.AreEqual("ゲーム", Find<LinkLabel>(form, "tag4").Text);
			Assert.AreEqual(320, Find<ListView>(form, "listView2").Items.Count);
			// The form shows post times in local time with the long time and short date patterns,
			// so the expected text follows the machine's time zone and culture.
			DateTime posted = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(1173109000).ToLocalTime();
			string[] first = Find<ListView>(form, "listView2").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
			CollectionAssert.AreEqual(new[] { "きたー！", "0:00:01.20", posted.ToLongTimeString() + " " + posted.ToShortDateString(), "1", "aX3kP9" }, first);
			CollectionAssert.AreEqual(new[] { "ようこそ陰陽師の世界へ", "ご視聴ありがとうございました" }, Column("listView3", 0));
			CollectionAssert.AreEqual(new[] { "0:00:00.50", "0:05:10.00" }, Column("listView3", 1));
			// Spacing matters: each value is followed by two spaces.
			Assert.AreEqual("再生数: 16523489  コメント: 320  マイリスト: 166543  ", Status("info_playingmovie"));
			// The player page calls onLoad with the video address and both comment file paths,
			// relative to bin.
			StringAssert.Contains("onLoad(\"http://smile-com9.nicovideo.jp/smile?v=9.", Browser("splitContainer5").Text);
			StringAssert.Contains("\",\"../log/sm9\",\"../log/sm9_fork\");", Browser("splitContainer5").Text);
			StringAssert.Contains("ようこそ陰陽師の世界へ", File.ReadAllText("log/sm9_fork"));

			Item("menuStrip1", "Engine再起動ToolStripMenuItem").PerformClick();
			// Restarting the engine puts the empty player page back.
			Assert.AreEqual("http://localhost:2001/bin/flash.html", Browser("splitContainer5").Text.Trim());
		}

		[Test]
		public void NoComments_PlayerGetsNoCommentFiles() {
			OpenLoggedIn();
			Find<CheckBox>(form, "checkBox2").Checked = true;
			Play("sm10");
			// With checkBox2 checked the comment file arguments are empty strings.
			StringAssert.EndsWith("\",\"\");", Browser("splitContainer5").Text.Trim());
		}

		[Test]
		public void CommentsAskedFor_FollowTheLength() {
			OpenLoggedIn();
			Play("sm30");	//45秒: 100件
			Assert.AreEqual(100, Column("listView2", 0).Length);
			// The number column of the first row.
			Assert.AreEqual("51", Column("listView2", 3)[0]);
			Play("sm17");	//1分13秒: 250件
			Assert.AreEqual(250, Column("listView2", 0).Length);
			Play("sm12");	//10分50秒: 1000件
			Assert.AreEqual(1000, Column("listView2", 0).Length);
			Play("sm32");	//説明文も最後のコメントも空
			StringAssert.StartsWith("sm32: ", form.Text);
			// The title is still set even with no comments.
			Assert.AreEqual(0, Column("listView2", 0).Length);
		}

		[Test]
		public void UrlBox_PlaysAShortAddress_UnknownIdShowsTheError() {
			OpenLoggedIn();
			Play("sm99999");
			// An unknown id leaves the error text in the log status and the window title
			// unchanged.
			StringAssert.Contains("Exception", Status("log"));
			Assert.AreEqual("OpenNiCool", form.Text);
			TextBox url = Find<TextBox>(form, "urltBox");
			// A bare id without the address in front also plays.
			url.Text = "sm9";
			Raise(url, "OnKeyPress", new KeyPressEventArgs('\r'));
			StringAssert.StartsWith("sm9: ", form.Text);
		}

		[Test]
		public void DescriptionLink_PlaysTheLinkedVideo() {
			OpenLoggedIn();
			Play("sm9");
			LinkLabel description = Browser("splitContainer6");
			StringAssert.Contains("続きはこちら sm10", description.Text);
			ClickLink(description);
			Assert.AreEqual("sm10: " + Sm10Title + " Server:smile-com10 - OpenNiCool", form.Text);
			Assert.AreEqual("http://www.nicovideo.jp/watch/sm10", Find<TextBox>(form, "urltBox").Text);
			Assert.AreEqual("VOCALOID", Find<LinkLabel>(form, "tag2").Text);
			// sm10 brings its own comment list, replacing sm9's.
			Assert.AreEqual(150, Column("listView2", 0).Length);
			StringAssert.Contains("前の動画 sm9", description.Text);
			StringAssert.Contains("<Full ver.>", description.Text);	//説明文のマークアップは文字として出る
		}

		[Test]
		public void DebugWindow_ShowsWhatWasReadAndOpensAgain() {
			OpenLoggedIn("premium@example.com", "premiumpass");
			Play("sm9");
			ToolStripItem log = Item("statusStrip1", "log");
			log.PerformClick();
			// debg and its text boxes are read straight off the form.
			Assert.IsTrue(form.debg.Visible);
			StringAssert.Contains("0: thread_id=1173108780", form.debg.textBox1.Text);
			StringAssert.Contains("waybackkey=", form.debg.textBox1.Text);
			StringAssert.Contains("video_id = sm9", form.debg.textBox1.Text);
			StringAssert.Contains("<nicovideo_thumb_response status=\"ok\">", form.debg.textBox2.Text);
			// After Close the same debg object is used again, and the log button shows it once
			// more.
			form.debg.Close();
			Assert.IsFalse(form.debg.Visible);
			log.PerformClick();
			Assert.IsTrue(form.debg.Visible);
		}

		[Test]
		public void Favourites_AddReloadPlayDelete() {
			OpenLoggedIn();
			Play("sm9");
			Find<Button>(form, "favorite_button").PerformClick();
			Play("sm10");
			Find<Button>(form, "favorite_button").PerformClick();
			// Closing the first form before the second Open proves favourites are read back from
			// favorite.xml in the working folder.
			form.Close();

			OpenLoggedIn();
			TreeView tree = Find<TreeView>(form, "treeView2");
			CollectionAssert.AreEqual(new[] { Sm9Title, Sm10Title }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
			Find<TabControl>(form, "tabControl1").SelectedIndex = 1;	//お気に入りのタブ
			// Selecting a favourite plays it.
			tree.SelectedNode = tree.Nodes[1];
			StringAssert.StartsWith("sm10: ", form.Text);
			// Deleting removes the node and rewrites the file without that entry.
			Item(tree.ContextMenuStrip.Items, "favoriteDelete").PerformClick();
			CollectionAssert.AreEqual(new[] { Sm9Title }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
			StringAssert.DoesNotContain("sm10", File.ReadAllText("favorite.xml"));
		}

		[Test]
		public void TagLink_ListsThatTagsVideos() {
			OpenLoggedIn();
			Play("sm9");
			ClickLink(Find<LinkLabel>(form, "tag1"));	//[ 陰陽師 ] (ロック)
			// The brackets that mark a locked tag are dropped from the search word.
			Assert.AreEqual("陰陽師", Find<TextBox>(form, "tagWord").Text);
			CollectionAssert.AreEqual(new[] { "sm9" }, Column("listView1", 1));
			ClickLink(Find<LinkLabel>(form, "tag4"));	//ゲーム
			CollectionAssert.AreEquivalent(new[] { "sm9", "sm12" }, Column("listView1", 1));
		}

		[Test]
		public void SaveFromList_WritesTheSitesBytes() {
			OpenLoggedIn();
			SearchTag("陰陽師");
			Find<ListView>(form, "listView1").Items[0].Selected = true;
			string file = Path.GetFullPath("sm9.flv");
			// Matched by type name, as the test does not reference that type directly; the combo
			// box holding the title is the file name box, and a full path keeps the file in the
			// working folder.
			Answer(f => f.GetType().Name == "DialogForm", delegate(Form dialog) {
				dialog.Controls.OfType<ComboBox>().First(c => c.Text == Sm9Title).Text = file;
				dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
			});
			Item(Find<ListView>(form, "listView1").ContextMenuStrip.Items, "saveFlv").PerformClick();

			// Progress is not modal, so the test goes on after the click and finds it among the
			// open forms.
			Form progress = Application.OpenForms.Cast<Form>().First(f => f is Progress);
			DateTime end = DateTime.Now.AddSeconds(20);
			// Pumps messages for up to 20 seconds until the label reports the save; on timeout the
			// asserts below fail.
			while (!Find<Label>(progress, "label1").Text.StartsWith("保存しました") && DateTime.Now < end)
				Application.DoEvents();
			Assert.AreEqual(100, Find<ProgressBar>(progress, "progressBar1").Value);
			byte[] bytes = File.ReadAllBytes(file);
			Assert.AreEqual(389120, bytes.Length);
			// An FLV file starts with these three ASCII bytes.
			Assert.AreEqual("FLV", System.Text.Encoding.ASCII.GetString(bytes, 0, 3));
		}

		[Test]
		public void Quit_ClosesAndPutsTheRegistryValueBack() {
			// This key holds the sound Windows plays on navigation; the test needs it to exist and
			// saves its default value first.
			RegistryKey key = Registry.CurrentUser.OpenSubKey("AppEvents\\Schemes\\Apps\\Explorer\\Navigating\\.current");
			object before = key.GetValue("");
			Open();
			// Open blanks the value while the form runs.
			Assert.AreEqual("", key.GetValue(""));
			Item("menuStrip1", "終了QToolStripMenuItem").PerformClick();
			Assert.IsTrue(form.IsDisposed);
			// Quitting disposes the form and puts the saved value back.
			Assert.AreEqual(before, key.GetValue(""));
		}
	}
}
