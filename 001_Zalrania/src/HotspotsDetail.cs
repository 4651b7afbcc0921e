using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Zalrania.BL;
using Zalrania.DAL;

namespace Zalrania {

    /// <summary>
    /// Shows one page looked up by the "page_id" extra: its content, photos and videos, a favourite
    /// toggle and, unless "show_poi" is false or the page has no location, the way to the map. The
    /// ferry page of the current language also opens the fixed and the extra departures.
    /// </summary>
    [Activity (Label = "HotspotsDetail", MainLauncher=false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class HotspotsDetail : ActivityBase {
        private Page item;

        protected override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);

            item = DataManager.GetPage (Intent.GetIntExtra ("page_id", -1));
            SetActivity (Resource.Layout.LayoutHotspotDetail, item.title);

            PutKaartLat = item.latitude;
            PutKaartLon = item.longitude;
            PutKaartTitel = item.title;
            PutKaartID = item.id;
            PutKaartType = (int)Kaart.MapType.Page;
            // Kaart takes a longitude of 0 as no location.
            if (!Intent.GetBooleanExtra ("show_poi", true) || item.longitude == 0)
                DisableLocatie ();

            FindViewById<WebView> (Resource.Id.Web_Content).LoadDataWithBaseURL (null, item.contentHtml, "text/html", "UTF-8", null);
            List<Media> media = item.photos;
            media.AddRange (item.videos);
            AppUtils.ToonMedia (this, FindViewById<LinearLayout> (Resource.Id.Lin_Content), media);
            SetFavoriet (item.id, FavoriteType.Page, item.title);

            Veerdienstregeling veer = Constants.VeerdienstregelingTaal[DataManager.GetConfigurationLanguageString ()];
            if (item.id == veer.pagina) {
                Button btnVast = FindViewById<Button> (Resource.Id.Btn_Vaste_Afvaarten);
                btnVast.Text = "afvaarten_vast".Translate ();
                btnVast.Click += (sender, e) => openAfvaarten (veer.vanafZalrania, veer.vanafHolwerd, btnVast.Text);
                Button btnExtra = FindViewById<Button> (Resource.Id.Btn_Extra_Afvaarten);
                btnExtra.Text = "afvaarten_extra".Translate ();
                btnExtra.Click += (sender, e) => openAfvaarten (veer.vanafZalraniaExtra, veer.vanafHolwerdExtra, btnExtra.Text);
            } else {
                FindViewById<LinearLayout> (Resource.Id.Lin_Afvaarten_Buttons).Visibility = ViewStates.Gone;
            }
        }

        private void openAfvaarten (int paginaZalrania, int paginaHolwerd, string titel) {
            Intent intent = new Intent ();
            intent.SetClass (this, typeof(Afvaarten));
            intent.PutExtra ("page_zalrania", paginaZalrania);
            intent.PutExtra ("page_holwerd", paginaHolwerd);
            intent.PutExtra ("titel", titel);

            StartActivity (intent);
        }
    }
}
