/*
 * Feeds a list view with the calendar entries that DataManager returns for one month and year,
 * which are loaded once in the constructor. Each row shows the entry's trimmed title and its date
 * title, and drawing a row sets that entry's Consumed flag.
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
namespace Zalrania.Adapters
{
	public class AgendaAdapter:BaseAdapter
	{
		readonly Activity context;
		public List<Zalrania.BL.Calendar> Items;
		
		public AgendaAdapter(Activity context, int maand, int jaar)
		{
			this.context = context;
           

			// Count, GetView and GetItemAtPosition all index into this list, so it must not be
			// null.
			Items = DataManager.GetCalendar(maand, jaar);
		}
		
		//overrides
		public override int Count { get { return Items.Count; } }

		/// <summary>
		/// Returns the position wrapped as a Java object, not the entry itself; callers get the
		/// entry through GetItemAtPosition.
		/// </summary>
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
            var rl = (convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.AgendaListItem, parent, false)) as RelativeLayout;
			
            var name = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
			name.Text = Items[position].title.Trim();

            var dateTime = rl.FindViewById(Resource.Id.txtDateTime) as TextView;
            dateTime.Text = Items[position].dateTitle;
           
			// The check leaves a flag that is already set untouched, so the flag stays true once
			// the row has been drawn.
			if (!Items[position].Consumed)
            {
                Items[position].Consumed = true;
            }

			return rl;
		}

		public Zalrania.BL.Calendar GetItemAtPosition(int position)
		{
			return Items[position];
		}

		
	}
}
