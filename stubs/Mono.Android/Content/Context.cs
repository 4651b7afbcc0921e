// Stands in for android.content (Context, Intent, the dialog callback types) and
// android.content.res / android.content.pm (Resources, AssetManager, Configuration, PackageManager).
// Starting an activity is handed to the stand-in device (Phone), which runs it on the UI thread;
// a link without a scheme throws ActivityNotFoundException, as no app views it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
	/// <summary>
	/// Every context shares one static Resources. StartActivity only posts the launch to the UI
	/// queue, so the new activity exists only once that queue has run it (after Phone.WaitIdle, or
	/// inside a later Run). GetSystemService knows only the connectivity and layout inflater
	/// services and gives null for any other name.
	/// </summary>
	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string LayoutInflaterService = "layout_inflater";
		static readonly Resources resources = new Resources ();

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Resources Resources => resources;
		public AssetManager Assets => resources.Assets;
		public PackageManager PackageManager => new PackageManager ();
		public Context ApplicationContext => Phone.Application;

		// The app's cache folder: ~/.cache/<package>.
		public Java.IO.File CacheDir {
			get {
				var dir = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile), ".cache", PackageManager.PackageName);
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}

		public Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case ConnectivityService:
				return new ConnectivityManager ();
			case LayoutInflaterService:
				return LayoutInflater.From (this);
			default:
				return null;
			}
		}

		public void StartActivity (Intent intent)
		{
			if (intent.Action == Intent.ActionView && intent.Data?.ToString ().Contains (':') != true)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent.Action + " " + intent.Data);
			Phone.Post (() => Phone.Launch (intent));
		}

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent ()
		{
		}

		public Intent (Context packageContext, Type type)
		{
			SetClass (packageContext, type);
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri) : this (action)
		{
			Data = uri;
		}

		public string Action { get; private set; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		// The activity class this intent names, or null for an intent to another app.
		public Type Component { get; private set; }
		public IReadOnlyDictionary<string, object> ExtraValues => extras;

		public Intent SetClass (Context packageContext, Type type)
		{
			Component = type;
			return this;
		}

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		/// <summary>
		/// Gives only a type set by SetType, unlike Android, which for a content: URI with no set
		/// type asks the content resolver.
		/// </summary>
		public string ResolveType (Context context) => Type;

		public Intent PutExtra (string name, object value)
		{
			extras [name] = value;
			return this;
		}

		T Extra<T> (string name, T defaultValue) => extras.TryGetValue (name, out var v) && v is T t ? t : defaultValue;

		public int GetIntExtra (string name, int defaultValue) => Extra (name, defaultValue);
		public double GetDoubleExtra (string name, double defaultValue) => Extra (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => Extra (name, defaultValue);
		public string GetStringExtra (string name) => Extra<string> (name, null);

		public static Intent CreateChooser (Intent target, string title)
			=> new Intent (ActionChooser).PutExtra (ExtraIntent, target).PutExtra (ExtraTitle, title);
	}

	public class ActivityNotFoundException : Exception
	{
		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	public interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick (IDialogInterface dialog, int which);
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public AssetManager Assets { get; } = new AssetManager ();
		public Configuration Configuration { get; } = new Configuration ();

		public Color GetColor (int id) => Color.ParseColor (AppResources.Value ("color", AppResources.Name ("Color", id)));

		public string GetString (int id) => AppResources.Value ("string", AppResources.Name ("String", id));

		/// <summary>
		/// The drawable carries only the resource name and no image, unlike Android, which loads
		/// the resource's picture.
		/// </summary>
		public Drawable GetDrawable (int id) => new Drawable { Name = AppResources.Name ("Drawable", id) };
	}

	// The app's Assets folder.
	public class AssetManager : Java.Lang.Object
	{
		public Stream Open (string fileName) => File.OpenRead (Path.Combine (AppResources.Assets, fileName));

		/// <summary>
		/// Lists only files and not subfolders, unlike Android's AssetManager.list, which names
		/// both; a missing folder throws DirectoryNotFoundException here.
		/// </summary>
		public string [] List (string path) => Directory.GetFiles (Path.Combine (AppResources.Assets, path)).Select (Path.GetFileName).ToArray ();
	}

	public class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale => Java.Util.Locale.Default;
	}
}

namespace Java.Util
{
	// The default locale comes from LANG, e.g. de_DE.UTF-8 gives language "de" and country "DE".
	public class Locale : Java.Lang.Object
	{
		Locale (string name)
		{
			var parts = name.Split ('.', '@') [0].Split ('_');
			Language = parts [0].ToLowerInvariant ();
			Country = parts.Length > 1 ? parts [1].ToUpperInvariant () : "";
		}

		public static Locale Default => new Locale (System.Environment.GetEnvironmentVariable ("LANG") ?? "");

		public string Language { get; }
		public string Country { get; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		Sensor = 4,
	}

	[Flags]
	public enum PackageInfoFlags
	{
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
		public string VersionName { get; internal set; }
	}

	// The stand-in phone has telephony; the app's package is the one its manifest declares.
	public class PackageManager : Java.Lang.Object
	{
		public const string FeatureTelephony = "android.hardware.telephony";
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		internal static string PackageName => (string) AppResources.Manifest.Attribute ("package");

		public bool HasSystemFeature (string name) => name == FeatureTelephony;

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != PackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { PackageName = packageName, VersionName = (string) AppResources.Manifest.Attribute (android + "versionName") };
		}

		public class NameNotFoundException : Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}
}
