// Stands in for android.widget (text, image and layout views, list and grid views with their
// adapters, TabHost and TabWidget, Toast) and android.webkit's WebView. State is plain and
// readable: a TextView's Text, an ImageView's Image (what it shows, as text), a WebView's Html.
// A list shows what its adapter gives: a driver asks Adapter.Count and Adapter.GetView, and picks
// a row with PerformItemClick.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Text = AppResources.Text (attrs.GetAttributeValue (AndroidNs, "text")) ?? "";
		}

		string text = "";
		public string Text { get => text; set => text = value ?? ""; }
		public Color? TextColor { get; private set; }

		/// <summary>
		/// The buffer type is ignored in this stub; Android uses it to choose plain, spannable or
		/// editable text.
		/// </summary>
		public void SetText (string text, BufferType type) => Text = text;

		public void SetTextColor (Color color) => TextColor = color;

		public enum BufferType
		{
			Normal,
			Spannable,
			Editable,
		}
	}

	public class Button : TextView
	{
		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class ImageView : View
	{
		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var src = attrs.GetAttributeValue (AndroidNs, "src");
			if (src != null)
				Image = src.Substring (src.IndexOf ('/') + 1);
		}

		// What the view shows: a drawable's name, a bitmap's file and size, or a URI.
		public string Image { get; private set; }

		public void SetImageResource (int resId) => Image = AppResources.Name ("Drawable", resId);
		public void SetImageBitmap (Bitmap bm) => Image = bm?.ToString ();
		public void SetImageDrawable (Drawable drawable) => Image = drawable?.ToString ();
		public void SetImageURI (Android.Net.Uri uri) => Image = uri?.ToString ();
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs)
		{
		}

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public interface IListAdapter : Android.Runtime.IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged () => Changed?.Invoke ();
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }

		public override Java.Lang.Object GetItem (int position) => this [position] as Java.Lang.Object;
	}

	// Shows EmptyView in its place while the adapter has no rows, as Android does.
	public abstract class AdapterView : ViewGroup
	{
		IListAdapter adapter;
		View emptyView;

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.Changed -= UpdateEmptyStatus;
				adapter = value;
				if (adapter is BaseAdapter now)
					now.Changed += UpdateEmptyStatus;
				UpdateEmptyStatus ();
			}
		}

		public View EmptyView {
			get => emptyView;
			set {
				emptyView = value;
				UpdateEmptyStatus ();
			}
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		// A tap on row position.
		public bool PerformItemClick (int position)
		{
			var handler = ItemClick;
			if (handler == null)
				return false;
			// The row view in the event is always null here, unlike Android, which passes the view
			// handed to performItemClick. The id comes from the adapter at that position.
			handler (this, new ItemClickEventArgs (this, null, position, adapter.GetItemId (position)));
			return true;
		}

		void UpdateEmptyStatus ()
		{
			if (emptyView == null)
				return;
			var empty = adapter == null || adapter.Count == 0;
			emptyView.Visibility = empty ? ViewStates.Visible : ViewStates.Gone;
			Visibility = empty ? ViewStates.Gone : ViewStates.Visible;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	public abstract class AbsListView : AdapterView
	{
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		/// <summary>
		/// Empty in this stub, while Android rebuilds and redraws the visible rows.
		/// </summary>
		public void InvalidateViews ()
		{
		}
	}

	public class ListView : AbsListView
	{
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class GridView : AbsListView
	{
		public GridView (Context context) : base (context, null)
		{
		}

		public GridView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public GridView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs)
		{
		}
	}

	public class TabWidget : LinearLayout
	{
		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	// Tabs with an indicator view each (the children of its TabWidget) and an intent for the
	// activity that the hosting TabActivity runs when the tab is shown. The first tab added is
	// shown at once; a change of tab raises TabChanged.
	public class TabHost : FrameLayout
	{
		readonly List<TabSpec> tabs = new List<TabSpec> ();
		int current = -1;

		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public IReadOnlyList<TabSpec> Tabs => tabs;
		public TabWidget TabWidget => Descendant<TabWidget> ();
		public event EventHandler<TabChangeEventArgs> TabChanged;

		public TabSpec NewTabSpec (string tag) => new TabSpec (tag);

		public void AddTab (TabSpec tabSpec)
		{
			// A tab without content is accepted here, while Android's addTab throws when the
			// indicator or content was not set.
			tabs.Add (tabSpec);
			TabWidget.AddView (tabSpec.Indicator);
			if (current == -1)
				CurrentTab = 0;
		}

		public int CurrentTab {
			get => current;
			set {
				if (value == current || value < 0 || value >= tabs.Count)
					return;
				var previous = current;
				current = value;
				((TabActivity) Context).ShowTab (previous, value, tabs [value].Content);
				TabChanged?.Invoke (this, new TabChangeEventArgs (tabs [value].Tag));
			}
		}

		public class TabSpec : Java.Lang.Object
		{
			internal TabSpec (string tag)
			{
				Tag = tag;
			}

			public string Tag { get; }
			public View Indicator { get; private set; }
			public Intent Content { get; private set; }

			public TabSpec SetIndicator (View view)
			{
				Indicator = view;
				return this;
			}

			public TabSpec SetContent (Intent intent)
			{
				Content = intent;
				return this;
			}
		}

		public class TabChangeEventArgs : EventArgs
		{
			public TabChangeEventArgs (string tabId)
			{
				TabId = tabId;
			}

			public string TabId { get; }
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	// A shown toast is recorded in Phone.Toasts.
	public class Toast : Java.Lang.Object
	{
		Toast (string text)
		{
			Text = text;
		}

		public string Text { get; }

		/// <summary>
		/// Context and duration are ignored in this stub; Android shows the toast for a short or
		/// long time by duration.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show () => Phone.RunOnUiThread (() => Phone.Toasts.Add (Text));
	}
}

namespace Android.Webkit
{
	// Keeps the page it was given.
	public class WebView : ViewGroup
	{
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public string Html { get; private set; }
		public string BaseUrl { get; private set; }

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			// mimeType, encoding and historyUrl are ignored and nothing is rendered, while Android
			// parses and displays the data as a page.
			BaseUrl = baseUrl;
			Html = data;
		}
	}
}
