/*
 * Keeps favorites as elements with title and url attributes under one root element in an XML file.
 * The file is loaded once in the constructor and saved back after every change. setFavorite adds
 * or updates an entry by title, find returns the first element whose title matches exactly, and
 * LoadTree lists the titles in file order.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace OpenNiCool {
	//お気に入り(タイトルと動画のURL)を favorite.xml に保存する
	public class FavoriteClass {
		string fname;
		XmlDocument doc = new XmlDocument();

		public FavoriteClass(string fname) {
			this.fname = fname;
			// A missing file is first saved with an empty root, so the Load below always finds a
			// document.
			if (!File.Exists(fname)) {
				doc.AppendChild(doc.CreateElement("お気に入り"));
				doc.Save(fname);
			}
			doc.Load(fname);
		}

		public void LoadTree(TreeView tv) {
			foreach (XmlElement video in doc.DocumentElement.SelectNodes("動画"))
				tv.Nodes.Add(video.GetAttribute("title"));
		}

		public void setFavorite(string title, string url) {
			XmlElement video = find(title);
			if (video == null) {
				video = doc.CreateElement("動画");
				video.SetAttribute("title", title);
				doc.DocumentElement.AppendChild(video);
			}
			// An existing title keeps its element and only its url is replaced, so setFavorite
			// never makes duplicate titles.
			video.SetAttribute("url", url);
			doc.Save(fname);
		}

		public string getFavorite(string title) {
			return find(title).GetAttribute("url");
		}

		public void deleteFavorite(string title) {
			doc.DocumentElement.RemoveChild(find(title));
			doc.Save(fname);
		}

		XmlElement find(string title) {
			foreach (XmlElement video in doc.DocumentElement.SelectNodes("動画")) {
				if (video.GetAttribute("title") == title)
					return video;
			}
			return null;
		}
	}
}
