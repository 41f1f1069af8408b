/*
 * Serves files from the process's current folder over HTTP/1.0 on loopback port 2001. The
 * constructor starts listening immediately. Each accepted TcpClient is handed to serve_client as
 * an object, so the method fits a thread start. serve_client answers exactly one GET and then
 * closes the connection.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace OpenNiCool {
	//プレイヤーのページとコメントファイルを返すローカルサーバ
	public class Server {
		public TcpListener listener;

		public Server() {
			listener = new TcpListener(IPAddress.Loopback, 2001);
			listener.Start();
		}

		//GET を一つ読み、作業フォルダのファイルを返して閉じる
		public void serve_client(object obj) {
			using (TcpClient client = (TcpClient)obj)
			using (NetworkStream stream = client.GetStream()) {
				StreamReader reader = new StreamReader(stream);
				string[] request = reader.ReadLine().Split(' ');
				// Discards the header lines up to the blank line; only the request line is used.
				while (!string.IsNullOrEmpty(reader.ReadLine())) {
				}

				// Drops the query and the leading slash, so "/player.html?v=1" maps to the
				// relative file "player.html".
				string path = Uri.UnescapeDataString(request[1].Split('?')[0]).TrimStart('/');
				string status = "200 OK";
				string type = "application/octet-stream";
				byte[] body;
				// A file is served only if its full path lies under the working folder. For
				// example, "../x.html" resolves outside that folder and gets a 404.
				if (File.Exists(path) && Path.GetFullPath(path).StartsWith(Path.GetFullPath(".") + Path.DirectorySeparatorChar, StringComparison.Ordinal)) {
					body = File.ReadAllBytes(path);
					if (path.EndsWith(".html"))
						type = "text/html; charset=utf-8";
					else if (path.EndsWith(".xml"))
						type = "text/xml; charset=utf-8";
				}
				else {
					status = "404 Not Found";
					type = "text/plain";
					body = Encoding.UTF8.GetBytes(status);
				}

				byte[] header = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(header, 0, header.Length);
				stream.Write(body, 0, body.Length);
			}
		}
	}
}
