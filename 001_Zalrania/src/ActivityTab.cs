/*
 * Hosts the app's five tabs, each backed by its own activity, and starts on the unlabeled home tab
 * at index 2, whose indicator is white while selected and medium blue otherwise. Selecting the tab
 * at index 1 starts a ZXing camera scan. The scanned text then opens a linked page's detail
 * screen, opens as a link, or returns the user to the home tab.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Webkit;
using Android.Graphics;
using Android.Media;
using Android.Hardware;

using Android.Gms.Analytics;
using Android.Gms.Common.Apis;

using Zalrania.Adapters;
using Zalrania.BL;
using Zalrania.DAL;

using ZXing.Mobile;

namespace Zalrania
{
	[Activity(Label = "ActivityTab", Theme = "@android:style/Theme.NoTitleBar")]			
	public class ActivityTab : TabActivity
	{
		
		private Intent intent;
		private MobileBarcodeScanner scanner;
		
		public ActivityTab() : base()
		{
		
		}		
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			
			this.SetContentView (Resource.Layout.LayoutTab);
			
			// The order of these calls fixes the tab indexes used below: favorites 0, QR reader 1,
			// home 2, coupons 3, info 4.
			this.addTab ("tab_favorieten".Translate(), Resource.Drawable.tabbar_favorieten);
			this.addTab ("tab_qrreader".Translate(), Resource.Drawable.tabbar_qrreader);
			// The home tab is recognised by its empty label, both here and inside addTab, where it
			// picks the Home activity and its own indicator layout.
			this.addTab (string.Empty, Resource.Drawable.tabbar_home_actief);
			this.addTab ("tab_coupons".Translate(), Resource.Drawable.tabbar_coupons);
			this.addTab ("tab_hintsinfo".Translate(), Resource.Drawable.tabbar_hintsinfo);
			
			// Must follow all five addTab calls, since index 2 only exists once they have run.
			this.TabHost.CurrentTab = 2;
			
			// TabChanged is subscribed after the tab is selected, so the handler does not run for
			// this first selection and the white background is set directly.
			this.TabHost.TabWidget.GetChildAt(2).SetBackgroundColor(global::Android.Graphics.Color.White);
			
			this.TabHost.TabChanged += new EventHandler<TabHost.TabChangeEventArgs>(TabHost_TabChanged);
		}
		
		
		/// <summary>
		/// Adds the tab.
		/// </summary>
		/// <param name='label'>
		/// Label.
		/// </param>
		/// <param name='tabResource'>
		/// Tab resource.
		/// </param>
		private void addTab(string label, int tabResource)
		{
			
			
            //set intent based on tab label
            if (label == "tab_favorieten".Translate())
                intent = new Intent(this, typeof(Favorieten));
            else if (label == "tab_qrreader".Translate())
				intent = new Intent(this, typeof(QRReader));
			else if (label == string.Empty)
			{
				intent = new Intent(this, typeof(Home));
			}
            else if (label == "tab_coupons".Translate())
                intent = new Intent(this, typeof(Coupons));
            else if (label == "tab_hintsinfo".Translate())
				intent = new Intent(this, typeof(Info));
			
			// The shared intent field carries the activity chosen above into SetContent, and the
			// label doubles as the tab tag, so the home tab's tag is an empty string.
			var spec = this.TabHost.NewTabSpec(label);
			
			if (label == string.Empty)
			{
				// Both branches set the title and icon the same way and differ only in the
				// inflated layout.
				var view = LayoutInflater.From (this).Inflate (Resource.Layout.tab_indicator_home, TabWidget, false);
				var title = (TextView)view.FindViewById (Resource.Id.title);
				title.Text = label;
				var icon = (ImageView)view.FindViewById(Resource.Id.icon);
				icon.SetImageResource (tabResource);
				spec.SetIndicator (view);
			}
			else
			{
				var view = LayoutInflater.From (this).Inflate (Resource.Layout.tab_indicator, TabWidget, false);
				var title = (TextView)view.FindViewById (Resource.Id.title);
				title.Text = label;

				var icon = (ImageView)view.FindViewById(Resource.Id.icon);
				icon.SetImageResource (tabResource);
				spec.SetIndicator (view);
			
				
			}
			
			spec.SetContent (intent);
			TabHost.AddTab (spec);
			
		}
		
		void TabHost_TabChanged (object sender, TabHost.TabChangeEventArgs e)
		{		
			// Runs on every tab switch, so the home indicator's colour follows the selection.
			if (TabHost.CurrentTab == 2)
				this.TabHost.TabWidget.GetChildAt(2).SetBackgroundColor(global::Android.Graphics.Color.White);
			else
				this.TabHost.TabWidget.GetChildAt(2).SetBackgroundColor(this.Resources.GetColor(Resource.Color.mediumblue));
			
			if (TabHost.CurrentTab == 1)
			{
				// A new scanner is created on every visit to tab 1.
				MobileBarcodeScanner.Initialize (this.Application);
				
				scanner = new MobileBarcodeScanner();
				scanner.UseCustomOverlay = false;

				// Only a task that ran to completion reaches HandleScanResult, so a faulted or
				// canceled scan leaves the user on tab 1. The continuation may run off the UI
				// thread, which is why every UI action in HandleScanResult goes through
				// RunOnUiThread.
				scanner.Scan ().ContinueWith ((t) =>
				{
					if (t.Status == TaskStatus.RanToCompletion)
						HandleScanResult (t.Result);
				});
			}						
		}
		
		void HandleScanResult (ZXing.Result result)
		{
			// A null result or empty text sends the user back to the home tab.
			if (result != null && !string.IsNullOrEmpty (result.Text))
			{
				String s = result.Text;
				
				// A code linked to a page opens its detail screen; any other text is opened as a
				// link through ActionView, and text that no app opens returns to the home tab.
				Zalrania.BL.Page page = Zalrania.DAL.DataManager.GetPageQRCode(s);
				
				if(page != null)
				{
					Intent detailIntent = new Intent();
					detailIntent.SetClass(this, typeof(HotspotsDetail));
					// The page is handed over by its id under the "page_id" key.
					detailIntent.PutExtra("page_id", page.id);
					RunOnUiThread (() => StartActivity (detailIntent));
				}
				else
				{
		            Android.Net.Uri uri = Android.Net.Uri.Parse (s);
					Intent intent = new Intent (Intent.ActionView, uri);
		            RunOnUiThread (() =>
					{
						try { StartActivity (intent); }
						catch (ActivityNotFoundException) { TabHost.CurrentTab = 2; }
					});
				}
			}
			else
				RunOnUiThread (() => TabHost.CurrentTab = 2);
		}
	}
}
