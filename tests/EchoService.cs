using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Zalrania.Tests
{
	/// <summary>
	/// A server that answers each request with what it received, as JSON: method, path as sent,
	/// the user of its Basic credentials (asked for on DELETE), the X-Test header and the body.
	/// </summary>
	public static class EchoService
	{
		public static readonly string Url;
		public static Dictionary<string, string> Last;

		static EchoService()
		{
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			var listener = new HttpListener();
			listener.Prefixes.Add(Url + "/");
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					string auth = context.Request.Headers["Authorization"];
					if (context.Request.HttpMethod == "DELETE" && auth == null)
					{
						context.Response.StatusCode = 401;
						context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"echo\"");
						context.Response.Close();
						continue;
					}
					Last = new Dictionary<string, string>
					{
						["Method"] = context.Request.HttpMethod,
						["Path"] = context.Request.RawUrl,
						["User"] = auth == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':')[0],
						["Header"] = context.Request.Headers["X-Test"],
						["Body"] = new StreamReader(context.Request.InputStream).ReadToEnd(),
					};
					byte[] answer = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Last));
					context.Response.OutputStream.Write(answer, 0, answer.Length);
					context.Response.Close();
				}
			}) { IsBackground = true }.Start();
		}
	}
}
