/*
 * Splash screen that refreshes data, pre-downloads the cacheable images and then opens
 * ActivityTab. A worker thread runs UpdateManager.Update when the network is available, or calls
 * onUpdateFinished directly otherwise. onUpdateFinished sets the configuration language, collects
 * image media and starts the download chain. Downloads run one at a time: loadNextImage subscribes
 * to the static ImageDownloader.DownloadFinished event, and downloadFinished unsubscribes, records
 * the result, widens the progress bar and then either moves to the next index or, after the last
 * one, starts ActivityTab. onUpdateFinished also copies the map database from the assets on first
 * run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Zalrania.BL;
using Zalrania.DAL;
using Zalrania.BL.Managers;

namespace Zalrania
{
	[Activity (Theme = "@style/Theme.Splash", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
	public class Splash: Activity
	{
		ImageView img;

		ImageView splashImageView;

		List<string> images; 
		List<String> errorImages;
		List<String> successImages;

		/// <summary>
		/// cur is the index of the image being downloaded; total is the last index, Count - 1, not
		/// the count.
		/// </summary>
		int cur = 0;
		int total = 0;

		RelativeLayout track;
		RelativeLayout progress;
		/// <summary>
		/// Reused layout params whose width grows with each finished download.
		/// </summary>
		RelativeLayout.LayoutParams p;

		public Splash()
		{ }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.Splash);

			track = FindViewById<RelativeLayout> (Resource.Id.splash_track);
			progress = FindViewById<RelativeLayout> (Resource.Id.splash_progress);

			// The height is read again in downloadFinished, because before layout it may still be
			// 0.
			p = new RelativeLayout.LayoutParams (0, progress.Height);

			var thread = new Thread (() => 
				{
					// Without network, onUpdateFinished runs right here on this worker thread.
					if (AppUtils.IsNetworkAvailable (this))
						{
							UpdateManager.UpdateFinished += onUpdateFinished;
							UpdateManager.Update (false);
						}
						else
						{
							onUpdateFinished(null, null);
						}
				});
			thread.Start ();

		}

		void loadNextImage()
		{
			// Subscribes before calling Download, because a file already in CacheDir raises
			// DownloadFinished synchronously inside that call.
			ImageDownloader.DownloadFinished += downloadFinished;
			ImageDownloader.Download (images [cur], CacheDir);
		}

		void downloadFinished (object sender, EventArgs e) 
		{
			// Unsubscribing first means each download's result is handled once; loadNextImage
			// subscribes again for the next one.
			ImageDownloader.DownloadFinished -= downloadFinished;

			ImageDownloader.DownloadFinishedEventArgs ea = e as ImageDownloader.DownloadFinishedEventArgs;

			Console.WriteLine (cur + "/" + total +" : " + ea.Success + ":" + ea.Message);

			if (!ea.Success) {
				errorImages.Add (images [cur]);
			} else {
				successImages.Add (images [cur] + " | " + ea.Message);
			}

			// Progress is cur divided by total, where total is the last index. With 5 images it
			// goes 0, 0.25 … 1.0; a single image is done at once.
			float perc = total > 0 ? (cur * 1.0f) / total : 1;
			var w = track.Width * perc;

			RunOnUiThread (() => 
				{ 
					// View sizes are changed only on the UI thread.
					p.Width = (int) w;
					p.Height = progress.Height;
					progress.LayoutParameters = p;
				});

			// cur == total means the last image has been reported, whether it succeeded or failed.
			if (cur == total) 
			{
				Console.WriteLine ("SPLASH FINISHED");
				StartActivity (typeof(ActivityTab));

				if (successImages.Count > 0) {
					Console.WriteLine ("### SUCCESS IMAGES ###");
					foreach (string str in successImages) {
						Console.WriteLine ("[SUCCESS]" + str);
					}
				}

				if (errorImages.Count > 0) {
					Console.WriteLine ("### ERROR IMAGES ###");
					foreach (string str in errorImages) {
						Console.WriteLine ("[ERROR]" + str);
					}
				}

			}
			else
			{
				cur++;
				loadNextImage ();	
			}
		}

		void onUpdateFinished(object sender, EventArgs e)
		{
			// Unsubscribes so this handler runs only for this update.
			UpdateManager.UpdateFinished -= onUpdateFinished;

			// Chooses by the locale's country code: "de" gives Duits and any other country gives
			// Nederlands.
			string currentLanguage = Resources.Configuration.Locale.Country.ToLower();

			if (currentLanguage == "de") 
			{
				DataManager.SetConfigurationLanguage (Language.Duits);
			}
			else
			{
				DataManager.SetConfigurationLanguage (Language.Nederlands);
			}

			images = new List<string> ();
			errorImages = new List<string>();
			successImages = new List<string>();
	
			var mediaForCache = DataManager.GetAllMediaForCache ();
			foreach (var media in mediaForCache) {
				var mime = ImageDownloader.getMimeType (media);
				// Only jpg, jpeg, png and gif extensions are pre-downloaded; other media is
				// skipped.
				if (mime == "jpg" || mime == "jpeg" || mime == "png" || mime == "gif") {
					images.Add (media);
				}	
			}

			total = images.Count - 1;

			// With no images, ActivityTab starts straight away and downloadFinished never runs.
			if (images.Count > 0)
				loadNextImage ();
			else
				StartActivity (typeof(ActivityTab));

			//Copy the map
			var mapDbPath = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), AppConstants.MAP_NAME);
			// The map is copied from the app assets only once; an existing file is kept. The copy
			// gets its name only when it is complete, so a failed copy is tried again next time.
			if (!File.Exists (mapDbPath)) 
			{
				Console.WriteLine ("MAP NOT FOUND");
				using (Stream writeStream = new FileStream (mapDbPath + ".tmp", FileMode.Create))
				using (Stream readStream = this.Assets.Open (AppConstants.MAP_NAME))
				{
					readStream.CopyTo (writeStream);
					writeStream.Flush ();
					writeStream.Close ();
					writeStream.Dispose ();
					readStream.Close ();
					readStream.Dispose (); 
				}
				File.Move (mapDbPath + ".tmp", mapDbPath);
			} 
			else 
			{
				Console.WriteLine ("MAP AVAILABLE FOUND");
			}
		}
	} 
}
