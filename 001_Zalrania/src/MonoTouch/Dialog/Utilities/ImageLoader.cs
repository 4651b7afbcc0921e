using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.Graphics.Drawables;

namespace MonoTouch.Dialog.Utilities
{
	/// <summary>
	/// Keeps pictures in a cache folder: one already there is handed back at once, any other is
	/// downloaded and its requester told through IImageUpdated when it has arrived.
	/// </summary>
	public static class ImageLoader
	{
		static string cacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Pictures");

		/// <summary>
		/// The picture's file name, as the cache and the bundled assets name it.
		/// </summary>
		public static string PictureFileNoPath(Uri uri)
		{
			return Path.GetFileName(uri.AbsolutePath);
		}

		public static Drawable DefaultRequestImage(Uri uri, IImageUpdated notify)
		{
			string file = Path.Combine(cacheFolder, PictureFileNoPath(uri));
			if (File.Exists(file))
				return Drawable.CreateFromPath(file);

			Directory.CreateDirectory(cacheFolder);
			new WebClient().DownloadFileTaskAsync(uri, file).ContinueWith(t => notify.UpdatedImage(uri), TaskContinuationOptions.OnlyOnRanToCompletion);
			return null;
		}
	}
}
