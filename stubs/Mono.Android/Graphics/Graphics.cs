// Stands in for android.graphics (Color, Bitmap, BitmapFactory, Canvas, Paint, Point, Rect) and
// android.graphics.drawable. There are no pixels: a Bitmap knows its size from the image's header
// (PNG, JPEG, GIF) and keeps the encoded image it came from, which Compress writes out again.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public static Color White => new Color (-1);
		public static Color Transparent => new Color (0);

		public int ToArgb () => argb;

		// #RRGGBB or #AARRGGBB.
		public static Color ParseColor (string colorString)
		{
			var value = uint.Parse (colorString.Substring (1), NumberStyles.HexNumber);
			return new Color ((int) (colorString.Length == 7 ? value | 0xff000000 : value));
		}

		public override string ToString () => "#" + argb.ToString ("X8");
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		readonly byte [] encoded;
		readonly string source;

		internal Bitmap (byte [] encoded, string source, int width, int height)
		{
			this.encoded = encoded;
			this.source = source;
			Width = width;
			Height = height;
		}

		Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int Width { get; }
		public int Height { get; }

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (encoded, 0, encoded.Length);
			return true;
		}

		public override string ToString () => (source == null ? "" : System.IO.Path.GetFileName (source) + " ") + Width + "x" + Height;

		public sealed class Config : Java.Lang.Object
		{
			Config ()
			{
			}

			public static readonly Config Argb8888 = new Config ();
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			CompressFormat ()
			{
			}

			public static readonly CompressFormat Jpeg = new CompressFormat ();
		}
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeFile (string pathName) => DecodeFile (pathName, null);

		public static Bitmap DecodeFile (string pathName, Options opts) => Decode (File.ReadAllBytes (pathName), pathName, opts);

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length, Options opts)
			=> Decode (new ArraySegment<byte> (data, offset, length).ToArray (), null, opts);

		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			var data = new MemoryStream ();
			stream.CopyTo (data);
			return Decode (data.ToArray (), (stream as FileStream)?.Name, opts);
		}

		// Null when the data is no image (OutWidth and OutHeight -1) or only the bounds were asked
		// for. A sample size is rounded down to a power of 2, as Android does.
		static Bitmap Decode (byte [] data, string source, Options opts)
		{
			var size = Size (data);
			var sample = 1;
			while (opts != null && sample * 2 <= opts.InSampleSize)
				sample *= 2;
			int width = size == null ? -1 : size.Value.Width / sample, height = size == null ? -1 : size.Value.Height / sample;
			if (opts != null) {
				opts.OutWidth = width;
				opts.OutHeight = height;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return size == null ? null : new Bitmap (data, source, width, height);
		}

		static (int Width, int Height)? Size (byte [] d)
		{
			int Big (int i) => d [i] << 8 | d [i + 1];
			if (d.Length >= 24 && d [0] == 0x89 && d [1] == 'P' && d [2] == 'N' && d [3] == 'G')
				return (Big (16) << 16 | Big (18), Big (20) << 16 | Big (22));
			if (d.Length >= 10 && d [0] == 'G' && d [1] == 'I' && d [2] == 'F')
				return (d [7] << 8 | d [6], d [9] << 8 | d [8]);
			if (d.Length < 4 || d [0] != 0xff || d [1] != 0xd8)
				return null;
			// JPEG: the frame header (SOF0…SOF15 but DHT, JPG and DAC) holds height and width.
			for (int i = 2; i + 9 < d.Length && d [i] == 0xff; i += 2 + Big (i + 2)) {
				var marker = d [i + 1];
				if (marker >= 0xc0 && marker <= 0xcf && marker != 0xc4 && marker != 0xc8 && marker != 0xcc)
					return (Big (i + 7), Big (i + 5));
			}
			return null;
		}
	}

	public class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class Paint : Java.Lang.Object
	{
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class Point : Java.Lang.Object
	{
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public sealed class Rect : Java.Lang.Object
	{
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
		// The resource name of a drawable from Resources.GetDrawable.
		internal string Name;

		// Null when the file is missing or holds no image.
		public static Drawable CreateFromPath (string pathName)
		{
			if (!File.Exists (pathName))
				return null;
			using (var stream = File.OpenRead (pathName)) {
				var drawable = new BitmapDrawable (stream);
				return drawable.Bitmap == null ? null : drawable;
			}
		}

		public void SetCallback (ICallback cb)
		{
		}

		public override string ToString () => Name;

		public interface ICallback : IJavaObject
		{
		}
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Stream @is)
		{
			Bitmap = BitmapFactory.DecodeStream (@is, null, null);
		}

		public Bitmap Bitmap { get; }

		public override string ToString () => Bitmap?.ToString ();
	}
}
