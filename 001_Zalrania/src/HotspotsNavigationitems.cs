/*
 * Activity that lists the navigation items under one subcategory id taken from the Intent, and
 * opens another instance of itself for deeper levels. The id is resolved as a subcategory first
 * and as a sub-subcategory if that finds nothing, and the resolved item's name becomes both the
 * screen title and the map title. The adapter is built on a worker thread and attached on the UI
 * thread, with the progress indicator dismissed there. Clicks lead to a page, to the single page
 * of a leaf subcategory, or to a new instance of this screen.
 */
using Zalrania.BL;
using Zalrania.DAL;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using System.Threading;
using Zalrania.Adapters;
namespace Zalrania
{
	[Activity (Label="HotspotsNavigationitems", MainLauncher=false, ScreenOrientation = ScreenOrientation.Portrait)]			
	public class HotspotsNavigationitems : ActivityBase
    {
		// Controls
		private HotspotNavigatieItemAdapter listadapterNavigatieItems;
		private ListView lstOverzicht;

		// Data
		private int intHotspotSubcategorieID;
		private SubCategorie item;

		public HotspotsNavigationitems() { 
		}

		protected override void OnCreate (Bundle savedInstanceState) {
			base.OnCreate (savedInstanceState);

			// A missing extra gives -1, which goes to both lookups unchanged.
			intHotspotSubcategorieID = Intent.GetIntExtra ("subcat_id", -1);

            item = DataManager.GetSubCategorie(intHotspotSubcategorieID);

            // If neither lookup finds the id, item stays null and reading item.name below throws.
            if (item == null)
                item = DataManager.GetSubSubCategorie(intHotspotSubcategorieID);
			SetActivity(Resource.Layout.hotspot_navigationitems, item.name);
            PutKaartTitel = item.name;
            PutKaartID = intHotspotSubcategorieID;
            PutKaartType = (int)Kaart.MapType.SubCategorie;

            lstOverzicht = FindViewById<ListView>(Resource.Id.lstoverzichtHotspotsNavigationitems);
			lstOverzicht.ItemClick += lstOverzicht_ItemClick;
			ShowProgress();
			new Thread (PopulateData).Start ();

		}

		void PopulateData ()
		{
			// The adapter repeats the subcategory and sub-subcategory lookup for item.id on this
			// worker thread before it fetches the navigation items.
			listadapterNavigatieItems = new HotspotNavigatieItemAdapter(this, item.id);

			RunOnUiThread (() => {
				lstOverzicht.Adapter = listadapterNavigatieItems;
				DismissProgress();
			});

		}

		void lstOverzicht_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
            var sub = listadapterNavigatieItems.Items[e.Position];

            // There are three cases. A subcategory with no children and exactly one page jumps
            // straight to that page. Any other subcategory opens a new instance of this activity
            // one level down. An item with no subcategory is a page and opens HotspotsDetail with
            // its id. Each page opening sets show_poi to true.
            if (sub.subcategorie != null && sub.subcategorie.numberofsubcategories == 0 && sub.subcategorie.numberofpages == 1)
            {
                var page = DataManager.GetFirstPagesSubCategorie(sub.subcategorie.id);

                var intent = new Intent();
                intent.SetClass(this, typeof(HotspotsDetail));
                intent.PutExtra("page_id", page.id);
                intent.PutExtra("show_poi", true);

                StartActivity(intent);
            }
            else
            {
                if (sub.subcategorie != null)
                {
                    var intent = new Intent();
                    intent.SetClass(this, typeof(HotspotsNavigationitems));
                    intent.PutExtra("subcat_id", sub.subcategorie.id);

                    StartActivity(intent);
                }
                else
                {
                    var intent = new Intent();
                    intent.SetClass(this, typeof(HotspotsDetail));
                    intent.PutExtra("page_id", sub.page.id);
                    intent.PutExtra("show_poi", true);

                    StartActivity(intent);
                }
            }
		}
    }


}
