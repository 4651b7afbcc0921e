/*
 * Fills a list view from the coupons DataManager returns when the adapter is built, each row
 * showing the trimmed coupon title and the company name.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using Zalrania.BL;
using Zalrania.DAL;
using Android.Views;

namespace Zalrania.Adapters
{
	/// <summary>
	/// Lists the coupons that have not ended, each row with its title and the company's name.
	/// </summary>
	public class CouponAdapter:BaseAdapter
	{
		readonly Activity context;
		public List<Coupon> Items;
		
		public CouponAdapter(Activity context)
		{
			this.context = context;

			Items = DataManager.GetCoupons();
		}
		
		//overrides
		public override int Count { get { return Items.Count; } }

		public override Java.Lang.Object GetItem (int position)
		{
			// Returns the position itself, converted to a Java object, not the coupon; the coupon
			// is Items[position].
			return position;
		}

		public override long GetItemId (int position)
		{
			return position;
		}
		public override View GetView (int position, View convertView, ViewGroup parent)
		{		
            // A recycled row is reused; only without one is a new ItemCoupon row inflated, not
            // attached to parent.
            var rl = (convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.ItemCoupon, parent, false)) as RelativeLayout;

            var title = rl.FindViewById(Resource.Id.categorie_list_item_text) as TextView;
            title.Text = Items[position].title.Trim();

            var company = rl.FindViewById(Resource.Id.txtBedrijf) as TextView;
            company.Text = Items[position].companyname;

			return rl;
		}
	}
}
