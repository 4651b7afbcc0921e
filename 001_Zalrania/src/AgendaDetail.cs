using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Zalrania.BL;
using Zalrania.DAL;

namespace Zalrania {

    /// <summary>
    /// Shows one event looked up by the "agenda_id" extra: its dates, content, photos and videos and
    /// a favourite toggle; an event has no location.
    /// </summary>
    [Activity (Label = "AgendaDetail", MainLauncher=false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AgendaDetail : ActivityBase {

        protected override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);

            BL.Calendar item = DataManager.GetCalendar (Intent.GetIntExtra ("agenda_id", -1));
            SetActivity (Resource.Layout.AgendaDetail, item.title);
            DisableLocatie ();

            FindViewById<TextView> (Resource.Id.Txt_Datum).Text = item.dateTitle;
            FindViewById<WebView> (Resource.Id.Web_Content).LoadDataWithBaseURL (null, item.content, "text/html", "UTF-8", null);
            List<Media> media = item.photos;
            media.AddRange (item.videos);
            AppUtils.ToonMedia (this, FindViewById<LinearLayout> (Resource.Id.Lin_Content), media);
            SetFavoriet (item.id, FavoriteType.Calendar, item.title);
        }
    }
}
