// Stands in for the phone's screen and touch: the device that the start program plays in a
// terminal and that the tests drive. Each command acts as a user would (a tap on a view, a list
// row, a tab, a pager page, a dialog button or a map marker, the back key, what the camera sees)
// and then waits until the UI thread is idle; Screen tells what the phone shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using ZXing.Mobile;

namespace Android.App
{
	public static class Device
	{
		static readonly ConditionalWeakTable<IListAdapter, List<View>> laidOut = new ConditionalWeakTable<IListAdapter, List<View>> ();
		static int toastsShown, intentsShown;

		// Starts the app of the assembly and waits until its first screen has settled: the launcher
		// (a splash) has handed over to another activity, or a minute has passed.
		public static void Start (Assembly app)
		{
			toastsShown = intentsShown = 0;
			Phone.Start (app);
			var launcher = Phone.Run (() => Phone.Top);
			for (var end = Environment.TickCount64 + 60000; Phone.Run (() => Phone.Top) == launcher && Environment.TickCount64 < end;)
				Thread.Sleep (20);
			Layout ();
		}

		// Plays the phone: prints the screen after the start and after each command, until quit.
		// What the app writes to the console goes to the phone's log, standard error.
		public static void Run (Assembly app, TextReader input, TextWriter output)
		{
			Console.SetOut (Console.Error);
			Start (app);
			output.Write (Screen ());
			string line;
			while ((line = input.ReadLine ()) != null && line.Trim () != "quit") {
				try {
					Command (line);
				} catch (Exception e) {
					output.WriteLine ("! " + e.Message);
				}
				output.Write (Screen ());
			}
			Phone.Stop ();
		}

		public static void Command (string line)
		{
			var words = line.Trim ().Split (' ', 2);
			var rest = words.Length > 1 ? words [1].Trim () : null;
			switch (words [0]) {
			case "click":
				var click = rest.Split (' ');
				Click (click [0], click.Length > 1 ? int.Parse (click [1]) : 0);
				break;
			case "item":
				var args = rest.Split (' ');
				Item (args.Length > 1 ? args [0] : null, int.Parse (args [args.Length - 1]));
				break;
			case "tab": Tab (int.Parse (rest)); break;
			case "page": Page (int.Parse (rest)); break;
			case "back": Back (); break;
			case "yes": Press (DialogButtonType.Positive); break;
			case "no": Press (DialogButtonType.Negative); break;
			case "scan": Scan (rest); break;
			case "tap": Tap (int.Parse (rest)); break;
			case "wait": Layout (); break;
			case "": break;
			default: throw new ArgumentException ("unknown command " + words [0] + "; commands: click <id> [<n>], item [<id>] <n>, tab <n>, page <n>, back, yes, no, scan [<text>], tap <n>, wait, quit");
			}
		}

		// A tap on the visible view with this id, or on the nth of them.
		public static void Click (string id, int n = 0) => Act (() => Find<View> (id, n).PerformClick ());

		// A tap on row n of the list with this id, or of the one list on screen.
		public static void Item (string id, int n) => Act (() => Find<AdapterView> (id).PerformItemClick (n));

		public static void Tab (int n) => Act (() => Tabs ().CurrentTab = n);

		public static void Page (int n) => Act (() => Find<ViewPager> (null).CurrentItem = n);

		public static void Back () => Act (Phone.Back);

		public static void Press (DialogButtonType button) => Act (() => {
			if (!(Phone.Dialog is AlertDialog dialog) || !dialog.Press (button))
				throw new InvalidOperationException ("no such dialog button");
		});

		// What the camera sees; null cancels the scan.
		public static void Scan (string text)
		{
			if (!MobileBarcodeScanner.Scanning)
				throw new InvalidOperationException ("the camera is not scanning");
			Act (() => MobileBarcodeScanner.Deliver (text));
		}

		public static void Tap (int marker)
		{
			if (marker >= (Phone.Map?.Markers.Count ?? 0))
				throw new InvalidOperationException ("no marker " + marker);
			Phone.TapMarker (marker);
			Layout ();
		}

		static void Act (Action action)
		{
			Phone.Run (action);
			Layout ();
		}

		// The roots of what is on screen, the dialog first.
		static IEnumerable<View> Roots ()
		{
			if (Phone.Dialog is AlertDialog dialog && dialog.View != null)
				yield return dialog.View;
			for (var activity = Phone.Top; activity != null; activity = (activity as TabActivity)?.CurrentActivity)
				yield return activity.ContentView;
		}

		static IEnumerable<View> Visible (View view)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				yield break;
			yield return view;
			var children = view is ViewPager pager ? new [] { pager.CurrentPage as View } : view is AdapterView list ? Rows (list) : (view as ViewGroup)?.Children ?? new View [0];
			foreach (var child in children)
				foreach (var v in Visible (child))
					yield return v;
		}

		// A list's rows, as its adapter makes them; each row the adapter made before is handed back
		// to it for reuse, as a list does while it lays out.
		static IEnumerable<View> Rows (AdapterView list)
		{
			if (list.Adapter == null)
				yield break;
			var rows = laidOut.GetOrCreateValue (list.Adapter);
			var count = list.Adapter.Count;
			if (rows.Count > count)
				rows.RemoveRange (count, rows.Count - count);
			for (int i = 0; i < count; i++) {
				var row = list.Adapter.GetView (i, i < rows.Count ? rows [i] : null, list);
				if (i < rows.Count)
					rows [i] = row;
				else
					rows.Add (row);
				yield return row;
			}
		}

		// Lays out what is on screen (the rows of its lists), then waits for the work that starts;
		// the app's own worker threads are not seen, so quiet means half a second without work.
		static void Layout ()
		{
			Phone.WaitIdle (500);
			Phone.Run (() => Roots ().SelectMany (Visible).Count ());
			Phone.WaitIdle (100);
		}

		// The visible view with this id (the nth of them, such as the same view in each row of a
		// list), or the first of its kind.
		static T Find<T> (string id, int n = 0) where T : View
		{
			var found = Roots ().SelectMany (Visible).OfType<T> ().Where (v => id == null || v.Id == AppResources.Id ("Id", id)).Skip (n).FirstOrDefault ();
			return found ?? throw new InvalidOperationException ("no " + (id ?? typeof (T).Name) + " on screen");
		}

		static TabHost Tabs () => Find<TabHost> (null);

		static string Name (View view)
		{
			try {
				return view.Id == View.NoId ? null : AppResources.Name ("Id", view.Id);
			} catch (InvalidOperationException) {
				return null;
			}
		}

		// What the phone shows: the activity, every visible view with its id, the dialog, the map,
		// and the toasts and intents for other apps since the last time.
		public static string Screen () => Phone.Run (() => {
			var s = new StringBuilder ();
			s.AppendLine ("== " + string.Join (" > ", Phone.Top == null ? new [] { "(no activity)" } : ActivityNames ()));
			for (var activity = Phone.Top; activity != null; activity = (activity as TabActivity)?.CurrentActivity)
				Print (s, activity.ContentView, "  ");
			if (Phone.Dialog is AlertDialog dialog) {
				s.AppendLine ("  dialog: " + string.Join (" | ", new [] { dialog.Title, dialog.Message, dialog.PositiveButton == null ? null : "yes: " + dialog.PositiveButton, dialog.NegativeButton == null ? null : "no: " + dialog.NegativeButton }.Where (t => t != null)));
				Print (s, dialog.View, "    ");
			}
			var map = MapsforgeJava.State ();
			if (map != null) {
				s.AppendLine ("  map: " + map.MapFile + ", centre " + map.Latitude + " " + map.Longitude + ", zoom " + map.Zoom);
				for (int i = 0; i < map.Markers.Count; i++)
					s.AppendLine ("    marker " + i + ": " + map.Markers [i].Title + " at " + map.Markers [i].Latitude + " " + map.Markers [i].Longitude);
			}
			foreach (var toast in Phone.Toasts.Skip (toastsShown))
				s.AppendLine ("  toast: " + toast);
			foreach (var intent in Phone.Intents.Skip (intentsShown))
				s.AppendLine ("  intent: " + Describe (intent));
			toastsShown = Phone.Toasts.Count;
			intentsShown = Phone.Intents.Count;
			return s.ToString ();
		});

		static IEnumerable<string> ActivityNames ()
		{
			for (var activity = Phone.Top; activity != null; activity = (activity as TabActivity)?.CurrentActivity)
				yield return activity.GetType ().Name;
		}

		static void Print (StringBuilder s, View view, string indent)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return;
			var name = Name (view);
			var label = indent + (name == null ? "" : name + ": ");
			switch (view) {
			case TabHost host:
				s.AppendLine (indent + "tabs: " + string.Join (", ", host.TabWidget.Children.Select ((tab, i) =>
					(i == host.CurrentTab ? "[" + i + "]" : i.ToString ()) + " " + Text (tab) + (tab.BackgroundColor == null ? "" : " (" + tab.BackgroundColor + ")"))));
				return;
			case AdapterView list:
				s.AppendLine (label + "list of " + (list.Adapter?.Count ?? 0));
				foreach (var (row, i) in Rows (list).Select ((row, i) => (row, i)))
					s.AppendLine (indent + "  " + i + ": " + Text (row));
				return;
			case ViewPager pager:
				s.AppendLine (label + "page " + pager.CurrentItem + " of " + (pager.Adapter?.Count ?? 0));
				Print (s, pager.CurrentPage as View, indent + "  ");
				return;
			case WebView web:
				s.AppendLine (label + "web: " + WebText (web.Html));
				return;
			case TextView text:
				if (name != null || text.Text != "")
					s.AppendLine (label + text.Text.Replace ("\n", "\n" + indent + "  "));
				return;
			case ImageView image:
				s.AppendLine (label + "[" + image.Image + "]");
				return;
			}
			var drawn = view.GetType ().GetMethod ("ToString", Type.EmptyTypes).DeclaringType.Assembly;
			if (drawn != typeof (View).Assembly && drawn != typeof (object).Assembly)
				s.AppendLine (label + view);
			else if (name != null && view.Clickable)
				s.AppendLine (label + "(tap)");
			foreach (var child in (view as ViewGroup)?.Children ?? new View [0])
				Print (s, child, indent + "  ");
		}

		// The texts and images of a row or an indicator, in order.
		static string Text (View view) => string.Join (" | ", Visible (view).Select (v => v is TextView t ? t.Text : v is ImageView i ? "[" + i.Image + "]" : null).Where (t => !string.IsNullOrEmpty (t)));

		static string WebText (string html) => html == null ? "" : WebUtility.HtmlDecode (Regex.Replace (Regex.Replace (html, "<[^>]*>", " "), @"\s+", " ")).Trim ();

		static string Describe (Intent intent) => string.Join (" ", new [] { intent.Action, intent.Data?.ToString (), intent.Type }.Where (t => t != null)
			.Concat (intent.ExtraValues.Select (e => e.Key + "=" + (e.Value is Intent inner ? "(" + Describe (inner) + ")" : e.Value is string [] list ? string.Join (",", list) : e.Value))));
	}
}
