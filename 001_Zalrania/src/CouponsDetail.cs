/*
 * Activity that shows one coupon, looked up by the "coupon_id" Intent extra: its title, its first
 * photo, and its content turned from HTML into plain text. A link text opens the coupon's company
 * page in the hotspot detail screen. The coupon must be loaded before SetActivity, because its
 * title becomes the screen title, and initActivity then reads it for every control.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Widget;
using System;
using Zalrania.BL;
using Zalrania.DAL;

namespace Zalrania {

    [Activity (Label = "CouponsDetail", MainLauncher=false)]			
    public class CouponsDetail : ActivityBase {
        // Controls
        private TextView wbvContent;
        // Data
        private Coupon item;

        private ImageView imgAfbeelding;
        private TextView txtTitelCoupon;
        private TextView txtStartpagina;
        private Page page;
        private int intCouponID;

        public CouponsDetail() { 
        }

        protected override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);

            // A missing extra gives -1, which is passed to GetCoupon unchanged.
            intCouponID = Intent.GetIntExtra ("coupon_id", -1);
            item = DataManager.GetCoupon(intCouponID);
			SetActivity(Resource.Layout.CouponsDetail, item.title);
            initActivity ();


        }




        private void initActivity () {
      
            wbvContent = FindViewById<TextView> (Resource.Id.coupon_detail_webview);
            var html = item.content;

            // The nbsp entity becomes a space, and the six spellings of br below become newlines,
            // before AppUtils.StripHTML runs. For example, "a<br/>b&nbsp;c" reaches StripHTML as
            // "a", newline, "b c".
            html = html.Replace("&nbsp;", " ");
            html = html.Replace("<br>", "\n");
            html = html.Replace("<br/>", "\n");
            html = html.Replace("<BR />", "\n");
            html = html.Replace("<BR>", "\n");
            html = html.Replace("<BR/>", "\n");
            html = html.Replace("<br />", "\n");

            html = AppUtils.StripHTML(html);

            wbvContent.Text = html.Trim();
            imgAfbeelding = FindViewById<ImageView> (Resource.Id.coupon_detail_img);
            txtTitelCoupon = FindViewById<TextView> (Resource.Id.coupon_detail_txt_titel);
            txtTitelCoupon.Text = item.title.Trim();

            txtStartpagina = FindViewById<TextView> (Resource.Id.txtStartPagina);
            txtStartpagina.Text = "coupon_bekijk_het_bedrijf".Translate();
            // The click handler reads item.companyid when tapped, so item must stay set for the
            // life of the screen.
            txtStartpagina.Click += handleBedrijfClick;



            // Only the first photo is downloaded; with no photos, the image view keeps its layout
            // default.
            if (item.photos.Count >0) {

                ImageDownloader.Download(item.photos[0].path, this.CacheDir, imgAfbeelding, AppConstants.IMAGE_DIMENSION, AppConstants.IMAGE_DIMENSION, AppConstants.IMAGE_QUALITY,false);
                AppUtils.Log ("foto: " + item.photos[0].path);
                }
            // Data
            page = DataManager.GetPage (item.companyid);
            DisableLocatie();
        }



        private void handleBedrijfClick(object sender, EventArgs e) {
            // A companyid of 0 makes the link do nothing; any other value is passed to
            // HotspotsDetail as its page_id.
            if (item.companyid != 0) {
                Intent intent = new Intent ();
                intent.SetClass (this, typeof(HotspotsDetail));
                intent.PutExtra ("page_id", item.companyid);

                StartActivity (intent);

            }
        }

    }


}
