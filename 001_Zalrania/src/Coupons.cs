/*
 * Shows the coupon list. OnCreate sets the layout and title, wires item clicks, then builds a
 * CouponAdapter on a background thread while a progress indicator shows. Tapping a row opens
 * CouponsDetail for that coupon.
 */
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Zalrania.BL;
using Zalrania.Adapters;

namespace Zalrania
{
	[Activity(
		Label = "Coupons",			
		MainLauncher = false,
		ScreenOrientation = ScreenOrientation.Portrait
		)]			
	public class Coupons : ActivityBase
	{

		
		private ListView lstOverzicht;
		private CouponAdapter listadapterCoupon;
		
		public Coupons() : base()
		{
		
		}		
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			
			SetActivity(Resource.Layout.LayoutCoupon, "coupon_titel".Translate());
			
			initActivity();
			
			//loading all data
			populateData();
		}
		
		private void initActivity()
		{
			this.lstOverzicht = FindViewById<ListView>(Resource.Id.List_Coupoons);
			this.lstOverzicht.ItemClick += this.lstOverzicht_ItemClick;
			
			//no locations
			DisableLocatie();
		}
		
		
		private void populateData()
		{
			//loading
			ShowProgress();	
			
			// Only the adapter is built off the UI thread; attaching it, refreshing the list and
			// dismissing the progress run on the UI thread.
			new Thread(new ThreadStart(delegate
	    	{
				
				listadapterCoupon = new CouponAdapter(this);
				
				RunOnUiThread(() => { 
				                   
									lstOverzicht.Adapter = this.listadapterCoupon;
									lstOverzicht.InvalidateViews();
				
									DismissProgress();
				                  });

			})).Start();	
		}

		/// <summary>
		/// Rows exist only once the adapter is attached, so listadapterCoupon is set by the time a
		/// click arrives, and e.Position indexes its Items directly.
		/// </summary>
		void lstOverzicht_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			Intent intent = new Intent();
            intent.SetClass(this, typeof(CouponsDetail));
			
			// The detail screen receives the coupon under the "coupon_id" key.
			intent.PutExtra ("coupon_id", listadapterCoupon.Items[e.Position].id);
			
			
			StartActivity (intent);
		}
	}
}
