/*
 * Shows a list of menu entries supplied by the caller, with one title per row from the menu list
 * layout. Drawing a row sets that entry's Consumed flag. GetItemAtPosition returns the MenuItem
 * itself, including its Intent, while GetItem only returns the position.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Zalrania.Adapters
{
   public class MenuAdapter : BaseAdapter
    {
        Activity context;
        List<MenuItem> items;

        public MenuAdapter(Activity context, List<MenuItem> items)
        {
            this.context = context;
            // The list is kept by reference; Count and GetView read it directly, so it must not be
            // null.
            this.items = items;
            UpdateData();
        }

        public void UpdateData()
        {
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var rl = (convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.MenuListItem, parent, false)) as RelativeLayout;
            
            var txt = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
            // BufferType.Normal sets the title as plain text, not as editable or spannable text.
            txt.SetText(items[position].Titel, TextView.BufferType.Normal);

            if (!items[position].Consumed)
            {
                items[position].Consumed = true;
            }

            return rl;
            
        }

        public MenuItem GetItemAtPosition(int position)
        {
            return items[position];
        }
    }

}
