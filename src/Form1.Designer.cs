namespace OpenNiCool {
	partial class Form1 {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabTag = new System.Windows.Forms.TabPage();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.tabFavorite = new System.Windows.Forms.TabPage();
			this.treeView2 = new System.Windows.Forms.TreeView();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.favoriteDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.sort_type = new System.Windows.Forms.ComboBox();
			this.SearchWord = new System.Windows.Forms.TextBox();
			this.Search = new System.Windows.Forms.Button();
			this.urltBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pageNum = new System.Windows.Forms.NumericUpDown();
			this.show_tag = new System.Windows.Forms.Button();
			this.tagWord = new System.Windows.Forms.TextBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.saveFlv = new System.Windows.Forms.ToolStripMenuItem();
			this.お気に入りに追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.button1 = new System.Windows.Forms.Button();
			this.tag10 = new System.Windows.Forms.LinkLabel();
			this.tag9 = new System.Windows.Forms.LinkLabel();
			this.tag8 = new System.Windows.Forms.LinkLabel();
			this.tag7 = new System.Windows.Forms.LinkLabel();
			this.tag6 = new System.Windows.Forms.LinkLabel();
			this.tag5 = new System.Windows.Forms.LinkLabel();
			this.tag4 = new System.Windows.Forms.LinkLabel();
			this.tag3 = new System.Windows.Forms.LinkLabel();
			this.tag2 = new System.Windows.Forms.LinkLabel();
			this.tag1 = new System.Windows.Forms.LinkLabel();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.favorite_button = new System.Windows.Forms.Button();
			this.splitContainer5 = new System.Windows.Forms.SplitContainer();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.splitContainer6 = new System.Windows.Forms.SplitContainer();
			this.axWebBrowser2 = new AxSHDocVw.AxWebBrowser();
			this.listView2 = new System.Windows.Forms.ListView();
			this.comment = new System.Windows.Forms.ColumnHeader();
			this.pos = new System.Windows.Forms.ColumnHeader();
			this.date = new System.Windows.Forms.ColumnHeader();
			this.no = new System.Windows.Forms.ColumnHeader();
			this.user_id = new System.Windows.Forms.ColumnHeader();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.onlineStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.info_playingmovie = new System.Windows.Forms.ToolStripStatusLabel();
			this.log = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.サーバーSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ログインLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.一覧更新RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showProxyConf = new System.Windows.Forms.ToolStripMenuItem();
			this.表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.多目的タブリストを非表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.検索リストを非表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.デバッグ用コマンドToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Engine再起動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.listView3 = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabTag.SuspendLayout();
			this.tabFavorite.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pageNum)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			this.splitContainer5.Panel1.SuspendLayout();
			this.splitContainer5.Panel2.SuspendLayout();
			this.splitContainer5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.splitContainer6.Panel1.SuspendLayout();
			this.splitContainer6.Panel2.SuspendLayout();
			this.splitContainer6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Enabled = false;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
			this.splitContainer1.Panel1MinSize = 50;
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(994, 667);
			this.splitContainer1.SplitterDistance = 210;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabTag);
			this.tabControl1.Controls.Add(this.tabFavorite);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(210, 667);
			this.tabControl1.TabIndex = 0;
			// 
			// tabTag
			// 
			this.tabTag.Controls.Add(this.treeView1);
			this.tabTag.Location = new System.Drawing.Point(4, 20);
			this.tabTag.Name = "tabTag";
			this.tabTag.Padding = new System.Windows.Forms.Padding(3);
			this.tabTag.Size = new System.Drawing.Size(202, 643);
			this.tabTag.TabIndex = 0;
			this.tabTag.Text = "タグ一覧";
			this.tabTag.UseVisualStyleBackColor = true;
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(3, 3);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(196, 637);
			this.treeView1.TabIndex = 0;
			this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
			// 
			// tabFavorite
			// 
			this.tabFavorite.Controls.Add(this.treeView2);
			this.tabFavorite.Location = new System.Drawing.Point(4, 20);
			this.tabFavorite.Name = "tabFavorite";
			this.tabFavorite.Padding = new System.Windows.Forms.Padding(3);
			this.tabFavorite.Size = new System.Drawing.Size(202, 643);
			this.tabFavorite.TabIndex = 1;
			this.tabFavorite.Text = "お気に入り";
			this.tabFavorite.UseVisualStyleBackColor = true;
			// 
			// treeView2
			// 
			this.treeView2.ContextMenuStrip = this.contextMenuStrip2;
			this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView2.HideSelection = false;
			this.treeView2.Location = new System.Drawing.Point(3, 3);
			this.treeView2.Name = "treeView2";
			this.treeView2.Size = new System.Drawing.Size(196, 637);
			this.treeView2.TabIndex = 0;
			this.treeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.favoriteDelete});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(95, 26);
			// 
			// favoriteDelete
			// 
			this.favoriteDelete.Name = "favoriteDelete";
			this.favoriteDelete.Size = new System.Drawing.Size(94, 22);
			this.favoriteDelete.Text = "削除";
			this.favoriteDelete.Click += new System.EventHandler(this.favoriteDelete_Click);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
			this.splitContainer2.Panel2.Controls.Add(this.statusStrip1);
			this.splitContainer2.Size = new System.Drawing.Size(779, 667);
			this.splitContainer2.SplitterDistance = 222;
			this.splitContainer2.TabIndex = 0;
			this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.sort_type);
			this.splitContainer3.Panel1.Controls.Add(this.SearchWord);
			this.splitContainer3.Panel1.Controls.Add(this.Search);
			this.splitContainer3.Panel1.Controls.Add(this.urltBox);
			this.splitContainer3.Panel1.Controls.Add(this.label2);
			this.splitContainer3.Panel1.Controls.Add(this.label1);
			this.splitContainer3.Panel1.Controls.Add(this.pageNum);
			this.splitContainer3.Panel1.Controls.Add(this.show_tag);
			this.splitContainer3.Panel1.Controls.Add(this.tagWord);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.listView1);
			this.splitContainer3.Size = new System.Drawing.Size(779, 222);
			this.splitContainer3.SplitterDistance = 40;
			this.splitContainer3.TabIndex = 0;
			// 
			// sort_type
			// 
			this.sort_type.FormattingEnabled = true;
			this.sort_type.Location = new System.Drawing.Point(114, 2);
			this.sort_type.Name = "sort_type";
			this.sort_type.Size = new System.Drawing.Size(120, 19);
			this.sort_type.TabIndex = 8;
			// 
			// SearchWord
			// 
			this.SearchWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchWord.Location = new System.Drawing.Point(281, 3);
			this.SearchWord.Name = "SearchWord";
			this.SearchWord.Size = new System.Drawing.Size(160, 18);
			this.SearchWord.TabIndex = 7;
			this.SearchWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchWord_KeyPress);
			// 
			// Search
			// 
			this.Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Search.Location = new System.Drawing.Point(447, 2);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(75, 18);
			this.Search.TabIndex = 6;
			this.Search.Text = "検索";
			this.Search.UseVisualStyleBackColor = true;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// urltBox
			// 
			this.urltBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.urltBox.Location = new System.Drawing.Point(42, 21);
			this.urltBox.Name = "urltBox";
			this.urltBox.Size = new System.Drawing.Size(734, 18);
			this.urltBox.TabIndex = 5;
			this.urltBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urltBox_KeyPress);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(27, 11);
			this.label2.TabIndex = 4;
			this.label2.Text = "URL:";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 11);
			this.label1.TabIndex = 3;
			this.label1.Text = "ページ";
			// 
			// pageNum
			// 
			this.pageNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.pageNum.Location = new System.Drawing.Point(42, 3);
			this.pageNum.Name = "pageNum";
			this.pageNum.Size = new System.Drawing.Size(66, 18);
			this.pageNum.TabIndex = 2;
			this.pageNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// show_tag
			// 
			this.show_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.show_tag.Location = new System.Drawing.Point(694, 3);
			this.show_tag.Name = "show_tag";
			this.show_tag.Size = new System.Drawing.Size(75, 17);
			this.show_tag.TabIndex = 1;
			this.show_tag.Text = "タグ検索";
			this.show_tag.UseVisualStyleBackColor = true;
			this.show_tag.Click += new System.EventHandler(this.show_tag_Click);
			// 
			// tagWord
			// 
			this.tagWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tagWord.Location = new System.Drawing.Point(537, 3);
			this.tagWord.Name = "tagWord";
			this.tagWord.Size = new System.Drawing.Size(151, 18);
			this.tagWord.TabIndex = 0;
			this.tagWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tagWord_KeyPress);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
			this.listView1.ContextMenuStrip = this.contextMenuStrip1;
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(779, 178);
			this.listView1.TabIndex = 3;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
			this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "!";
			this.columnHeader1.Width = 16;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "番号";
			this.columnHeader2.Width = 73;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "タイトル";
			this.columnHeader3.Width = 316;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "投稿者コメント";
			this.columnHeader4.Width = 200;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "再生時間";
			this.columnHeader5.Width = 67;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "再生";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "コメント";
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "マイリスト";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveFlv,
            this.お気に入りに追加ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(192, 48);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// saveFlv
			// 
			this.saveFlv.Name = "saveFlv";
			this.saveFlv.Size = new System.Drawing.Size(191, 22);
			this.saveFlv.Text = "ファイル名を指定して保存";
			this.saveFlv.Click += new System.EventHandler(this.saveFlv_Click);
			// 
			// お気に入りに追加ToolStripMenuItem
			// 
			this.お気に入りに追加ToolStripMenuItem.Name = "お気に入りに追加ToolStripMenuItem";
			this.お気に入りに追加ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.お気に入りに追加ToolStripMenuItem.Text = "お気に入りに追加";
			this.お気に入りに追加ToolStripMenuItem.Click += new System.EventHandler(this.favorite_button_Click);
			// 
			// splitContainer4
			// 
			this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer4.IsSplitterFixed = true;
			this.splitContainer4.Location = new System.Drawing.Point(0, 0);
			this.splitContainer4.MinimumSize = new System.Drawing.Size(0, 419);
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer4.Panel1
			// 
			this.splitContainer4.Panel1.Controls.Add(this.button1);
			this.splitContainer4.Panel1.Controls.Add(this.tag10);
			this.splitContainer4.Panel1.Controls.Add(this.tag9);
			this.splitContainer4.Panel1.Controls.Add(this.tag8);
			this.splitContainer4.Panel1.Controls.Add(this.tag7);
			this.splitContainer4.Panel1.Controls.Add(this.tag6);
			this.splitContainer4.Panel1.Controls.Add(this.tag5);
			this.splitContainer4.Panel1.Controls.Add(this.tag4);
			this.splitContainer4.Panel1.Controls.Add(this.tag3);
			this.splitContainer4.Panel1.Controls.Add(this.tag2);
			this.splitContainer4.Panel1.Controls.Add(this.tag1);
			this.splitContainer4.Panel1.Controls.Add(this.checkBox2);
			this.splitContainer4.Panel1.Controls.Add(this.favorite_button);
			this.splitContainer4.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer4_Panel1_Paint);
			this.splitContainer4.Panel1MinSize = 30;
			// 
			// splitContainer4.Panel2
			// 
			this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
			this.splitContainer4.Size = new System.Drawing.Size(779, 419);
			this.splitContainer4.SplitterDistance = 31;
			this.splitContainer4.TabIndex = 22;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(626, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 21);
			this.button1.TabIndex = 34;
			this.button1.Text = "動画を保存";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// tag10
			// 
			this.tag10.AutoSize = true;
			this.tag10.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag10.Location = new System.Drawing.Point(414, 15);
			this.tag10.Name = "tag10";
			this.tag10.Size = new System.Drawing.Size(50, 11);
			this.tag10.TabIndex = 33;
			this.tag10.TabStop = true;
			this.tag10.Text = "linkLabel6";
			this.tag10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag9
			// 
			this.tag9.AutoSize = true;
			this.tag9.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag9.Location = new System.Drawing.Point(303, 15);
			this.tag9.Name = "tag9";
			this.tag9.Size = new System.Drawing.Size(50, 11);
			this.tag9.TabIndex = 32;
			this.tag9.TabStop = true;
			this.tag9.Text = "linkLabel7";
			this.tag9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag8
			// 
			this.tag8.AutoSize = true;
			this.tag8.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag8.Location = new System.Drawing.Point(201, 15);
			this.tag8.Name = "tag8";
			this.tag8.Size = new System.Drawing.Size(50, 11);
			this.tag8.TabIndex = 31;
			this.tag8.TabStop = true;
			this.tag8.Text = "linkLabel8";
			this.tag8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag7
			// 
			this.tag7.AutoSize = true;
			this.tag7.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag7.Location = new System.Drawing.Point(105, 15);
			this.tag7.Name = "tag7";
			this.tag7.Size = new System.Drawing.Size(50, 11);
			this.tag7.TabIndex = 30;
			this.tag7.TabStop = true;
			this.tag7.Text = "linkLabel9";
			this.tag7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag6
			// 
			this.tag6.AutoSize = true;
			this.tag6.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag6.Location = new System.Drawing.Point(4, 15);
			this.tag6.Name = "tag6";
			this.tag6.Size = new System.Drawing.Size(56, 11);
			this.tag6.TabIndex = 29;
			this.tag6.TabStop = true;
			this.tag6.Text = "linkLabel10";
			this.tag6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag5
			// 
			this.tag5.AutoSize = true;
			this.tag5.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag5.Location = new System.Drawing.Point(414, 0);
			this.tag5.Name = "tag5";
			this.tag5.Size = new System.Drawing.Size(50, 11);
			this.tag5.TabIndex = 28;
			this.tag5.TabStop = true;
			this.tag5.Text = "linkLabel5";
			this.tag5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag4
			// 
			this.tag4.AutoSize = true;
			this.tag4.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag4.Location = new System.Drawing.Point(303, 0);
			this.tag4.Name = "tag4";
			this.tag4.Size = new System.Drawing.Size(50, 11);
			this.tag4.TabIndex = 27;
			this.tag4.TabStop = true;
			this.tag4.Text = "linkLabel4";
			this.tag4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag3
			// 
			this.tag3.AutoSize = true;
			this.tag3.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag3.Location = new System.Drawing.Point(201, 0);
			this.tag3.Name = "tag3";
			this.tag3.Size = new System.Drawing.Size(50, 11);
			this.tag3.TabIndex = 26;
			this.tag3.TabStop = true;
			this.tag3.Text = "linkLabel3";
			this.tag3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag2
			// 
			this.tag2.AutoSize = true;
			this.tag2.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag2.Location = new System.Drawing.Point(105, 0);
			this.tag2.Name = "tag2";
			this.tag2.Size = new System.Drawing.Size(50, 11);
			this.tag2.TabIndex = 25;
			this.tag2.TabStop = true;
			this.tag2.Text = "linkLabel2";
			this.tag2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// tag1
			// 
			this.tag1.AutoSize = true;
			this.tag1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tag1.Location = new System.Drawing.Point(4, 0);
			this.tag1.Name = "tag1";
			this.tag1.Size = new System.Drawing.Size(38, 11);
			this.tag1.TabIndex = 24;
			this.tag1.TabStop = true;
			this.tag1.Text = "タグだよ";
			this.tag1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tag1_LinkClicked);
			// 
			// checkBox2
			// 
			this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(716, 7);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(51, 15);
			this.checkBox2.TabIndex = 23;
			this.checkBox2.Text = "非コメ";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// favorite_button
			// 
			this.favorite_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.favorite_button.Location = new System.Drawing.Point(545, 3);
			this.favorite_button.Name = "favorite_button";
			this.favorite_button.Size = new System.Drawing.Size(75, 21);
			this.favorite_button.TabIndex = 22;
			this.favorite_button.Text = "お気に入り";
			this.favorite_button.UseVisualStyleBackColor = true;
			this.favorite_button.Click += new System.EventHandler(this.favorite_button_Click);
			// 
			// splitContainer5
			// 
			this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer5.IsSplitterFixed = true;
			this.splitContainer5.Location = new System.Drawing.Point(0, 0);
			this.splitContainer5.Name = "splitContainer5";
			// 
			// splitContainer5.Panel1
			// 
			this.splitContainer5.Panel1.Controls.Add(this.pictureBox1);
			this.splitContainer5.Panel1.Controls.Add(this.axWebBrowser1);
			// 
			// splitContainer5.Panel2
			// 
			this.splitContainer5.Panel2.Controls.Add(this.splitContainer6);
			this.splitContainer5.Panel1MinSize = 512;
			this.splitContainer5.Size = new System.Drawing.Size(779, 384);
			this.splitContainer5.SplitterDistance = 512;
			this.splitContainer5.TabIndex = 0;
			this.splitContainer5.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer5_SplitterMoved);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(160, 120);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 18;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser1.Margin = new System.Windows.Forms.Padding(0);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(512, 384);
			this.axWebBrowser1.TabIndex = 19;
			this.axWebBrowser1.Enter += new System.EventHandler(this.axWebBrowser1_Enter);
			// 
			// splitContainer6
			// 
			this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer6.Location = new System.Drawing.Point(0, 0);
			this.splitContainer6.Name = "splitContainer6";
			this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer6.Panel1
			// 
			this.splitContainer6.Panel1.Controls.Add(this.axWebBrowser2);
			// 
			// splitContainer6.Panel2
			// 
			this.splitContainer6.Panel2.Controls.Add(this.tabControl2);
			this.splitContainer6.Size = new System.Drawing.Size(263, 384);
			this.splitContainer6.SplitterDistance = 185;
			this.splitContainer6.TabIndex = 0;
			// 
			// axWebBrowser2
			// 
			this.axWebBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser2.Enabled = true;
			this.axWebBrowser2.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser2.OcxState")));
			this.axWebBrowser2.Size = new System.Drawing.Size(263, 185);
			this.axWebBrowser2.TabIndex = 27;
			this.axWebBrowser2.Enter += new System.EventHandler(this.axWebBrowser2_Enter);
			this.axWebBrowser2.DownloadBegin += new System.EventHandler(this.axWebBrowser2_DownloadBegin);
			// 
			// listView2
			// 
			this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.comment,
            this.pos,
            this.date,
            this.no,
            this.user_id});
			this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView2.FullRowSelect = true;
			this.listView2.GridLines = true;
			this.listView2.Location = new System.Drawing.Point(3, 3);
			this.listView2.MultiSelect = false;
			this.listView2.Name = "listView2";
			this.listView2.Size = new System.Drawing.Size(249, 165);
			this.listView2.TabIndex = 25;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = System.Windows.Forms.View.Details;
			this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
			// 
			// comment
			// 
			this.comment.Text = "コメント";
			this.comment.Width = 188;
			// 
			// pos
			// 
			this.pos.Text = "表示位置";
			this.pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pos.Width = 70;
			// 
			// date
			// 
			this.date.Text = "投稿時間";
			this.date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.date.Width = 118;
			// 
			// no
			// 
			this.no.Text = "No.";
			this.no.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// user_id
			// 
			this.user_id.Text = "UserID";
			this.user_id.Width = 180;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineStatus,
            this.info_playingmovie,
            this.log});
			this.statusStrip1.Location = new System.Drawing.Point(0, 419);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(779, 22);
			this.statusStrip1.TabIndex = 11;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
			// 
			// onlineStatus
			// 
			this.onlineStatus.AutoSize = false;
			this.onlineStatus.ForeColor = System.Drawing.Color.Red;
			this.onlineStatus.Name = "onlineStatus";
			this.onlineStatus.Size = new System.Drawing.Size(90, 17);
			this.onlineStatus.Text = "ログインしてません";
			this.onlineStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// info_playingmovie
			// 
			this.info_playingmovie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.info_playingmovie.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.info_playingmovie.Name = "info_playingmovie";
			this.info_playingmovie.Size = new System.Drawing.Size(152, 17);
			this.info_playingmovie.Text = "再生数: コメント: マイリスト: ";
			this.info_playingmovie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.info_playingmovie.Visible = false;
			// 
			// log
			// 
			this.log.Name = "log";
			this.log.Size = new System.Drawing.Size(94, 17);
			this.log.Text = "(´・ω・`)しょぼーん";
			this.log.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.log.Click += new System.EventHandler(this.log_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.サーバーSToolStripMenuItem,
            this.showProxyConf,
            this.表示VToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(994, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// サーバーSToolStripMenuItem
			// 
			this.サーバーSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ログインLToolStripMenuItem,
            this.一覧更新RToolStripMenuItem,
            this.終了QToolStripMenuItem});
			this.サーバーSToolStripMenuItem.Name = "サーバーSToolStripMenuItem";
			this.サーバーSToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
			this.サーバーSToolStripMenuItem.Text = "サーバー(&S)";
			// 
			// ログインLToolStripMenuItem
			// 
			this.ログインLToolStripMenuItem.Name = "ログインLToolStripMenuItem";
			this.ログインLToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.ログインLToolStripMenuItem.Text = "ログイン(&L)";
			this.ログインLToolStripMenuItem.Click += new System.EventHandler(this.ログインLToolStripMenuItem_Click);
			// 
			// 一覧更新RToolStripMenuItem
			// 
			this.一覧更新RToolStripMenuItem.Name = "一覧更新RToolStripMenuItem";
			this.一覧更新RToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.一覧更新RToolStripMenuItem.Text = "一覧更新(&R)";
			// 
			// 終了QToolStripMenuItem
			// 
			this.終了QToolStripMenuItem.Name = "終了QToolStripMenuItem";
			this.終了QToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.終了QToolStripMenuItem.Text = "終了(&Q)";
			this.終了QToolStripMenuItem.Click += new System.EventHandler(this.終了QToolStripMenuItem_Click);
			// 
			// showProxyConf
			// 
			this.showProxyConf.Name = "showProxyConf";
			this.showProxyConf.Size = new System.Drawing.Size(94, 20);
			this.showProxyConf.Text = "プロキシ設定(&P)";
			this.showProxyConf.Click += new System.EventHandler(this.showProxyConf_Click);
			// 
			// 表示VToolStripMenuItem
			// 
			this.表示VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.多目的タブリストを非表示ToolStripMenuItem,
            this.検索リストを非表示ToolStripMenuItem,
            this.デバッグ用コマンドToolStripMenuItem});
			this.表示VToolStripMenuItem.Name = "表示VToolStripMenuItem";
			this.表示VToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.表示VToolStripMenuItem.Text = "表示(&V)";
			// 
			// 多目的タブリストを非表示ToolStripMenuItem
			// 
			this.多目的タブリストを非表示ToolStripMenuItem.Name = "多目的タブリストを非表示ToolStripMenuItem";
			this.多目的タブリストを非表示ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.多目的タブリストを非表示ToolStripMenuItem.Text = "多目的タブリストを非表示";
			this.多目的タブリストを非表示ToolStripMenuItem.Click += new System.EventHandler(this.多目的タブリストを非表示ToolStripMenuItem_Click);
			// 
			// 検索リストを非表示ToolStripMenuItem
			// 
			this.検索リストを非表示ToolStripMenuItem.Name = "検索リストを非表示ToolStripMenuItem";
			this.検索リストを非表示ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.検索リストを非表示ToolStripMenuItem.Text = "検索リストを非表示";
			this.検索リストを非表示ToolStripMenuItem.Click += new System.EventHandler(this.検索リストを非表示ToolStripMenuItem_Click);
			// 
			// デバッグ用コマンドToolStripMenuItem
			// 
			this.デバッグ用コマンドToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Engine再起動ToolStripMenuItem});
			this.デバッグ用コマンドToolStripMenuItem.Name = "デバッグ用コマンドToolStripMenuItem";
			this.デバッグ用コマンドToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.デバッグ用コマンドToolStripMenuItem.Text = "デバッグ用コマンド";
			// 
			// Engine再起動ToolStripMenuItem
			// 
			this.Engine再起動ToolStripMenuItem.Name = "Engine再起動ToolStripMenuItem";
			this.Engine再起動ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.Engine再起動ToolStripMenuItem.Text = "Engine再起動";
			this.Engine再起動ToolStripMenuItem.Click += new System.EventHandler(this.Engine再起動ToolStripMenuItem_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage1);
			this.tabControl2.Controls.Add(this.tabPage2);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Location = new System.Drawing.Point(0, 0);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(263, 195);
			this.tabControl2.TabIndex = 26;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.listView2);
			this.tabPage1.Location = new System.Drawing.Point(4, 20);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(255, 171);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "コメント";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.listView3);
			this.tabPage2.Location = new System.Drawing.Point(4, 20);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(255, 171);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "投稿者コメント";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// listView3
			// 
			this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
			this.listView3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView3.FullRowSelect = true;
			this.listView3.GridLines = true;
			this.listView3.Location = new System.Drawing.Point(3, 3);
			this.listView3.MultiSelect = false;
			this.listView3.Name = "listView3";
			this.listView3.Size = new System.Drawing.Size(249, 165);
			this.listView3.TabIndex = 26;
			this.listView3.UseCompatibleStateImageBehavior = false;
			this.listView3.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "コメント";
			this.columnHeader9.Width = 188;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "表示位置";
			this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader10.Width = 70;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "投稿時間";
			this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader11.Width = 118;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "No.";
			this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 691);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(1002, 718);
			this.Name = "Form1";
			this.Text = "OpenNiCool";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabTag.ResumeLayout(false);
			this.tabFavorite.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel1.PerformLayout();
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pageNum)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel1.PerformLayout();
			this.splitContainer4.Panel2.ResumeLayout(false);
			this.splitContainer4.ResumeLayout(false);
			this.splitContainer5.Panel1.ResumeLayout(false);
			this.splitContainer5.Panel1.PerformLayout();
			this.splitContainer5.Panel2.ResumeLayout(false);
			this.splitContainer5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.splitContainer6.Panel1.ResumeLayout(false);
			this.splitContainer6.Panel2.ResumeLayout(false);
			this.splitContainer6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem サーバーSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ログインLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 一覧更新RToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 終了QToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button show_tag;
		private System.Windows.Forms.TextBox tagWord;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown pageNum;
		private System.Windows.Forms.TextBox urltBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.TextBox SearchWord;
		private System.Windows.Forms.ComboBox sort_type;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem saveFlv;
		private System.Windows.Forms.ToolStripMenuItem お気に入りに追加ToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem showProxyConf;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem favoriteDelete;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel onlineStatus;
		private System.Windows.Forms.ToolStripStatusLabel log;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.LinkLabel tag8;
		private System.Windows.Forms.LinkLabel tag7;
		private System.Windows.Forms.LinkLabel tag6;
		private System.Windows.Forms.LinkLabel tag5;
		private System.Windows.Forms.LinkLabel tag4;
		private System.Windows.Forms.LinkLabel tag3;
		private System.Windows.Forms.LinkLabel tag2;
		private System.Windows.Forms.LinkLabel tag1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Button favorite_button;
		private System.Windows.Forms.SplitContainer splitContainer5;
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.SplitContainer splitContainer6;
		private AxSHDocVw.AxWebBrowser axWebBrowser2;
		private System.Windows.Forms.ListView listView2;
		private System.Windows.Forms.ColumnHeader comment;
		private System.Windows.Forms.ColumnHeader date;
		private System.Windows.Forms.ColumnHeader pos;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ColumnHeader no;
		private System.Windows.Forms.ToolStripMenuItem 表示VToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 多目的タブリストを非表示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 検索リストを非表示ToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabTag;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TabPage tabFavorite;
		private System.Windows.Forms.TreeView treeView2;
		private System.Windows.Forms.LinkLabel tag10;
		private System.Windows.Forms.LinkLabel tag9;
		private System.Windows.Forms.ToolStripMenuItem デバッグ用コマンドToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem Engine再起動ToolStripMenuItem;
		private System.Windows.Forms.ColumnHeader user_id;
		private System.Windows.Forms.ToolStripStatusLabel info_playingmovie;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListView listView3;
	}
}
