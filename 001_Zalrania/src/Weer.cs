/*
 * Shows weather content as HTML in a WebView. The HTML is fetched from DataManager and reloaded
 * every time the screen resumes, so it is refreshed when the user returns.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Webkit;
using Zalrania.DAL;

namespace Zalrania
{
	#region Activities

	[Activity (Label  = "Weer", Theme="@android:style/Theme.NoTitleBar")]					
	public class Weer : ActivityBase
	{				
		#region Parameters
		private WebView wbvWeer;
		#endregion

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			this.SetActivity(Resource.Layout.weer, "Weer");
			
			this.initActivity();
		}
						
		private void initActivity()
		{
			// html content of the text
			this.wbvWeer = FindViewById<WebView>(Resource.Id.webViewWeer);
		}
		
		protected override void OnResume () 
		{
			base.OnResume();
			
			this.populateData();
		}
				
		private void populateData()
		{			
			// Passes the asset folder to the HTML builder and loads the result with no base URL.
			// The background is made transparent after loading so the layout behind the WebView
			// shows through.
			this.wbvWeer.LoadDataWithBaseURL(null, DataManager.GetWeatherHtml("file:///android_asset/"), "text/html", "UTF-8", null);
			this.wbvWeer.SetBackgroundColor(Color.Transparent); 
		}			
	}
	#endregion
}
