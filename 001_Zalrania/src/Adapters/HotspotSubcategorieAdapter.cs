/*
 * Binds the subcategories of one hotspot category to rows of the hotspot list layout, with each
 * row showing a name. The subcategories are fetched from DataManager by category id in the
 * constructor. Drawing a row sets that subcategory's Consumed flag. GetItemAtPosition hands back
 * the subcategory itself, while GetItem only returns the position.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using Zalrania.BL;
using Zalrania.DAL;
using Android.Views;

namespace Zalrania.Adapters
{
	public class HotspotSubcategorieAdapter:BaseAdapter
	{
		readonly Activity context;
		public List<Zalrania.BL.SubCategorie> Items;
		
		public HotspotSubcategorieAdapter(Activity context, int intHotspotCategorieID)
		{
			this.context = context;

			Items = DataManager.GetSubCategorieen(intHotspotCategorieID);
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

            var subject = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
            subject.Text = Items[position].name;

            // An already-set flag is left as it is, so the flag stays true once the row has been
            // shown.
            if (!Items[position].Consumed)
            {
                Items[position].Consumed = true;
            }

			return rl;
		}

		public SubCategorie GetItemAtPosition(int position)
		{
			return Items[position];
		}
	}
}
