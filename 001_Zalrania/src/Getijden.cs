/*
 * Shows one week of tide rows in a list, with a week picker and previous/next buttons that move
 * the selected date by seven days. On start, the selectable date range is read from DataManager on
 * a background thread. The header text, button states and list are then rebuilt on the UI thread
 * through updateSelection, setDateText and updateList, which all read the shared currentDate, year
 * and week fields. updateList marks which rows show their date, GetijdenAdapter turns those
 * TideItem rows into recycled cells, and GetijdenWeekAdapter fills the picker dialog.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO.Compression;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Text;
using Android.Text.Util;
using Android.Text.Method;
using Zalrania.BL;
using Zalrania.DAL;
using Math = System.Math;
using Encoding = System.Text.Encoding;
using File = Java.IO.File;
using Uri = Android.Net.Uri;
using MonoTouch.Dialog.Utilities;

namespace Zalrania
{
	[Activity (Label = "Getijden", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
	public class Getijden : ActivityBase
	{
		/// <summary>
		/// One row per tide record of the selected week; rebuilt from scratch on each updateList.
		/// </summary>
		List<TideItem> items;
		/// <summary>
		/// year and week are derived from currentDate in updateSelection and are the key passed to
		/// DataManager.GetGetijden, so they must be refreshed together with currentDate.
		/// </summary>
		int year;
		int week;
		DateTime currentDate;
		GetijdenAdapter adapter;
		ListView list;
		TextView dropDownText;
		LinearLayout next;
		LinearLayout prev;
		/// <summary>
		/// Bounds of the available tide data, filled by getData's background thread; until it
		/// finishes they keep the DateTime default value.
		/// </summary>
		DateTime max; 
		DateTime min;
		/// <summary>
		/// Kept so selectWeek can dismiss the picker that showWeeks opened.
		/// </summary>
		AlertDialog alertDialog;
		LinearLayout selectionHeader;
		RelativeLayout loader;

		public Getijden() { }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			var pageTitle = "getijden_titel".Translate();

			// The page opens on the week containing today.
			currentDate = DateTime.Now;
			year = currentDate.ToYear();
			week = currentDate.ToWeekOfYear();

			SetActivity (Resource.Layout.Events, pageTitle);

			var overview = FindViewById<LinearLayout> (Resource.Id.events_overview);
			selectionHeader = FindViewById<LinearLayout> (Resource.Id.events_header);
			// Hidden until getData has loaded the date bounds and filled the header text.
			selectionHeader.Visibility = ViewStates.Gone;
			var selection = FindViewById<LinearLayout> (Resource.Id.getijden_selection);
			selection.Click += showWeeks;

			var dateLabel = FindViewById<TextView> (Resource.Id.getijden_selection_label);
			dateLabel.Text = "getijden_datum".Translate ();

			var infoLabel = FindViewById<TextView> (Resource.Id.getijden_info);
			infoLabel.Text = "getijden_info".Translate ();

			dropDownText = FindViewById<TextView> (Resource.Id.getijden_textview);

			prev = FindViewById<LinearLayout> (Resource.Id.getijden_previous);
			prev.Click += showPrev;

			next = FindViewById<LinearLayout> (Resource.Id.getijden_next);
			next.Click += showNext;

			list = FindViewById<ListView> (Resource.Id.list);

			loader = FindViewById<RelativeLayout> (Resource.Id.loader);
			// Stays visible until the first updateList completes.
			loader.Visibility = ViewStates.Visible;

			getData ();
		}

		void getData()
		{
			var thread = new Thread(() =>
				{
					// Both bounds are read off the UI thread; everything that touches views is
					// posted back with RunOnUiThread.
					max = DataManager.GetGetijdenMaxDate();
					min = DataManager.GetGetijdenMinDate();
					RunOnUiThread(() => 
						{ 
							selectionHeader.Visibility = ViewStates.Visible;
							setDateText();
							updateList();
						});
				});
			thread.Start ();

		}

		void showWeeks(object sender, EventArgs e)
		{
			// This local max shadows the field and is read fresh here, on the UI thread.
			var max = DataManager.GetGetijdenMaxDate ();

			DateTime date = DateTime.Now;
			List<String> strings = new List<String>();
			// Entry i is the week containing Now + 7*(i+1) days, so the list starts one week
			// ahead, not at the current week; it stops at the first week past max or after 156
			// entries. selectWeek relies on this order.
			for (int counter = 0; counter < 156; counter++)
			{
				date = date.AddDays(7);
				if (date > max)
					break;

				strings.Add("getijden_week".Translate () + " " + date.ToWeekOfYear() + "  (" + date.ToFirstDayOfWeek().ToString ("dd MMM yyyy") + ")");
			}

			GetijdenWeekAdapter adapter = new GetijdenWeekAdapter(this, strings);

			AlertDialog.Builder alert = new AlertDialog.Builder (this);

			alertDialog = alert.Create ();
			var view = LayoutInflater.Inflate (Resource.Layout.GetijdenPicker, null);
			alertDialog.SetView (view);
			alertDialog.SetInverseBackgroundForced (true);

			ListView listView = (ListView)view.FindViewById(Resource.Id.listView1);
			listView.Adapter = adapter;
			listView.ItemClick += selectWeek;

			alertDialog.Show();
		}

		void selectWeek(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
			// Inverse of showWeeks' loop: position 0 gives Now + 7 days, position 2 gives Now + 21
			// days. Any change to the picker's start or step must be mirrored here.
			currentDate = DateTime.Now.AddDays(7*(e.Position+1));

			Debug.WriteLine ("PICKER : " + e.Position + " -> DATUM : " + currentDate);

			alertDialog.Dismiss ();
			updateSelection ();
		}

		void showNext(object sender, EventArgs e)
		{
			// The loader is shown before the change; updateList hides it again.
			loader.Visibility = ViewStates.Visible;
			changeSelection (1);
		}

		void showPrev(object sender, EventArgs e)
		{
			loader.Visibility = ViewStates.Visible;
			changeSelection (-1);
		}

		void changeSelection(int direction)
		{
			// Any negative direction steps back a week; zero or positive steps forward.
			currentDate = direction < 0 ? currentDate.AddDays(-7) : currentDate.AddDays(7);

			// The worker thread only posts updateSelection back to the UI thread, so the update
			// runs after the current click handler has returned.
			var thread = new Thread(() =>
				{
					RunOnUiThread(() => 
						{ 
							updateSelection ();
						});
				});
			thread.Start ();
		}

		void updateSelection()
		{
			year = currentDate.ToYear ();
			week = currentDate.ToWeekOfYear ();

			// Both buttons are reset, then disabled when one more week in that direction would
			// leave min to max. Example: with max = currentDate + 5 days, Next is not clickable.
			next.Clickable = true;
			prev.Clickable = true;

			next.Clickable &= currentDate.AddDays (7) <= max;
			prev.Clickable &= currentDate.AddDays (-7) >= min;

			setDateText ();
			updateList ();
		}

		void setDateText()
		{
			// The week number comes from the week field and the date from currentDate, so
			// updateSelection must set week first. The shown date is the first day of the week
			// holding currentDate.
			dropDownText.Text = "getijden_week".Translate () + " " + week + "  (" + currentDate.ToFirstDayOfWeek().ToString ("dd MMM yyyy") + ")";

		}

		void updateList()
		{
			// Detach the old adapter before the new rows are built.
			list.Adapter = null;
			items = new List<TideItem>();

			var skipDate = String.Empty;

			// Runs on the calling thread, which is the UI thread in every call path shown here.
			var getijden = DataManager.GetGetijden (year, week);

			foreach (var getijde in getijden) 
			{
				var item = new TideItem();

				var showDate = false;
				// A row shows its date only when its DisplayDate differs from the previous row's,
				// so consecutive rows of one day print the day once: dates A, A, B give ShowDate
				// true, false, true. The grouping depends on DataManager returning rows ordered by
				// date.
				if (getijde.DisplayDate != skipDate)
				{
					showDate = true;
				}

				item.ShowDate = showDate;
				item.Getijde = getijde;

				items.Add (item);

				skipDate = getijde.DisplayDate;
			}

			adapter = new GetijdenAdapter(this, items);
			list.Adapter = adapter;
			loader.Visibility = ViewStates.Gone;


		}

	}

	/// <summary>
	/// Binds TideItem rows to GetijdenCell views, reusing recycled views through a tagged holder.
	/// </summary>
	public class GetijdenAdapter : BaseAdapter<TideItem> 
	{
		List<TideItem> items;
		Activity context;

		public GetijdenAdapter(Activity context, List<TideItem> items): base()
		{
			this.context = context;
			this.items = items;
		}

		public override TideItem this[int position] 
		{
			get 
			{ 
				return items [position]; 
			}
		}
		public override long GetItemId(int position) 
		{
			return position;
		}
		/// <summary>
		/// Returns the position, not the TideItem; use the indexer to get the item.
		/// </summary>
		public override Java.Lang.Object GetItem(int position) 
		{
			return position;
		}
		public override int Count 
		{
			get { return items.Count; }
		}

		/// <summary>
		/// Removes from the same list instance the activity holds in items, then refreshes the
		/// list.
		/// </summary>
		public void RemoveView (int position)
		{
			items.RemoveAt (position);
			NotifyDataSetChanged ();
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			MyViewHolder holder = null;

			View view = convertView;
			if (view != null) 
			{
				// A recycled view without a MyViewHolder tag falls through to inflating a new one.
				holder = view.Tag as MyViewHolder;
			}

			if (holder == null) 
			{
				holder = new MyViewHolder ();
				view = LayoutInflater.From (context).Inflate (Resource.Layout.GetijdenCell, parent, false);
				holder.Date = view.FindViewById<TextView> (Resource.Id.getijden_date);
				holder.Time = view.FindViewById<TextView> (Resource.Id.getijden_time);
				holder.Centimeters = view.FindViewById<TextView>(Resource.Id.getijden_cm);
				view.Tag = holder;
			}

			//fill in your items
			var item = items [position];

			// Recycled views keep the previous row's state, so visibility and colours are set on
			// every call; Invisible, unlike Gone, keeps the date's space in the row.
			holder.Date.Visibility = ViewStates.Invisible;
			if (item.ShowDate)
			{
				holder.Date.Visibility = ViewStates.Visible;
			}
			holder.Date.Text = item.Getijde.DisplayDate;

			holder.Time.Text = item.Getijde.DisplayTime;
			holder.Centimeters.Text = item.Getijde.DisplayLevel;

			// Even positions get basegrey and odd ones basewhite, striping the list.
			view.SetBackgroundColor(view.Resources.GetColor (Resource.Color.basewhite));

			if (position % 2 == 0)
				view.SetBackgroundColor(view.Resources.GetColor (Resource.Color.basegrey));

			// Records whose Stand is exactly "LW" are drawn in dark blue and all others in red;
			// the comparison is case-sensitive.
			if (item.Getijde.Stand == "LW") 
			{
				holder.Time.SetTextColor(view.Resources.GetColor (Resource.Color.basedarkblue));
				holder.Centimeters.SetTextColor(view.Resources.GetColor (Resource.Color.basedarkblue));
			}
			else 
			{
				holder.Time.SetTextColor(view.Resources.GetColor (Resource.Color.basered));
				holder.Centimeters.SetTextColor(view.Resources.GetColor (Resource.Color.basered));
			}

			return view;
		}

		private class MyViewHolder : Java.Lang.Object 
		{
			public TextView Date {get; set; }
			public TextView Time {get; set; }
			public TextView Centimeters {get; set; }
		}
	}

	/// <summary>
	/// Pairs one tide record with the date flag set by updateList.
	/// </summary>
	public class TideItem 
	{
		//kan later worden uitgebreid met andere properties
		public bool ShowDate { get; set; }
		public Getijde Getijde { get; set; }

	}

	/// <summary>
	/// Picker adapter: each string built by showWeeks becomes one GetijdenPickerCell row; GetItem
	/// likewise returns the position.
	/// </summary>
	public class GetijdenWeekAdapter : BaseAdapter<String> 
	{
		List<String> items;
		Activity context;

		public GetijdenWeekAdapter(Activity context, List<String> items): base()
		{
			this.context = context;
			this.items = items;
		}

		public override String this[int position] 
		{
			get 
			{ 
				return items [position]; 
			}
		}
		public override long GetItemId(int position) 
		{
			return position;
		}
		public override Java.Lang.Object GetItem(int position) 
		{
			return position;
		}
		public override int Count 
		{
			get { return items.Count; }
		}

		public void RemoveView (int position)
		{
			items.RemoveAt (position);
			NotifyDataSetChanged ();
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			MyViewHolder holder = null;

			View view = convertView;
			if (view != null) 
			{
				holder = view.Tag as MyViewHolder;
			}

			if (holder == null) 
			{
				holder = new MyViewHolder ();
				view = LayoutInflater.From (context).Inflate (Resource.Layout.GetijdenPickerCell, parent, false);
				holder.Title = view.FindViewById<TextView> (Resource.Id.getijden_week);
				view.Tag = holder;
			}

			//fill in your items
			var item = items [position];

			holder.Title.Text = item;

			return view;
		}

		private class MyViewHolder : Java.Lang.Object 
		{
			public TextView Title {get; set; }
		}
	}
}
