/*
 * Activity that shows an information page in a web view, taking an id, an HTML resource name and a
 * title from the Intent. The content is reloaded on every resume. The extra page stored for the id
 * is used when one is found; otherwise an embedded resource named by info_html is used.
 */
using Android.App;
using Android.Webkit;
using Zalrania.DAL;
using Android.OS;
using Zalrania.BL;

namespace Zalrania {
    
    [Activity (Label = "Info Detail")]           
    public class InfoDetail : ActivityBase {
        private WebView wbvInfo;

        private string info_html;
        private string info_titel;
        private int info_id;
        private string html;

        public InfoDetail() {
            
        }

        protected override void OnCreate (Bundle savedInstanceState) {
            base.OnCreate (savedInstanceState);

            info_id    = Intent.GetIntExtra("info_id", -1); 
            info_html  = Intent.GetStringExtra("info_html");
            info_titel = Intent.GetStringExtra("info_titel");

            SetActivity(Resource.Layout.InfoDetail, info_titel);
            initActivity ();

        }

        private void initActivity () {
            wbvInfo = FindViewById<WebView> (Resource.Id.info_detail_webview);

        }

        protected override void OnResume () {
            base.OnResume ();
            // The data is loaded in OnResume rather than OnCreate, so the page is read again each
            // time the screen comes back to the front.
            PopulateData ();
        }

        private void PopulateData () {
            AppUtils.Log ("info_id : " + info_id);
            var page = DataManager.GetExtraPage((ExtraPageType)info_id);
            // The fallback is also taken when info_id is -1, the value used when the extra is
            // missing, although GetExtraPage is still called with -1 first.
            if (info_id == -1 || page == null) {
                html = Utils.GetEmbeddedResource (info_html);
            } else
                html = page.html;
            
            html = html.Replace ("[#PATH#]", "file:///android_asset/");

            wbvInfo.LoadDataWithBaseURL (null, html, "text/html", "UTF-8", null);
        }
    }
}
