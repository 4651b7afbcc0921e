/*
 * Activity that shows one of two pages in a web view and lets the user switch between them with
 * two arrow images; the page ids come from the Intent. One boolean decides which page is shown.
 * Both arrows flip the boolean and redraw, and only the arrow that leads to the other page is
 * visible. Both pages are loaded once in OnCreate, before the controls are wired up and
 * PopulateData is first called.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Webkit;
using Android.Graphics;
using Zalrania.DAL;

namespace Zalrania {
    [Activity(Label= "Afvaarten", MainLauncher=false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class Afvaarten : ActivityBase {
		// Controls
		private TextView txtSelector;
		private Zalrania.BL.Page paginaZalrania;
		private Zalrania.BL.Page paginaHolwerd;
		private WebView wbvContent;
		private ImageView imgLinks;
		private ImageView imgRechts;
		
		// Data
		private bool toonZalrania;

		public Afvaarten() { }

		protected override void OnCreate (Bundle savedInstanceState) {
			base.OnCreate (savedInstanceState);
			
			// A missing extra gives 0, which is passed to GetPage as it is.
			int intPaginaZalraniaID  = Intent.GetIntExtra ("page_zalrania", 0);
			int intPaginaHolwerdID = Intent.GetIntExtra ("page_holwerd", 0);
			string titel = Intent.GetStringExtra ("titel");

			SetActivity(Resource.Layout.Afvaarten, titel);
			
			// The Zalrania page is the one shown first.
			toonZalrania = true;
			
			paginaZalrania = DataManager.GetPage(intPaginaZalraniaID);
			paginaHolwerd = DataManager.GetPage(intPaginaHolwerdID);
			
			initActivity();
			PopulateData();
			}
		
		private void initActivity()
		{
			wbvContent = FindViewById<WebView>(Resource.Id.coupon_detail_webview);
			txtSelector = FindViewById<TextView>(Resource.Id.afvaarten_Selector);
			imgLinks = FindViewById<ImageView>(Resource.Id.afvaarten_imgselectorLinks);
			imgRechts = FindViewById<ImageView>(Resource.Id.afvaarten_imgselectorRechts);

			// Both handlers only flip toonZalrania, and with two pages a flip always lands on the
			// other page.
			imgLinks.Click += HandleVorige; 
			imgRechts.Click += HandleVolgende;
            DisableLocatie();
		}

		private void HandleVorige(object sender, EventArgs e)
		{
			toonZalrania = !toonZalrania;
			PopulateData();
		}
		
		private void HandleVolgende(object sender, EventArgs e)
		{
			toonZalrania = !toonZalrania;
			PopulateData();
		}
		
		private void PopulateData()
		{
			if (toonZalrania)
			{
				wbvContent.LoadDataWithBaseURL(null, paginaZalrania.contentHtml, "text/html", "UTF-8", null);
				txtSelector.Text = paginaZalrania.title;
				// With the Zalrania page shown, the left arrow is made invisible but keeps its
				// space, and the right arrow is visible; the else branch mirrors this.
				imgLinks.Visibility = Android.Views.ViewStates.Invisible;
				imgRechts.Visibility = Android.Views.ViewStates.Visible;
			}
			else
			{
				wbvContent.LoadDataWithBaseURL(null, paginaHolwerd.contentHtml, "text/html", "UTF-8", null);
				txtSelector.Text = paginaHolwerd.title;
				imgLinks.Visibility = Android.Views.ViewStates.Visible;
				imgRechts.Visibility = Android.Views.ViewStates.Invisible;
			}
			// The white background is set again after each load.
			wbvContent.SetBackgroundColor(Android.Graphics.Color.White);
		}
	}
}
