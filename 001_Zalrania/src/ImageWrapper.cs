using System;
using Android.App;
using Android.Widget;
using MonoTouch.Dialog.Utilities;

namespace Zalrania.AL
{
	/// <summary>
	/// Puts a downloaded picture into its ImageView, unless the view's Tag names another address by
	/// then.
	/// </summary>
	public class ImageWrapper : IImageUpdated
	{
		ImageView imageView;
		Activity activity;

		public ImageWrapper(ImageView imageView, Activity activity)
		{
			this.imageView = imageView;
			this.activity = activity;
		}

		public void UpdatedImage(Uri uri)
		{
			activity.RunOnUiThread(() =>
			{
				if (imageView.Tag.ToString() == uri.ToString())
					imageView.SetImageDrawable(ImageLoader.DefaultRequestImage(uri, this));
			});
		}
	}
}
