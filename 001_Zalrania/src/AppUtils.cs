/*
 * Static helpers shared by the activities. They cover HTML stripping, building a media grid that
 * opens images or other media, copying assets to disk, confirming and dialling phone numbers, and
 * caching images from assets or the network. They also include network checks, logging and error
 * toasts, and analytics screen tracking. Several helpers write progress through Log, which both
 * prints to the console and forwards to Debug.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using System.IO;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Timers;
using MonoTouch.Dialog.Utilities;
using Android.Net;
using Zalrania.AL;
using Zalrania.Adapters;
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.ExpandableHeight;
using Android.Gms.Analytics;
using Android.Gms.Analytics.HitBuilders;

namespace Zalrania
{	
	public static class AppUtils
	{		
		/// <summary>
		/// Drops every character from a '&lt;' up to and including the next '&gt;'. For example
		/// "a&lt;b&gt;c&lt;/b&gt;d" becomes "acd". The output is never longer than the input, so a
		/// buffer of the input's length is enough. A stray '&gt;' just ends the skip, and text
		/// after an unclosed '&lt;' is dropped.
		/// </summary>
		public static string StripHTML(string source)
		{
			char[] array = new char[source.Length];
			int arrayIndex = 0;
			bool inside = false;

			for (int i = 0; i < source.Length; i++) 
			{
				char let = source[i];
				if (let == '<') 
				{
					inside = true;
					continue;
				}
				if (let == '>') 
				{
					inside = false;
					continue;
				}
				if (!inside) 
				{
					array[arrayIndex] = let;
					arrayIndex++;
				}
			}
			
			return new string(array, 0, arrayIndex);
		}
			
		/// <summary>
		/// Inflates the grid without attaching it, so AddView at the end is the one place it joins
		/// linContent. With an empty list the grid is still added, but it has no adapter and no
		/// click handler.
		/// </summary>
		public static void ToonMedia(Activity a, LinearLayout linContent, List<Media> lstMedia) 
		{	
			// supergrid is compositie pointing to media_full
			LinearLayout supergrid = a.LayoutInflater.Inflate(Resource.Layout.super_grid, linContent, false) as LinearLayout; 
			
			// expandable heightgrid
			ExpandableHeightGridView expGrid = supergrid.FindViewById<ExpandableHeightGridView>(Resource.Id.expandableGridView);
			expGrid.SetExpanded(true);										
				if (lstMedia.Count > 0) 
				{
					expGrid.Adapter = new MediaListAdapter(a , lstMedia);	
					expGrid.ItemClick += delegate(object sender, Android.Widget.AdapterView.ItemClickEventArgs args) {						
													
										// Images open in the in-app Media_image screen. Any other
										// media type hands its path to the system as a view
										// intent, so the path must parse as a URI that some
										// installed app can open.
										if(lstMedia [args.Position].mediatype == MediaType.Afbeelding)
										{
											Intent intent = new Intent(a, typeof(Media_image));
											intent.PutExtra("media_path", lstMedia [args.Position].path);
																						
											a.StartActivity(intent);
										}
										else
										{
											Intent viewMovie = new Intent(Intent.ActionView
							                                                   , Android.Net.Uri.Parse(lstMedia[args.Position].path));	
											a.StartActivity(viewMovie);
										}
													    };
				}
							
			linContent.AddView(supergrid);
		}
				
		/// <summary>
		/// Copies only when the destination file is missing, so an existing file is never
		/// overwritten even if the asset has changed.
		/// </summary>
		public static void CopyAsset(Activity a, string asset, string dest)
		{
			// create copy
			if(!File.Exists(dest))
			{
				using (Stream outputStream = new FileStream(dest, FileMode.OpenOrCreate))
				using (Stream inputStream = a.Assets.Open(asset))
				{
					inputStream.CopyTo(outputStream);
			
					outputStream.Flush();
					outputStream.Close();

					inputStream.Close();
				}
			}
		}
		
		
		/// <summary>
		/// Shows a confirmation dialog with the number as given. Only on "yes" does it open the
		/// dialer. ActionDial pre-fills the number but the user still has to place the call.
		/// </summary>
		public static void CallNumber (Context context, string number)
		{
			PackageManager pm = context.PackageManager;
			bool hasPhone = pm.HasSystemFeature (PackageManager.FeatureTelephony);
			
			if (hasPhone) {
				
				// Keeps digits only. For example "012-345 67" becomes "tel:01234567", and a
				// leading '+' is removed as well.
				string cleanNumber = System.Text.RegularExpressions.Regex.Replace (number, "[^0-9]", String.Empty);
				cleanNumber = "tel:" + cleanNumber;
				
				AlertDialog.Builder builder = new AlertDialog.Builder(context);
				builder.SetTitle (String.Format( Extensions.Translate("bevestiging_bellen"), Extensions.Translate("home_telefoonnummer")));	
				builder.SetMessage(number);
				builder.SetCancelable(true);
					
				builder.SetPositiveButton(Extensions.Translate("ja"), delegate(object a, DialogClickEventArgs e) {
					Intent callIntent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse (cleanNumber));
					context.StartActivity (callIntent);										
					builder.Dispose();
				});
				
				builder.SetNegativeButton(Extensions.Translate("nee"), delegate(object a, DialogClickEventArgs e) {
					builder.Dispose();					
				});
				
				builder.Show();
				
			} else {
				Toast t = Toast.MakeText (context, "No phone capability", ToastLength.Long);
				t.Show ();
			}
		}
		
		/// <summary>
		/// Checks every cached media URL against the root asset list. One ImageView is shared for
		/// all of them, since it serves only as a load target.
		/// </summary>
		public static void CheckImages(Activity a) 
		{
			List<string> delist = DataManager.GetAllMediaForCache();
			ImageView iv = new ImageView(a);
			
			string[] imgref = a.Resources.Assets.List(string.Empty);
			
			foreach (string url in delist) 
			{				 
				CheckImage(a, iv, url, imgref);
			}
		}
		
		public static void CheckImage(Activity a, ImageView iv, string url, string[] assets) 
		{
			System.Uri img = new System.Uri(url);
			
			// Builds the bare file name from the URL so it can be compared with the asset names.
			// Only names that are not bundled are downloaded.
			string fileref = ImageLoader.PictureFileNoPath(img);					
			
			if (!assets.Contains(fileref)) {
				DownloadImage(a, iv, url);
				Log("DOWNLOADEN : " + fileref + " - " + url);
			}
			else {
				Log("NIET DOWNLOADEN : " + fileref);
			}			
		}
		
		/// <summary>
		/// Tries the bundled asset first and returns as soon as it loads. Any exception from
		/// opening it, including a missing asset, falls through to the network loader.
		/// </summary>
		public static void DownloadImage(Activity a, ImageView iv, string url) 
		{
			System.Uri img = new System.Uri(url);
									
			try 
			{								
				// kijk in assets
				// naam van path aanmaken					
				string fileref = ImageLoader.PictureFileNoPath(img);
				Stream istr = a.Assets.Open(fileref);
					
				iv.SetImageDrawable(new BitmapDrawable(istr));
				
				istr.Dispose();
				istr = null;
				
				return;
			}
			catch (Exception) 
			{
				Log("Niet in assets");
			}
			
			ImageWrapper imageWrapper = new ImageWrapper(iv, a);
			 
			iv.Tag = img.ToString();
			
			try 
			{
				// Only a non-null result is applied here; a null result leaves the view unchanged
				// at this point.
				Drawable rez = ImageLoader.DefaultRequestImage (img, imageWrapper);
	               
	            if (rez != null) 
				{
					iv.SetImageDrawable(rez);						
				}	
			}
			catch (Exception e) 
			{
				Log("Fout downloadImage : " + url  + " - " + e.ToString());
			}			
		}
		
		/// <summary>
		/// Returns true when a fixed web address answers with a status from 200 to 403, and false
		/// on any other status or on any exception. Network I/O on the UI thread makes Android
		/// throw, which the catch turns into false.
		/// </summary>
		public static bool IsSiteAvailable()
		{			
			try
			{
				URL url;					
				url = new URL ("http://www.google.com");
                 				
				Java.Net.HttpURLConnection urlc = (Java.Net.HttpURLConnection)url.OpenConnection ();
                urlc.RequestMethod = "GET";				
                urlc.SetRequestProperty("Connection", "close");			                
				// Connection timeout in milliseconds, so a slow network is reported as unavailable
				// quickly.
				urlc.ConnectTimeout = 200;
                urlc.Connect ();
                Java.Net.HttpStatus networkCode = urlc.ResponseCode;

                if ((int)networkCode < 404 && (int)networkCode >= 200)
                {
					Log(url.ToString() + " BESCHIKBAAR");
					
                    return true;
                }else
				{					
                    Log(url.ToString() + " NIET BESCHIKBAAR");
					return false;
				}
				
			}
			catch (Exception e)
			{				
				Log("isSiteAvailable -> " + e.Message);
			}
			
			return false;
		}
		
		public static void Log(string text)
		{
			Console.WriteLine(text);		
			Debug.Write(text);
		}
        
        /// <summary>
        /// Always logs internalError. The user message is shown only when showmelding is set, and
        /// it is posted through RunOnUiThread so this can be called from a background thread.
        /// </summary>
        public static void Error(Activity t, string melding, bool showmelding, string internalError)
		{
			Debug.Error(internalError);
						
			if (showmelding) {
				t.RunOnUiThread( () => 
				{									
					Toast t1 = Toast.MakeText(t, melding, ToastLength.Long);
					t1.Show();
				});
			}
		}
		
		/// <summary>
		/// Counts a network that is still connecting as online, unlike IsNetworkAvailable, which
		/// needs a fully connected network.
		/// </summary>
		public static bool IsOnline()
		{
			ConnectivityManager cm = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Android.App.Application.ConnectivityService);			
			NetworkInfo netInfo = cm.ActiveNetworkInfo;
			
			if (netInfo != null && netInfo.IsConnectedOrConnecting)
			{
				return true;
			}
			
			return false;
		}
		
	    /// <summary>
	    /// Returns true as soon as any network is connected. A null context returns false.
	    /// </summary>
	    public static bool IsNetworkAvailable(Context context)
	    {
	        bool connected = false;
	        if(context != null)
	        {
	            ConnectivityManager connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
	            NetworkInfo[] info = connectivityManager.GetAllNetworkInfo();
	            
	            foreach(NetworkInfo nInfo in info)
	            {
	                if(nInfo.IsConnected)
	                {
	                    connected = true;
	                    break;
	                }
	            }
	        }
	        return connected;
	    }
		
		/// <summary>
		/// Copies the asset under the same name into the personal folder, but only when no file
		/// exists there yet.
		/// </summary>
		public static void CopyAsset(Activity a, string name)
		{
			string path = string.Empty;
						
			path = System.IO.Path.Combine(AppConstants.PERSONAL_FOLDER, name);
						
			if(!File.Exists(path))
			{				
					using (Stream outputStream = new FileStream(path, FileMode.OpenOrCreate))
					using (Stream inputStream = a.Assets.Open(name))
					{
						inputStream.CopyTo(outputStream);

                		outputStream.Flush();
                		outputStream.Close();

                		inputStream.Close();
					}
			}
		}

		public static void Track (string screenName)
		{
			var tracker = ZalraniaApp.Current.GetTracker();
			
			// Set screen name.
			tracker.EnableAutoActivityTracking(false);
			// Session timeout in seconds, so hits more than 300 seconds apart start a new session.
			tracker.SetSessionTimeout (300);			
			tracker.SetScreenName(screenName);					
   
			// Send a screen view.
			tracker.Send(new ScreenViewBuilder().Build());
		}
	}
}
