/*
 * Offline Mapsforge map screen. It reads a centre, a title, an id and a map type from the Intent,
 * loads the pages of that category, subcategory or single page, and places a marker for each page
 * on the map file in the personal folder. The markers live in OverlayPages, which keeps the same
 * page list so that a tapped marker's index maps back to its page and opens that page's detail
 * screen. The Tapped flag lets only one detail screen start until OnResume clears it. Any
 * exception while building the screen is reported through AppUtils.Error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content.PM;
using Mapsforge.Android.Maps;
using Org.Mapsforge.Core;
using Java.IO;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware;
using Zalrania.DAL;


namespace Zalrania
{
    /// <summary>
    /// Always loads "_zalrania.map" from the personal folder; the mapFile argument is not read.
    /// </summary>
    public sealed class ZalraniaMapView : MapView {
        public ZalraniaMapView(Context context, Java.IO.File mapFile) : base(context) {
            String path = System.IO.Path.Combine(
                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                        AppConstants.MAP_NAME);     
            SetMapFile(new Java.IO.File(path));

            SetBuiltInZoomControls(true);
            Clickable = true;
        }

       public void Destroy() {
    
       }
    }
    

    [Activity(Label = "Kaart", MainLauncher=false,ScreenOrientation = ScreenOrientation.Portrait)]
    public class Kaart : MapActivity
    {
        /// <summary>
        /// Values arrive as ints in the "maptype" extra; 0, the default when the extra is absent,
        /// means Categorie.
        /// </summary>
        public enum MapType { Categorie = 0, SubCategorie, Page }

		private LinearLayout linmap;
        private double dblKaartLon;
        private double dblKaartLat; 
        
		private string txtTitel; 

				int intZoom;
        int intID;
        List<Zalrania.BL.Page> pages;
        MapType mapType;

        private OverlayPages itemizedOverlay;
		
        public Kaart() 
		{ }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			
			try
			{
                dblKaartLon = Intent.GetDoubleExtra("lon", AppConstants.LON_ZALRANIA);
                dblKaartLat = Intent.GetDoubleExtra("lat", AppConstants.LAT_ZALRANIA);
                txtTitel = Intent.GetStringExtra("titel");
                intID = Intent.GetIntExtra("id", 0);
                mapType = (MapType)Intent.GetIntExtra("maptype", 0);
				
                // RequestWindowFeature must be called before SetContentView, or Android throws;
                // the layout's own title text view takes the place of the window title.
                RequestWindowFeature(WindowFeatures.NoTitle);
				
				SetContentView(Resource.Layout.Kaart);

                // Titel
                TextView txtKaartTitel = FindViewById<TextView>(Resource.Id.txt_kaart_titel);
                if (txtKaartTitel != null)
                    txtKaartTitel.Text = txtTitel;

                // The list stays empty for a map type outside the three known values, so the map
                // then shows no markers.
                pages = new List<BL.Page>();

                if (mapType == MapType.Categorie)
                    pages = DataManager.GetPagesCategorie(intID);
                else if (mapType == MapType.SubCategorie)
                    pages = DataManager.GetAllPagesSubCategorie(intID);
                else if (mapType == MapType.Page)
                    pages.Add(DataManager.GetPage(intID));

                // A longitude of exactly 0 is treated as no position: the centre falls back to the
                // Zalrania constants at zoom 15. Any other position is used with zoom 13.
                if (dblKaartLon == 0) {
                    dblKaartLon = AppConstants.LON_ZALRANIA;
                    dblKaartLat = AppConstants.LAT_ZALRANIA;
					intZoom = 15;
                } else {
					intZoom = 13;
				}

				linmap = FindViewById<LinearLayout> (Resource.Id.mapZalrania); 
                
                String path = System.IO.Path.Combine(System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), AppConstants.MAP_NAME);

                ZalraniaMapView map = new ZalraniaMapView (this, new Java.IO.File (path));
				// GeoPoint takes the latitude first, then the longitude.
				map.SetCenter(new GeoPoint(dblKaartLat, dblKaartLon));
                map.Controller.SetZoom(intZoom);

                itemizedOverlay = new OverlayPages(Resources.GetDrawable(Resource.Drawable.ZalraniaMapMarker));
                // FillOverlay must get the same list that the markers are built from below, in the
                // same order, because OnTap uses the marker index as an index into this list.
                itemizedOverlay.FillOverlay(pages, this);

                foreach (var item in pages)
                {
                    var p = new Mapsforge.Android.Maps.OverlayNs.OverlayItem(new GeoPoint(item.latitude, item.longitude), item.title, string.Empty);
                    itemizedOverlay.AddItem(p);
                }

                map.Overlays.Add(itemizedOverlay);


                linmap.AddView (map); 

            }
			catch (System.Exception exc)
            { 
                AppUtils.Error(this, "Er is een probleem opgetreden met het lezen/schrijven van SD-kaart...", true, "OnCreate() - " + exc.Message);
			}
			
			
        }

        protected override void OnResume()
        {
            base.OnResume();
            // itemizedOverlay is null when OnCreate failed before creating it.
            if (itemizedOverlay != null)
                itemizedOverlay.Tapped = false;
        }

    }

    /// <summary>
    /// Marker overlay that turns a tapped marker index into a page. FillOverlay must run before the
    /// first tap, and markers must be added in the same order as the pages passed to it.
    /// </summary>
    public class OverlayPages : Mapsforge.Android.Maps.OverlayNs.ArrayItemizedOverlay
    {
        List<Zalrania.BL.Page> _pages;
        Activity _a;

        public bool Tapped = false;

        public OverlayPages(Drawable marker)
            : base(marker) 
        { }

        public void FillOverlay(List<Zalrania.BL.Page> p, Activity a)
        {
            _pages = p;
            _a = a;
        }

        /// <summary>
        /// The first tap opens HotspotsDetail for that page with show_poi false and sets Tapped, so
        /// later taps start nothing until Kaart.OnResume clears the flag. The base handler still
        /// runs on every tap.
        /// </summary>
        protected override bool OnTap(int p0)
        {
            if (!Tapped)
            {

                var intent = new Intent();
                intent.SetClass(_a, typeof(HotspotsDetail));
                intent.PutExtra("page_id", _pages[p0].id);
                intent.PutExtra("show_poi", false);

                _a.StartActivity(intent);

                Tapped = true;
            }

            return base.OnTap(p0);
        }
    }
}
