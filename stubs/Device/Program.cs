// The start: hands the app's assembly to the stand-in device. Given a data folder, it first starts
// the stand-in data service on it and points the app's http:// addresses (through http_proxy) and
// the weather address at that service.
using System;
using Zalrania.ApiServer;

namespace Zalrania.Device
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			if (args.Length > 0)
			{
				DataService service = new DataService(args[0]);
				Environment.SetEnvironmentVariable("http_proxy", service.Url);
				Zaldenia.Weather.Core.Common.Constants.WeatherApiURL = service.Url;
			}
			Android.App.Device.Run(typeof(ZalraniaApp).Assembly, Console.In, Console.Out);
		}
	}
}
