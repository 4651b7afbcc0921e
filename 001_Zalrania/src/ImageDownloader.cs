/*
 * Downloads image files into a local cache directory and shows them in an ImageView, optionally
 * downsampled. Download derives the cache location from the path and reports an already existing
 * file as a success straight away. Otherwise it hands off to DownloadAsync, which fetches the
 * bytes with WebClient, writes them out and may also save a scaled JPEG copy. Results go out
 * through the static DownloadFinished and ResizeFinished events, raised with a null sender, so
 * subscribers must cast the EventArgs and unsubscribe themselves. LoadAndResizeBitmap reads the
 * image bounds first and then decodes with a sample size.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.OS;
using Zalrania.DAL;
using Math = System.Math;
using Encoding = System.Text.Encoding;
using File = Java.IO.File;
using Uri = Android.Net.Uri;
using Stream = System.IO.Stream;
using StreamReader = System.IO.StreamReader;
using MonoTouch.Dialog.Utilities;

namespace Zalrania
{
	public class ImageDownloader
	{
		public ImageDownloader()
		{

		}

		/// <summary>
		/// Returns the lower-cased text after the last '.', e.g. "a/b/photo.JPG" gives "jpg"; with
		/// no '.' the whole string comes back lower-cased.
		/// </summary>
		public static string getMimeType(String url)
		{
			string ext = url.Substring (url.LastIndexOf ('.') + 1);
			return ext.ToLower();
		}

		public class ResizeFinishedEventArgs : EventArgs 
		{
			public ResizeFinishedEventArgs (bool success, string message, int width, int height, ImageView view, Bitmap bitmap) 
			{ 
				Success = success;
				Message = message;
				Width = width;
				Height = height;
				View = view;
				Bitmap = bitmap;
			}

			public bool Success { get; set; }
			public string Message { get; set; }
			public int Width { get; set; }
			public int Height { get; set; }
			public ImageView View {get; set; }
			public Bitmap Bitmap {get; set; }
		}

		/// <summary>
		/// Initialised with an empty delegate so raising them never finds null when nobody is
		/// subscribed. Both are static, so every subscriber sees every download or resize in the
		/// process.
		/// </summary>
		public static event EventHandler DownloadFinished = delegate { };
		public static event EventHandler ResizeFinished = delegate { };

		public class DownloadFinishedEventArgs : EventArgs 
		{
			public DownloadFinishedEventArgs (bool success, string message) 
			{ 
				Success = success;
				Message = message;
			}

			public bool Success { get; set; }
			public string Message { get; set; }
		}

		public static void LoadBitmap(string path, ImageView imageview, int width, int height)
		{
			// A null view does nothing and raises no event.
			if (imageview != null)
			{
				Bitmap bitmap = null;
				// Resizing is used when either dimension is non-zero; with both zero the file is
				// decoded at full size.
				if (width != 0 || height != 0)
				{
					
					// The using block disposes bitmap after the view is set and the ResizeFinished
					// handlers have returned, so handlers should not keep args.Bitmap.
					using (bitmap = LoadAndResizeBitmap (path, width, height))
					{
						if (bitmap != null)
						{
							imageview.SetImageBitmap (bitmap);
							ResizeFinishedEventArgs ea = new ResizeFinishedEventArgs (true, "complete : " + path, bitmap.Width, bitmap.Height, imageview, bitmap);
							ResizeFinished(null, ea);
						}
					}
				}
				else
				{
					bitmap = BitmapFactory.DecodeFile (path);
					imageview.SetImageBitmap (bitmap);
					if (bitmap != null)
					{
						ResizeFinishedEventArgs ea = new ResizeFinishedEventArgs (true, "complete : " + width + "x" + height, bitmap.Width, bitmap.Height, imageview, bitmap);
						ResizeFinished(null, ea);
					}
				}
			}

		}

		public static void Download(string path, Java.IO.File dir)
		{
			Download (path, dir, null, 0, 0, 100, false);
		}

		public static void Download(string path, Java.IO.File dir, ImageView view)
		{
			Download (path, dir, view, 0, 0, 100, false);
		}

		public static void Download(string path, Java.IO.File dir, ImageView view = null, int width = 0, int height = 0, int quality = 100, bool saveScaled = false)
		{

			// Only the last directory segment of the path is kept: for a path ending in img/a.jpg
			// the file is looked up as dir/img/a.jpg.
			DownloadFinishedEventArgs ea = new DownloadFinishedEventArgs (false, string.Empty);

			string fileName = System.IO.Path.GetFileName(path);
			String parent = System.IO.Path.GetDirectoryName (path);
			String substr = parent.Substring (parent.LastIndexOf('/') +1);

			Java.IO.File subDir = new Java.IO.File (dir, substr);

			// If dir does not exist, nothing is done and DownloadFinished is not raised.
			if (dir.Exists())
			{
				if (!subDir.Exists())
				{
					subDir.Mkdirs();
				}

				Java.IO.File file = new Java.IO.File(subDir.Path + "/" + fileName);
				// Any existing file counts as cached: success is reported before the bitmap is
				// loaded, without checking the file's contents.
				if (file.Exists())
				{
					ea.Message = "local file : " + subDir.Path + "/" + fileName;
					ea.Success = true;
					DownloadFinished (null, ea);
					LoadBitmap(file.Path, view, width, height);
				}
				else
				{
					DownloadAsync (path, subDir, fileName, view, width, height, quality, saveScaled);
				}

			}
		}


		/// <summary>
		/// async void: errors are caught inside, the unfinished file is deleted, and they are reported
		/// through DownloadFinished, which the finally block always raises, with Success false on failure.
		/// </summary>
		private async static void DownloadAsync(string path, Java.IO.File dir, string fileName, ImageView view = null, int width = 0, int height = 0, int quality = 100, bool saveScaled = false)
		{
			DownloadFinishedEventArgs ea = new DownloadFinishedEventArgs (false, string.Empty);
			WebClient web = new WebClient ();

			byte[]  bytes = null;
			MemoryStream stream = null;

			Java.IO.File file = new Java.IO.File (dir, fileName);
			FileStream fs = null;
			Bitmap bitmap = null;

			try 
			{
				System.Uri uri = new System.Uri (path);
				bytes = await web.DownloadDataTaskAsync (uri);
				stream = new MemoryStream (bytes);
				// FileMode.Create truncates a file that already exists.
				fs = new FileStream (file.Path, System.IO.FileMode.Create);

				// The scaled copy is written only when saveScaled is set and both dimensions are
				// positive. It goes to dir/scaled/fileName as JPEG at the given quality, whatever
				// the source format, before the original bytes are saved.
				if (saveScaled && width > 0 && height > 0) 
				{
					Java.IO.File scaled = new Java.IO.File (dir, "scaled");

					if (!scaled.Exists ()) 
					{
						scaled.Mkdirs ();
					}

					Java.IO.File tmpFile = new Java.IO.File (scaled.AbsolutePath, fileName);
					FileStream tmpFs = new FileStream (tmpFile.Path, System.IO.FileMode.Create);

					bitmap = LoadAndResizeBitmap (bytes, width, height);
					bitmap.Compress (Bitmap.CompressFormat.Jpeg, quality, tmpFs);
					tmpFs.Close ();
					bitmap = null;

				}

				// The downloaded bytes are saved unchanged as the cached original.
				await stream.CopyToAsync (fs);
				stream.Flush ();
				fs.Flush ();

				ea.Message = "complete : " + file.Path;
				ea.Success = true;

				if (view != null) 
				{

					if (file.Exists ()) {
						// If either size is zero the view loads the file by path; otherwise fs is
						// closed first and the file is downsampled.
						if (width == 0 || height == 0) {
							view.SetImageURI (Uri.Parse (file.Path));
						} else {
							fs.Close ();
							using (bitmap = LoadAndResizeBitmap (file.Path, width, height)) {
								view.SetImageBitmap (bitmap);
							}
						}
					}

					bitmap = null;
					file.Dispose ();

				}
			}
			catch (System.Exception x) 
			{
				ea.Message = x.Message;
				// A file left behind would count as cached on the next Download.
				if (fs != null)
					fs.Close ();
				System.IO.File.Delete (file.Path);
			}
			finally 
			{
				if (fs != null)
					fs.Close ();
				web.Dispose ();
				DownloadFinished (null, ea);
			}
		}

		public static string ReadableFileSize (long size)
		{
			if (size <= 0)
				return "0";

			string[] units = new [] { "B", "kB", "MB", "GB", "TB" };
			// digitGroups is the whole part of log base 1024 of size and picks the unit. Example:
			// 1536 gives 1.058, so group 1, and 1536/1024 = 1.5 is shown as "1.5 kB", with the
			// decimal mark of the default locale.
			var digitGroups = (int) (Math.Log10 (size) / Math.Log10 (1024));
			return new Java.Text.DecimalFormat ("#,##0.#").Format (size/ Math.Pow (1024, digitGroups)) + " " + units[digitGroups];
		}


		public static Bitmap LoadAndResizeBitmap(byte[] bytes, int requestedWidth, int requestedHeight)
		{
			BitmapFactory.Options options = new BitmapFactory.Options();
			// The first decode only fills OutWidth and OutHeight, without allocating pixels.
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);

			int height = options.OutHeight;
			int width = options.OutWidth;
			int sampleSize = 1;

			// The sample size comes from the height ratio and is replaced by the width ratio if
			// the width would still exceed the request. Example: 2000x1500 requested as 500x500:
			// the height gives round(3.0) = 3, 2000/3 = 666 > 500, so round(4.0) = 4 and the image
			// decodes at about 500x375.
			if (height > requestedHeight)
			{
				sampleSize = (int) (Math.Round((float) height / (float) requestedHeight));
			}

			int calculatedWidth = width / sampleSize;

			if (calculatedWidth > requestedWidth)
			{
				sampleSize = (int) (Math.Round((float) width / (float) requestedWidth));
			}

			options.InSampleSize = sampleSize;
			options.InJustDecodeBounds = false;
			return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);
		}

		public static Bitmap LoadAndResizeBitmap(string fileName, int requestedWidth, int requestedHeight)
		{
			// Same two-pass decode and sample-size rule as the byte-array overload, reading from a
			// file path.
			BitmapFactory.Options options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeFile(fileName, options);

			int height = options.OutHeight;
			int width = options.OutWidth;
			int sampleSize = 1;

			if (height > requestedHeight)
			{
				sampleSize = (int) (Math.Round((float) height / (float) requestedHeight));
			}

			int calculatedWidth = width / sampleSize;

			if (calculatedWidth > requestedWidth)
			{
				sampleSize = (int) (Math.Round((float) width / (float) requestedWidth));
			}

			options.InSampleSize = sampleSize;
			options.InJustDecodeBounds = false;
			return BitmapFactory.DecodeFile(fileName, options);
		}
	}
}
