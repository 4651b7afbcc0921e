// Stand-in for the app's data service: a small HTTP server on 127.0.0.1 that serves a data folder.
// GET .../GetData.aspx/?t=api_<table> answers the records of <folder>/<table>.json in the service's
// list envelope, GET .../weather/<id> answers <folder>/weather/<id>.json, and any other path the file
// at that path below the folder. Only the path and query count, never the host, and proxy-form
// request lines (GET http://host/path HTTP/1.1) are accepted, so http_proxy can point the app's
// fixed addresses here.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace Zalrania.ApiServer
{
	public class DataService
	{
		readonly TcpListener listener;
		readonly string folder;

		public DataService(string folder, int port = 0)
		{
			this.folder = Path.GetFullPath(folder);
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		public string Url { get { return "http://127.0.0.1:" + Port; } }

		public void Stop()
		{
			listener.Stop();
		}

		void Accept()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (SocketException)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Serve(client));
			}
		}

		void Serve(TcpClient client)
		{
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				string[] request = (reader.ReadLine() ?? "").Split(' ');
				while (!string.IsNullOrEmpty(reader.ReadLine()))
				{
				}

				string status = "200 OK";
				byte[] body = request.Length > 1 ? Answer(request[1]) : null;
				if (body == null)
				{
					status = "404 Not Found";
					body = new byte[0];
				}
				byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(body, 0, body.Length);
			}
		}

		/// <summary>
		/// The body for a request target, or null when there is nothing at that path.
		/// </summary>
		public byte[] Answer(string target)
		{
			if (target.StartsWith("http://") || target.StartsWith("https://"))
				target = new Uri(target).PathAndQuery;

			int q = target.IndexOf('?');
			string path = Regex.Replace(HttpUtility.UrlDecode(q < 0 ? target : target.Substring(0, q)), "/+", "/");
			string table = q < 0 ? null : HttpUtility.ParseQueryString(target.Substring(q)).Get("t");

			if (path.Contains("GetData.aspx") && table != null && table.StartsWith("api_"))
			{
				string file = Path.Combine(folder, table.Substring(4) + ".json");
				string json = File.Exists(file)
					? "{\"errorcode\":\"1000\",\"message\":\"\",\"List\":" + File.ReadAllText(file) + "}"
					: "{\"errorcode\":\"1020\",\"message\":\"unknown table " + table + "\",\"List\":[]}";
				return Encoding.UTF8.GetBytes(json);
			}

			Match weather = Regex.Match(path, "/weather/([^/]+)$");
			string local = weather.Success
				? Path.Combine(folder, "weather", weather.Groups[1].Value + ".json")
				: Path.Combine(folder, path.TrimStart('/'));
			return File.Exists(local) ? File.ReadAllBytes(local) : null;
		}

		public static void Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : "stubs/ApiServer/data";
			int port = args.Length > 1 ? int.Parse(args[1]) : 8500;
			DataService service = new DataService(folder, port);
			Console.WriteLine("Data service on " + service.Url + " serving " + folder);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
