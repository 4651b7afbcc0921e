// Stands in for the phone itself (Android's process, main looper and activity manager); this is
// the host API that the device program and the tests drive. It owns the one UI thread and its
// queue, the app's Application, the back stack of activities, the dialogs that are showing, and
// what the app showed or sent elsewhere (toasts, intents for other apps). Read the app's views and
// these lists on the UI thread (Run) or once WaitIdle has returned.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public static class Phone
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		static Thread ui;
		static int busy, http;
		static long lastWork;

		static Phone ()
		{
			ui = new Thread (Loop) { IsBackground = true, Name = "UI" };
			ui.Start ();
			// Counts the HTTP requests that are running (HttpClient, WebClient and
			// HttpWebRequest all report here), so that WaitIdle waits for them.
			DiagnosticListener.AllListeners.Subscribe (new Observer<DiagnosticListener> (listener => {
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe (new Observer<KeyValuePair<string, object>> (e => {
						if (e.Key == "System.Net.Http.HttpRequestOut.Start")
							Interlocked.Increment (ref http);
						else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
							Interlocked.Decrement (ref http);
						Touch ();
					}), name => name.StartsWith ("System.Net.Http.HttpRequestOut", StringComparison.Ordinal));
			}));
		}

		public static Assembly App { get; private set; }
		public static Application Application { get; private set; }
		// Whether the phone's one network (Wi-Fi) is connected; a test may switch it off.
		public static bool NetworkConnected { get; set; } = true;
		// The back stack, bottom first.
		public static List<Activity> Activities { get; } = new List<Activity> ();
		public static List<Dialog> Dialogs { get; } = new List<Dialog> ();
		public static List<string> Toasts { get; } = new List<string> ();
		// Intents for other apps (a link, the dialer, a mail chooser), in the order they were sent.
		public static List<Intent> Intents { get; } = new List<Intent> ();
		// Exceptions that escaped code run on the UI thread (on a phone: the app stops).
		public static List<Exception> Crashes { get; } = new List<Exception> ();

		public static Activity Top => Activities.LastOrDefault ();
		public static Dialog Dialog => Dialogs.LastOrDefault ();

		// Starts the app of this assembly: creates its [Application] class, calls OnCreate and
		// starts the activity marked MainLauncher. The app's own files folder (Personal) is
		// Documents in the phone's home for the app's package, below the temporary folder.
		public static void Start (Assembly app)
		{
			App = app;
			AppResources.Reset ();
			var home = Path.Combine (Path.GetTempPath (), "phone", (string) AppResources.Manifest.Attribute ("package"));
			Directory.CreateDirectory (Path.Combine (home, "Documents"));
			Environment.SetEnvironmentVariable ("HOME", home);
			Run (() => {
				var type = app.GetTypes ().FirstOrDefault (t => t.IsDefined (typeof (ApplicationAttribute))) ?? typeof (Application);
				Application = (Application) Activator.CreateInstance (type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				Application.OnCreate ();
				var main = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
				Launch (new Intent (Application, main));
			});
		}

		// Ends the app: destroys every activity, terminates the Application, forgets what was shown.
		public static void Stop ()
		{
			Run (() => {
				foreach (var a in Enumerable.Reverse (Activities).ToList ())
					a.MoveTo (0);
				Application?.OnTerminate ();
				Activities.Clear ();
				Dialogs.Clear ();
				Toasts.Clear ();
				Intents.Clear ();
				Crashes.Clear ();
				Android.Gms.Analytics.Tracker.ScreenViews.Clear ();
			});
		}

		public static bool OnUiThread => Thread.CurrentThread == ui;

		// Queues work for the UI thread.
		public static void Post (Action action)
		{
			Touch ();
			queue.Add (action);
		}

		public static void RunOnUiThread (Action action)
		{
			if (OnUiThread)
				action ();
			else
				Post (action);
		}

		// Runs work on the UI thread and waits for it; its exception is thrown here.
		public static void Run (Action action)
		{
			if (OnUiThread) {
				action ();
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				queue.Add (() => {
					try {
						action ();
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				});
				done.Wait ();
			}
			if (error != null)
				ExceptionDispatchInfo.Capture (error).Throw ();
		}

		public static T Run<T> (Func<T> function)
		{
			T result = default (T);
			Run (() => { result = function (); });
			return result;
		}

		// Waits until the UI queue is empty, no HTTP request runs, no thread-pool work waits (such
		// as a task's continuation) and nothing happened for quietMs; false when that did not come
		// within timeoutMs.
		public static bool WaitIdle (int quietMs = 300, int timeoutMs = 60000)
		{
			var watch = Stopwatch.StartNew ();
			while (watch.ElapsedMilliseconds < timeoutMs) {
				if (ThreadPool.PendingWorkItemCount > 0)
					Touch ();
				if (queue.Count == 0 && Volatile.Read (ref busy) == 0 && Volatile.Read (ref http) == 0
						&& Environment.TickCount64 - Interlocked.Read (ref lastWork) >= quietMs)
					return true;
				Thread.Sleep (20);
			}
			return false;
		}

		// The back key: cancels a cancelable dialog, else goes to the top activity.
		public static void Back ()
		{
			Run (() => {
				var dialog = Dialog;
				if (dialog != null) {
					if (dialog.Cancelable)
						dialog.Cancel ();
				} else
					Top?.OnBackPressed ();
			});
		}

		// The map on screen: its map file, centre, zoom and markers; null when none is shown.
		public static MapState Map => Run (MapsforgeJava.State);

		// A tap on marker n (counted over the map's overlays): true when the overlay handled it.
		public static bool TapMarker (int n) => Run (() => MapsforgeJava.Tap (n));

		static void Touch () => Interlocked.Exchange (ref lastWork, Environment.TickCount64);

		static void Loop ()
		{
			foreach (var action in queue.GetConsumingEnumerable ()) {
				Volatile.Write (ref busy, 1);
				try {
					action ();
				} catch (Exception e) {
					Crashes.Add (e);
					Console.Error.WriteLine ("UI thread: " + e);
				} finally {
					Volatile.Write (ref busy, 0);
					Touch ();
				}
			}
		}

		// On the UI thread: an intent naming an activity class starts it on top of the stack (the
		// one below is paused, then stopped, or finished when it has NoHistory); any other intent
		// is for another app and only recorded.
		internal static void Launch (Intent intent)
		{
			if (intent.Component == null) {
				Intents.Add (intent);
				return;
			}
			var previous = Top;
			var activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			previous?.MoveTo (2);
			Activities.Add (activity);
			activity.MoveTo (3);
			if (previous == null)
				return;
			if (previous.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
				Remove (previous);
			else
				previous.MoveTo (1);
		}

		// On the UI thread: the activity leaves the stack and is destroyed; the one below comes back.
		internal static void Remove (Activity activity)
		{
			if (!Activities.Contains (activity))
				return;
			var wasTop = activity == Top;
			activity.MoveTo (2);
			Activities.Remove (activity);
			if (wasTop)
				Top?.MoveTo (3);
			activity.MoveTo (0);
		}

		sealed class Observer<T> : IObserver<T>
		{
			readonly Action<T> next;

			public Observer (Action<T> next)
			{
				this.next = next;
			}

			public void OnNext (T value) => next (value);
			public void OnError (Exception error) { }
			public void OnCompleted () { }
		}
	}
}
