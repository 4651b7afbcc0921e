// Stands in for android.app's Activity, TabActivity and Application, their attributes, and
// android.os's Bundle, Build and Handler. The stand-in device (Phone) moves an activity through
// its real lifecycle (OnCreate, OnStart, OnResume, OnPause, OnStop, OnRestart, OnDestroy); a
// TabActivity hosts its tabs' activities, creating each when its tab is first shown.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	public class Application : Context
	{
		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Context = this;
		}

		public static Context Context { get; private set; }

		public virtual void OnCreate ()
		{
		}

		public virtual void OnTerminate ()
		{
		}
	}

	public class Activity : Context
	{
		// 0 not created or destroyed, 1 created (or stopped), 2 started (or paused), 3 resumed.
		internal int Stage;
		bool stopped, destroyed;

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Intent Intent { get; set; }
		public Application Application => Phone.Application;
		// The TabActivity that hosts this activity in a tab, or null.
		public Activity Parent { get; internal set; }
		// The root of the view tree given to SetContentView.
		public View ContentView { get; private set; }
		public ScreenOrientation RequestedOrientation { get; set; }
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);

		public bool RequestWindowFeature (WindowFeatures featureId) => true;

		public void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null));

		public void SetContentView (View view)
		{
			ContentView = view;
			OnContentChanged ();
		}

		public virtual void OnContentChanged ()
		{
		}

		public View FindViewById (int id) => ContentView?.FindViewById (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void RunOnUiThread (Action action) => Phone.RunOnUiThread (action);

		// Finishing is carried out on the UI thread after the current work, as on Android; a tab's
		// activity finishes its host.
		public void Finish () => Phone.Post (() => Phone.Remove (Parent ?? this));

		public virtual void OnBackPressed () => Finish ();

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnRestart () { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }

		// Steps the lifecycle up or down to the stage; a destroyed activity stays destroyed.
		internal void MoveTo (int stage)
		{
			while (Stage < stage && !destroyed) {
				if (Stage == 0)
					OnCreate (null);
				else if (Stage == 1) {
					if (stopped)
						OnRestart ();
					OnStart ();
				} else
					OnResume ();
				Stage++;
				Moved ();
			}
			while (Stage > stage) {
				if (Stage == 3)
					OnPause ();
				else if (Stage == 2) {
					OnStop ();
					stopped = true;
				} else {
					OnDestroy ();
					destroyed = true;
				}
				Stage--;
				Moved ();
			}
		}

		internal virtual void Moved ()
		{
		}
	}

	// Its layout holds a TabHost; each tab's content is an intent for an activity that runs
	// inside this one and follows its lifecycle: only the current tab's activity resumes.
	public class TabActivity : Activity
	{
		readonly Dictionary<int, Activity> tabs = new Dictionary<int, Activity> ();

		public TabHost TabHost => ContentView as TabHost ?? ((ViewGroup) ContentView).Descendant<TabHost> ();
		public TabWidget TabWidget => TabHost.TabWidget;
		// The activity of the current tab.
		public Activity CurrentActivity => tabs.TryGetValue (TabHost.CurrentTab, out var a) ? a : null;

		internal void ShowTab (int previous, int index, Intent content)
		{
			if (tabs.TryGetValue (previous, out var old))
				old.MoveTo (Math.Min (old.Stage, 2));
			if (!tabs.TryGetValue (index, out var activity)) {
				activity = (Activity) Activator.CreateInstance (content.Component);
				activity.Intent = content;
				activity.Parent = this;
				tabs [index] = activity;
			}
			activity.MoveTo (Math.Max (Stage, 1));
		}

		internal override void Moved ()
		{
			var current = CurrentActivity;
			foreach (var tab in tabs.Values)
				tab.MoveTo (tab == current ? Stage : Math.Min (tab.Stage, Math.Min (Stage, 2)));
		}
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
	}

	public class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public enum BuildVersionCodes
	{
		Kitkat = 19,
	}

	// What the stand-in phone says it is.
	public static class Build
	{
		public static readonly string Manufacturer = "Stand-in";
		public static readonly string Model = "Mono.Android stand-in";

		public static class VERSION
		{
			public static readonly string Codename = "REL";
			public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.Kitkat;
		}
	}
}
