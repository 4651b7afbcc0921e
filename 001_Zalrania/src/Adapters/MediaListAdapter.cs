/*
 * Typed adapter over a list of media entries supplied by the caller, where each row is only a
 * thumbnail image. The indexer returns the Media entry at a position. Each bind downloads the
 * entry's thumbnail URL through ImageDownloader, using the activity's cache directory and the
 * app's fixed image dimension and quality.
 */
using System.Collections.Generic;
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using Zalrania;
using Zalrania.BL;

namespace Zalrania.Adapters {
        public class MediaListAdapter : BaseAdapter<Media> {
		

        protected Activity Context;
		public IList<Media> MediaItems = new List<Media>();

        public MediaListAdapter(Activity context, IList<Media> mediaItems) : base() {
                Context = context;
				// The caller's list replaces the empty list from the field initializer and is kept
				// by reference, not copied.
				MediaItems = mediaItems;
        }

        public override Media this[int index] { 
            get { return MediaItems[index]; }
        }
        
        public override long GetItemId(int position) {
            return position;
        }

        public override int Count {
            get { return MediaItems.Count; }
        }



        public override View GetView(int position, View convertView, ViewGroup parent) {
			var lin = (convertView ?? Context.LayoutInflater.Inflate(Resource.Layout.MediaListItem, parent, false)) as LinearLayout;

			var item = lin.FindViewById<ImageView>(Resource.Id.media_list_item_img);

			// The download starts on every bind, including for recycled rows, so the image view is
			// given the thumbnail for the current position.
			ImageDownloader.Download(MediaItems[position].url_thumb, Context.CacheDir, item, AppConstants.IMAGE_DIMENSION, AppConstants.IMAGE_DIMENSION,AppConstants.IMAGE_QUALITY,false);


			return lin;

        }




    }
}
