/*
 * Shows the stored favorites as a list in which each row has a name and a delete icon, and the
 * icon is visible only while Edit is true. Tapping the icon opens a confirmation dialog. On yes,
 * the favorite is deleted through DataManager by its id and type, the list is reloaded from
 * DataManager, and the view is told to refresh. The icon's Tag carries the row position to the
 * shared click handler.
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
	public class FavorietAdapter:BaseAdapter
	{
		readonly Activity context;
		public List<Zalrania.BL.Favorite> Items;
        public bool Edit;

        public FavorietAdapter(Activity context, bool edit)
		{
			this.context = context;

            Edit = edit;
			Items = DataManager.GetFavorites();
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
			var rl = ( convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.CategorieListItem, parent, false)) as RelativeLayout;

			var txt = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
			txt.Text = Items[position].name;

            var img = rl.FindViewById(Resource.Id.imgDelete) as ImageView;
            // The Tag holds this row's position so that the shared handler knows which favorite to
            // delete; a recycled view has its Tag overwritten with its new position.
            img.Tag = position;
            // Removing the handler before adding it keeps exactly one handler on a recycled icon.
            // Without this, each reuse of the view would add another handler, and one tap would
            // open several dialogs.
            img.Click -= clickDelete;
            img.Click += clickDelete;

            if (Edit)
            {
                img.Visibility = ViewStates.Visible;
            }
            else
            {
                img.Visibility = ViewStates.Gone;
            }
			return rl;
		}

        void clickDelete(object sender, EventArgs e)
        {
            new AlertDialog.Builder(this.context)
                .SetTitle("Verwijderen".Translate())
                .SetMessage("Weet u zeker dat u dit item wilt verwijderen?".Translate())
                .SetPositiveButton("Ja".Translate(), delegate
                    {
                        AppUtils.Log("Click op : " + (sender as ImageView).Tag);
                        (sender as ImageView).Click -= clickDelete;

                        // Stops when the list is null or empty, so the index lookup below is not
                        // attempted.
                        if (Items == null || Items.Count == 0) return;

                        var x = Items[(int)(sender as ImageView).Tag];

                        DataManager.DeleteFavorite(x.id, (FavoriteType)x.type);
                        // The reload replaces Items, so positions can shift. NotifyDataSetChanged
                        // then binds the rows again, and every icon's Tag gets the current
                        // position.
                        Items = DataManager.GetFavorites();
                        NotifyDataSetChanged();
                    }
                )               
                .SetNegativeButton("Nee".Translate(), (IDialogInterfaceOnClickListener)null)
                .Show();
        }

		public Favorite GetItemAtPosition(int position)
		{
			return Items[position];
		}
	}
}
