// Stands in for Java.IO.File, Java.Net (URL, HttpURLConnection: real HTTP through .NET's
// HttpClient, so the http_proxy setting applies), Java.Text.DecimalFormat, and android.net (Uri,
// ConnectivityManager, NetworkInfo: one network, connected while Phone.NetworkConnected).
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using Android.App;

namespace Java.IO
{
	/// <summary>
	/// Java.IO.File here only keeps a path string and checks or creates folders through System.IO.
	/// An HttpURLConnection sends its request once, on Connect or on the first read of
	/// ResponseCode, and then keeps only the status code, so later changes to its properties send
	/// nothing again.
	/// </summary>
	public class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			Path = pathname;
		}

		public File (File parent, string child) : this (System.IO.Path.Combine (parent.Path, child))
		{
		}

		public File (string parent, string child) : this (System.IO.Path.Combine (parent, child))
		{
		}

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);

		public bool Exists () => System.IO.File.Exists (Path) || Directory.Exists (Path);

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			Directory.CreateDirectory (Path);
			return true;
		}

		public override string ToString () => Path;
	}
}

namespace Java.Net
{
	public enum HttpStatus
	{
		Ok = 200,
	}

	public class URL : Java.Lang.Object
	{
		readonly string spec;

		public URL (string spec)
		{
			this.spec = spec;
		}

		public URLConnection OpenConnection () => new HttpURLConnection (this);

		public override string ToString () => spec;
	}

	public abstract class URLConnection : Java.Lang.Object
	{
		public int ConnectTimeout { get; set; }

		public abstract void SetRequestProperty (string field, string newValue);
		public abstract void Connect ();
	}

	public class HttpURLConnection : URLConnection
	{
		readonly URL url;
		readonly HttpRequestMessage request = new HttpRequestMessage ();
		HttpStatus? status;

		public HttpURLConnection (URL url)
		{
			this.url = url;
		}

		public string RequestMethod { get; set; } = "GET";

		public override void SetRequestProperty (string field, string newValue) => request.Headers.TryAddWithoutValidation (field, newValue);

		public override void Connect ()
		{
			if (status != null)
				return;
			var handler = new SocketsHttpHandler ();
			if (ConnectTimeout > 0)
				handler.ConnectTimeout = TimeSpan.FromMilliseconds (ConnectTimeout);
			using (var client = new HttpClient (handler)) {
				request.Method = new HttpMethod (RequestMethod);
				request.RequestUri = new Uri (url.ToString ());
				using (var response = client.Send (request))
					status = (HttpStatus) (int) response.StatusCode;
			}
		}

		public HttpStatus ResponseCode {
			get {
				Connect ();
				return status.Value;
			}
		}
	}
}

namespace Java.Text
{
	// Formats with .NET's custom numeric format of the same pattern, in the current culture.
	public class DecimalFormat : Java.Lang.Object
	{
		readonly string pattern;

		public DecimalFormat (string pattern)
		{
			this.pattern = pattern;
		}

		public string Format (double number) => number.ToString (pattern, CultureInfo.CurrentCulture);
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}

	public class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo => Phone.NetworkConnected ? new NetworkInfo () : null;

		public NetworkInfo [] GetAllNetworkInfo () => new [] { new NetworkInfo () };
	}

	public class NetworkInfo : Java.Lang.Object
	{
		public string TypeName => "WIFI";
		public bool IsConnected => Phone.NetworkConnected;
		public bool IsConnectedOrConnecting => Phone.NetworkConnected;
	}
}
