/*
 * Lists the navigation items under one subcategory, where each item is either a nested subcategory
 * or a page. The constructor looks the id up as a subcategory first and, if none is found, as a
 * sub-subcategory, then asks DataManager for that item's navigation items. A row shows the
 * subcategory name when one is set and the page title otherwise, and drawing a row sets the
 * Consumed flag on whichever of the two it shows.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using Zalrania.BL;
using Zalrania.DAL;
using Android.Views;
using Android.Content;
using Android.Graphics.Drawables;
using Zalrania.BL.Contracts;

namespace Zalrania.Adapters
{
	public class HotspotNavigatieItemAdapter:BaseAdapter
	{
		readonly Activity context;
		public List<Zalrania.BL.NavigationItem> Items;
		public Zalrania.BL.SubCategorie Item;
		
		public HotspotNavigatieItemAdapter(Activity context, int intHotspotSubcategorieID)
		{
			this.context = context;


                Item = DataManager.GetSubCategorie(intHotspotSubcategorieID);

                if (Item == null)
                    Item = DataManager.GetSubSubCategorie(intHotspotSubcategorieID);
				Items = DataManager.GetNavigationItems(Item);


		}
		
		//overrides
		public override int Count { get { return Items.Count; } }

		public override Java.Lang.Object GetItem (int position)
		{
			return position;
		}

		public override long GetItemId (int position)
		{
			return position;
		}
		public override View GetView (int position, View convertView, ViewGroup parent)
		{		
            var rl = (convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.HotspotsListItem, parent, false)) as RelativeLayout;

            bool consumed = false;
            // When subcategorie is null, the row is treated as a page, so page must be set in that
            // case.
            if (Items[position].subcategorie != null)
            {
                var subject = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
                subject.Text = Items[position].subcategorie.name;
                consumed = Items[position].subcategorie.Consumed;
            }
            else
            {
                var subject = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
                subject.Text = Items[position].page.title;
                consumed = Items[position].page.Consumed;
            }

            // The flag is written back to the same object the text came from, following the same
            // subcategorie-or-page choice as the branch above.
            if (!consumed)
            {
                if (Items[position].subcategorie != null)
                    Items[position].subcategorie.Consumed = true;
                else
                    Items[position].page.Consumed = true;
            }

			
			return rl;
		}

		public NavigationItem GetItemAtPosition(int position)
		{
			return Items[position];
		}

		
	}
}
