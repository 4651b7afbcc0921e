/*
 * Activity that shows a single image. It downloads the path from the "media_path" extra into the
 * view, using the cache directory and the app's size and quality settings. Unlike the screens
 * locked to portrait, it lets the device sensor rotate the display.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Graphics;

namespace Zalrania {
    [Activity(Label= "Media Image", MainLauncher=false)]
    public class Media_image : ActivityBase {

        private ImageView imgMedia;
        private string path = string.Empty;

        public Media_image()  {
        }

        protected override void OnCreate (Bundle bundle) {
            base.OnCreate (bundle);

            // GetStringExtra returns null when the extra is absent, and that null is passed on to
            // the download.
            path = Intent.GetStringExtra("media_path");

			SetActivity(Resource.Layout.MediaImage,"Foto");
            imgMedia = FindViewById<ImageView> (Resource.Id.media_img);

            ImageDownloader.Download(path, this.CacheDir, imgMedia, AppConstants.IMAGE_DIMENSION, AppConstants.IMAGE_DIMENSION,AppConstants.IMAGE_QUALITY,false);

        
            RequestedOrientation = ScreenOrientation.Sensor;

        }
			

    }
}
