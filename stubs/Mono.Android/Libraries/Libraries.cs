// Stands in for the Android libraries the app uses: the support library's ViewPager and
// PagerAdapter, Google Analytics (a tracker that records screen views in Tracker.ScreenViews),
// Xamarin.Insights (does nothing), and ZXing.Net.Mobile's scanner (the camera: Scan completes
// when the device delivers what the camera sees with MobileBarcodeScanner.Deliver).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.V4.View
{
	using View = global::Android.Views.View;
	using ViewGroup = global::Android.Views.ViewGroup;

	// Keeps the current page and its neighbours instantiated, as ViewPager does with its default
	// offscreen limit of 1; CurrentPage is the current page's object.
	public class ViewPager : ViewGroup
	{
		readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object> ();
		PagerAdapter adapter;
		IOnPageChangeListener listener;
		int current;

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public PagerAdapter Adapter {
			get => adapter;
			set {
				foreach (var page in pages)
					adapter.DestroyItem (this, page.Key, page.Value);
				pages.Clear ();
				adapter = value;
				current = 0;
				Populate ();
			}
		}

		public int CurrentItem {
			get => current;
			set {
				if (adapter == null || value < 0 || value >= adapter.Count || value == current)
					return;
				current = value;
				Populate ();
				listener?.OnPageScrolled (value, 0, 0);
				listener?.OnPageSelected (value);
				listener?.OnPageScrollStateChanged (0);
			}
		}

		public Java.Lang.Object CurrentPage => pages.TryGetValue (current, out var page) ? page : null;

		public void SetOnPageChangeListener (IOnPageChangeListener listener) => this.listener = listener;

		void Populate ()
		{
			if (adapter == null)
				return;
			foreach (var page in new List<KeyValuePair<int, Java.Lang.Object>> (pages))
				if (Math.Abs (page.Key - current) > 1 || page.Key >= adapter.Count) {
					adapter.DestroyItem (this, page.Key, page.Value);
					pages.Remove (page.Key);
				}
			for (int i = Math.Max (0, current - 1); i <= current + 1 && i < adapter.Count; i++)
				if (!pages.ContainsKey (i))
					pages [i] = adapter.InstantiateItem (this, i);
		}

		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
	}

	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }

		public abstract bool IsViewFromObject (View view, Java.Lang.Object @object);

		public virtual Java.Lang.Object InstantiateItem (View container, int position)
			=> throw new NotSupportedException ("Required method instantiateItem was not overridden");

		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
			=> throw new NotSupportedException ("Required method destroyItem was not overridden");
	}
}

namespace Android.Gms.Analytics
{
	public class GoogleAnalytics : Java.Lang.Object
	{
		/// <summary>
		/// In this stub, each call gives a new instance, where Google Analytics gives one shared
		/// instance.
		/// </summary>
		public static GoogleAnalytics GetInstance (Context context) => new GoogleAnalytics ();

		public Tracker NewTracker (string trackingId) => new Tracker ();
	}

	public class Tracker : Java.Lang.Object
	{
		// The screen names sent, in order.
		public static List<string> ScreenViews { get; } = new List<string> ();
		string screenName;

		/// <summary>
		/// This setting is ignored in this stub, like the session timeout below, unlike Google
		/// Analytics, which applies both to the tracker.
		/// </summary>
		public void EnableAutoActivityTracking (bool enabled)
		{
		}

		public void SetSessionTimeout (long sessionTimeout)
		{
		}

		public void SetScreenName (string screenName) => this.screenName = screenName;

		/// <summary>
		/// In this stub, this only records the screen name of a screenview, while the real tracker
		/// sends the hit to Google Analytics.
		/// </summary>
		public void Send (IDictionary<string, string> parameters)
		{
			if (parameters ["&t"] == "screenview")
				lock (ScreenViews)
					ScreenViews.Add (screenName);
		}
	}
}

namespace Android.Gms.Analytics.HitBuilders
{
	public class ScreenViewBuilder
	{
		public IDictionary<string, string> Build () => new Dictionary<string, string> { { "&t", "screenview" } };
	}
}

namespace Xamarin
{
	public static class Insights
	{
		public static void Initialize (string apiKey, Context appContext, bool blockOnStartup)
		{
		}
	}
}

namespace ZXing.Mobile
{
	public class MobileBarcodeScanner
	{
		static TaskCompletionSource<Result> pending;

		/// <summary>
		/// Does nothing in this stub, unlike ZXing.Net.Mobile, which prepares its scanner with the
		/// application.
		/// </summary>
		public static void Initialize (Android.App.Application app)
		{
		}

		public bool UseCustomOverlay { get; set; }

		// Whether a scan waits for the camera.
		public static bool Scanning => Volatile.Read (ref pending) != null;

		public Task<Result> Scan ()
		{
			var scan = new TaskCompletionSource<Result> (TaskCreationOptions.RunContinuationsAsynchronously);
			Volatile.Write (ref pending, scan);
			return scan.Task;
		}

		// The camera sees a QR code with this text; null means the user cancelled.
		public static void Deliver (string text)
			=> Interlocked.Exchange (ref pending, null)?.SetResult (text == null ? null : new Result (text, null, null, BarcodeFormat.QR_CODE));
	}

	public class Resource
	{
		public class Id
		{
			public static int contentFrame;
		}

		public class Layout
		{
			public static int zxingscanneractivitylayout;
			public static int zxingscannerfragmentlayout;
		}
	}
}
