using System;
using System.IO;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Xunit;
using Zalrania.ApiServer;
using Zalrania.BL.Managers;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalrania.Tests
{
	/// <summary>
	/// One data service for the test run, on a folder the tests fill; the app's fixed addresses
	/// reach it through the default proxy, the weather through Constants.WeatherApiURL, and the
	/// store lives in a file of its own.
	/// </summary>
	public static class TestService
	{
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "zalrania-tests-" + Environment.ProcessId);
		public static readonly DataService Service;
		public static readonly WebProxy Proxy;

		public static readonly string[] Tables = { "update", "categorie", "subcategorie", "page", "extrapage", "calendar", "coupon", "getijde", "media", "alert" };

		static TestService()
		{
			Directory.CreateDirectory(Folder);
			Service = new DataService(Folder);
			Proxy = new WebProxy(Service.Url) { BypassProxyOnLocal = true };
			HttpClient.DefaultProxy = Proxy;
			WebRequest.DefaultWebProxy = Proxy;
			Zaldenia.Weather.Core.Common.Constants.WeatherApiURL = Service.Url;
			Constants.DatabaseName = Path.Combine(Folder, "store.db3");
		}

		/// <summary>
		/// Every table answers an empty list and there is no forecast, so an update clears the store.
		/// </summary>
		public static void Reset()
		{
			Proxy.Address = new Uri(Service.Url);
			Zaldenia.Weather.Core.Common.Constants.WeatherApiURL = Service.Url;
			Directory.CreateDirectory(Path.Combine(Folder, "weather"));
			foreach (string table in Tables)
				Publish(table);
			File.Delete(Path.Combine(Folder, "weather", "731899.json"));
		}

		public static void Publish(string table, params object[] records)
		{
			File.WriteAllText(Path.Combine(Folder, table + ".json"), JsonConvert.SerializeObject(records));
		}

		public static void PublishFile(string path, string content)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Folder, path)));
			File.WriteAllText(Path.Combine(Folder, path), content);
		}

		/// <summary>
		/// Runs an update and returns what UpdateFinished reported.
		/// </summary>
		public static UpdateFinishedEventArgs Update()
		{
			UpdateFinishedEventArgs finished = null;
			EventHandler handler = (sender, e) => finished = (UpdateFinishedEventArgs)e;
			UpdateManager.UpdateFinished += handler;
			UpdateManager.Update(false);
			UpdateManager.UpdateFinished -= handler;
			return finished;
		}

		public static long Unix(DateTime time)
		{
			return new DateTimeOffset(time).ToUnixTimeSeconds();
		}
	}
}
