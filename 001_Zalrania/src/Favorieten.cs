/*
 * Lists the user's saved favourites and toggles an edit mode from the header icon. The list is
 * rebuilt whenever the mode changes or the screen resumes, so it reflects favourites added or
 * removed on detail screens. Each reload builds a FavorietAdapter on a background thread and swaps
 * it in on the UI thread. Tapping a row opens the matching detail screen for its favourite type.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Zalrania.DAL;
using Zalrania.Adapters;
using Zalrania.BL;

namespace Zalrania
{
	[Activity(Label = "Favorieten", MainLauncher=false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class Favorieten : ActivityBase
	{
		#region Parameters

		private FavorietAdapter listadapterFavorieten;		
		private ListView lstOverzicht;		 
		private ImageView imgEditFavorieten;
		/// <summary>
		/// Selects which adapter mode is built and which header icon is shown; each toggle flips it
		/// and reloads the list.
		/// </summary>
		private bool edit = false;
		
		#endregion		
				
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			
			//set the view
			this.SetActivity(Resource.Layout.favorieten, Extensions.Translate("favorieten_titel"));						
			
			this.initActivity();
		}
				
		private void initActivity()
		{			
			this.lstOverzicht = this.FindViewById<ListView>(Resource.Id.lstFavorieten);			
			this.lstOverzicht.ItemClick += lstOverzicht_ItemClick;		
			
			this.imgEditFavorieten = this.FindViewById<ImageView>(Resource.Id.favoritedelete);
			this.imgEditFavorieten.Click += clickFavorietEdit;							
		}
		
		private void setIcon() 
		{
			if (this.edit) {
				this.imgEditFavorieten.SetImageResource(Resource.Drawable.topbalk_edit_favorieten);
			}
			else {
				this.imgEditFavorieten.SetImageResource(Resource.Drawable.topbalk_favorieten);
			}
		}
		
		private void clickFavorietEdit(object sender, EventArgs e) 
		{
			this.edit = !this.edit;
			this.setIcon();
			this.populateData();
		}
		
		/// <summary>
		/// Leaving the screen drops edit mode, so the user always comes back to the normal list.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			
			this.edit = false;
			this.setIcon();
			this.populateData();
		}
		
		protected override void OnResume()
		{
			base.OnResume();
			
			this.populateData();
		}
		
		public override void OnContentChanged()
		{
			base.OnContentChanged();
			
			View emptyView = FindViewById(Resource.Id.emptyFavorites);
			ListView overzichtenList = (ListView)FindViewById(Resource.Id.lstFavorieten);
			overzichtenList.EmptyView = emptyView;
		}
		
		private void populateData() 
		{
			this.ShowProgress();
						
			// The adapter is built off the UI thread; only setting it on the ListView and
			// dismissing progress run back on the UI thread, where an adapter for the other mode
			// is dropped.
			bool edit = this.edit;
			// The mode is copied into a local so the thread builds the adapter for the mode that
			// was current at the call.
			new Thread(new ThreadStart(delegate() 
			{
				FavorietAdapter adapter = new FavorietAdapter(this, edit);
				
				this.RunOnUiThread(() => 
				{
					if (edit != this.edit) return;
					this.listadapterFavorieten = adapter;
					this.lstOverzicht.Adapter = listadapterFavorieten;
					this.lstOverzicht.InvalidateViews();
					
					listadapterFavorieten.NotifyDataSetChanged();
					
					this.DismissProgress();													
				});
			})).Start();
		}
			
		private void lstOverzicht_ItemClick(object sender, ListView.ItemClickEventArgs e)
		{			
			// The stored int type picks the detail screen and the extra key. A type with no
			// matching case starts nothing.
			FavoriteType type = (FavoriteType)this.listadapterFavorieten.Items[e.Position].type;
			
			Intent intent = new Intent();			
			switch (type)
			{				
				case FavoriteType.Calendar:
					intent.SetClass(this, typeof(AgendaDetail));
					intent.PutExtra("agenda_id", this.listadapterFavorieten.Items[e.Position].id);
					StartActivity(intent);
					break;
					
				case FavoriteType.Page:
					intent.SetClass(this, typeof(HotspotsDetail));
					intent.PutExtra("page_id", this.listadapterFavorieten.Items[e.Position].id);
					StartActivity(intent);
					break;
					
				case FavoriteType.Coupon:
					intent.SetClass(this, typeof(CouponsDetail));
					intent.PutExtra("coupon_id", this.listadapterFavorieten.Items[e.Position].id);
					StartActivity(intent);
					break;
			}
		}
	}
}
