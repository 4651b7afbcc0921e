/*
 * Activity that lists the subcategories of a category chosen by a category type from the Intent.
 * The category is looked up on the UI thread, and its id, name and map type are handed to the base
 * class's map properties. The adapter is built on a background thread, then attached on the UI
 * thread, where the progress indicator is dismissed. A tapped subcategory with no children and
 * exactly one page opens that page directly; any other subcategory opens the navigation items
 * screen for it.
 */
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.Adapters;

using Android.OS;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Content.PM;
using System.Threading;
namespace Zalrania {
    [Activity(Label="HotspotsCategorie", MainLauncher=false, ScreenOrientation = ScreenOrientation.Portrait)]			
    public class HotspotsCategorie : ActivityBase {
		
        // Controls
		private HotspotSubcategorieAdapter listadapterHotspotsCategorien;
        private ListView lstOverzicht;

        // Data
        private int intHotspotCategorieType;
        private Categorie item;
        private string naam = string.Empty;
        

        public HotspotsCategorie() { 
        }

        protected override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);

            // A missing extra gives -1, which is cast to CategorieType as it is.
            intHotspotCategorieType = Intent.GetIntExtra ("cat_type", -1);
            item = DataManager.GetCategorie ((CategorieType)intHotspotCategorieType);
            naam = item.name;


            // The map properties are set before SetActivity, from the category id and name.
            PutKaartID = item.id;
            PutKaartType = (int)Kaart.MapType.Categorie;
            PutKaartTitel = naam;

            SetActivity(Resource.Layout.hotspot_navigationitems, naam);

           
            
            lstOverzicht = FindViewById<ListView>(Resource.Id.lstoverzichtHotspotsNavigationitems);
            lstOverzicht.ItemClick += lstOverzicht_ItemClick;
            ShowProgress();
			new Thread (PopulateData).Start ();

        }

        void PopulateData ()
		{
			// The adapter constructor queries DataManager here on the worker thread. Only setting
			// the list's Adapter and dismissing the progress indicator are posted to the UI
			// thread, where Android requires view changes to happen.
			listadapterHotspotsCategorien = new HotspotSubcategorieAdapter(this, item.id);

			RunOnUiThread (() => {
				lstOverzicht.Adapter = listadapterHotspotsCategorien;
				DismissProgress();
				});

		}

        void lstOverzicht_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            var sub = listadapterHotspotsCategorien.Items[e.Position];

            // Example: with 0 subcategories and 1 page, the tap goes straight to HotspotsDetail
            // with show_poi true; with 0 subcategories and 2 pages, it opens
            // HotspotsNavigationitems for the subcategory instead.
            if (sub.numberofsubcategories == 0 && sub.numberofpages == 1)
            {
                var page = DataManager.GetFirstPagesSubCategorie(sub.id);

                var intent = new Intent();
                intent.SetClass(this, typeof(HotspotsDetail));
                intent.PutExtra("page_id", page.id);
                intent.PutExtra("show_poi", true);

                StartActivity(intent);
            }
            else
            {
                var intent = new Intent();
                intent.SetClass(this, typeof(HotspotsNavigationitems));
                intent.PutExtra("subcat_id", listadapterHotspotsCategorien.Items[e.Position].id);

                StartActivity(intent);
            }
        }


    }


}
