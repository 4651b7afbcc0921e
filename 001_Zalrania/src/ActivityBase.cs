/*
 * Supplies the shared behaviour that the app's screens inherit. SetActivity inflates a layout,
 * fills the header and wires the location icon. The icon's click opens the Kaart screen with the
 * PutKaart* values that subclasses set beforehand. SetFavoriet keeps a favourite icon in step with
 * DataManager. OnDestroy dismisses any progress dialog and detaches drawables from the whole view
 * tree before forcing a garbage collection, and OnStart reports the screen name to analytics
 * through AppUtils.Track.
 */
using System;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Gms.Analytics;
using Android.Gms.Analytics.HitBuilders;
using Zalrania.BL;
using Zalrania.DAL;

namespace Zalrania
{
	[Activity(Label="ActivityBase", Theme="@android:style/Theme.NoTitleBar")]			
	public class ActivityBase : Activity
	{		 
		#region Parameters

		/// <summary>
		/// Filled by SetActivity from the current layout; each stays null when the layout lacks the
		/// matching view id.
		/// </summary>
		public TextView TxtHeader;
		public Button BtnHeader;
		public ImageView ImgLocatie;
		public LinearLayout LinLocatie;
		
		/// <summary>
		/// Sent as intent extras when the location icon is tapped, so a subclass must set them
		/// before the user can tap it.
		/// </summary>
		protected double PutKaartLon;
		protected double PutKaartLat;
		protected string PutKaartTitel;
		protected int PutKaartID;
		protected int PutKaartType;								
		
		/// <summary>
		/// Owned by DismissProgress, which tears it down and sets it back to null; nothing shown
		/// here ever creates it.
		/// </summary>
		protected ProgressDialog progDialog;
		
		#endregion
		
		#region Protected methods
		
		/// <summary>
		/// Runs the two-argument overload first, which loads the layout, so BtnHeader is already
		/// looked up. The layout must contain HeaderButton, because unlike the title it is not
		/// null-checked here.
		/// </summary>
		protected void SetActivity(int layout, string title, string button)
		{
			this.SetActivity(layout, title);
			this.BtnHeader.Text = button;
			this.BtnHeader.Visibility = ViewStates.Visible;
			
			// opschonen indien we in de agenda b.v. weer b.v. naar standaard overzicht, heeft locatie niet de juiste lon / lat waardes. Kunnen ook 0 zijn
			this.PutKaartLat = 0;
			this.PutKaartLon = 0;
		}
		
		/// <summary>
		/// Loads the layout and wires the header and location views. Subclasses call this from
		/// OnCreate before looking up their own views.
		/// </summary>
		protected void SetActivity(int layout, string title)
		{						
			//no title bar
			this.RequestWindowFeature(WindowFeatures.NoTitle);
			
			// RequestWindowFeature must come before SetContentView; Android throws if a window
			// feature is requested after content is set.
			this.SetContentView(layout);
			
			this.TxtHeader = FindViewById<TextView>(Resource.Id.HeaderTitle);
			this.BtnHeader = FindViewById<Button>(Resource.Id.HeaderButton);
						
			if (this.TxtHeader != null) {
				this.TxtHeader.Text = title;
			}
			
			//locatie
			this.LinLocatie = FindViewById<LinearLayout>(Resource.Id.LinLocatie);
			this.ImgLocatie = FindViewById<ImageView>(Resource.Id.imgLocatie);
			
			// Hooks the handler only when the layout has the location icon. Screens without it
			// simply get no map shortcut.
			if (this.ImgLocatie != null)
			{
				this.ImgLocatie.Click += clickLocatie;
			}										
			
			this.TxtHeader = null;
		}
		
		public void ShowProgress()
		{			
		}
		
		/// <summary>
		/// Can be called whether or not a dialog exists. A showing dialog is hidden and then
		/// dismissed, and the field is cleared so a second call does nothing.
		/// </summary>
		public void DismissProgress()
		{
			if (this.progDialog != null && this.progDialog.IsShowing)
			{
				this.progDialog.Hide();
			}
			
			if (this.progDialog != null)
			{
				this.progDialog.Dismiss();
			}
			
			this.progDialog = null;
		}
		
		#endregion
		
		#region Activity
		
		/// <summary>
		/// Logs total managed memory before and after the cleanup, forcing a collection each time,
		/// so the two log lines show how much the unbinding and dismissal freed.
		/// </summary>
		protected override void OnDestroy()
		{						
			base.OnDestroy();
			
			AppUtils.Log("total memory PRE =" + GC.GetTotalMemory(true));
		
			// unbind
			this.UnbindDrawables(FindViewById(Resource.Id.root));
			
			this.DismissProgress();
			GC.Collect();
			
						
			AppUtils.Log("total memory POST =" + GC.GetTotalMemory(true));
		}
		
		/// <summary>
		/// Walks the view tree depth-first. Clearing each background's callback stops a drawable
		/// from holding a reference back to its view, and RemoveAllViews then detaches the
		/// children. A null view, for example when the layout has no root id, ends the walk at
		/// once.
		/// </summary>
		private void UnbindDrawables(View view)
		{
			if (view == null) return;
			
			if (view.Background != null) view.Background.SetCallback(null);
			       
			if (view is ViewGroup)
			{		                
				for (int i = 0; i < ((ViewGroup)view).ChildCount; i++)
				{
					this.UnbindDrawables(((ViewGroup)view).GetChildAt(i));
				}
				// AdapterView subclasses such as ListView throw on RemoveAllViews, so the error is
				// only logged and the rest of the teardown continues.
				try
			    {
					((ViewGroup)view).RemoveAllViews();
				}
			    catch (Exception e)
			    {
					AppUtils.Log("UnbindDrawables() - " + e.Message);
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Hides the whole location row, not just the icon. Used by screens that have no single
		/// position to show on a map.
		/// </summary>
		protected void DisableLocatie()
		{
			if (this.LinLocatie != null)
			{
				this.LinLocatie.Visibility = ViewStates.Gone;
			}
		}
		
		/// <summary>
		/// Shows on the Img_Favoriet image whether the item is a favourite; a tap adds or removes it.
		/// </summary>
		protected void SetFavoriet(int id, FavoriteType type, string name)
		{
			// The layout must contain Img_Favoriet. The lambda re-reads the stored state on every
			// call, so after a tap the icon reflects what DataManager actually holds rather than a
			// local flag.
			ImageView imgFavoriet = FindViewById<ImageView>(Resource.Id.Img_Favoriet);
			Action toon = () => imgFavoriet.SetImageResource(DataManager.IsFavorite(id, type) ? Resource.Drawable.ico_favoriet_actief : Resource.Drawable.ico_favoriet_nietactief);
			toon();
			imgFavoriet.Click += delegate
			{
				if (DataManager.IsFavorite(id, type))
					DataManager.DeleteFavorite(id, type);
				else
					DataManager.SaveFavorite(new Favorite() { id = id, type = (int)type, name = name });
				toon();
			};
		}
		
		/// <summary>
		/// Opens the Kaart screen with the coordinates, title, map type and id under the keys lon,
		/// lat, titel, maptype and id. After the two-argument SetActivity overload, lon and lat are
		/// still 0 unless the subclass has set them.
		/// </summary>
		private void clickLocatie(object sender, EventArgs e) 
		{						
			Intent intent = new Intent();
			intent.SetClass(this, typeof(Kaart));
							
			intent.PutExtra("lon", this.PutKaartLon);
			intent.PutExtra("lat", this.PutKaartLat);
			intent.PutExtra("titel", this.PutKaartTitel);
			intent.PutExtra("maptype", this.PutKaartType);
			intent.PutExtra("id", this.PutKaartID);

			StartActivity(intent);
			
			// StartActivity has already handed the intent to Android, so the managed wrapper can
			// be released.
			intent.Dispose();
		}
		
		protected override void OnResume( ) 
		{
			base.OnResume( );		
		}
		
		protected override void OnStart() 
		{
			base.OnStart();
			
			// Class.ToString() yields "class " followed by the Java class name, so stripping that
			// prefix leaves only the name to report as the screen.
			AppUtils.Track(this.Class.ToString().Replace("class ", ""));
		}
	}
}
