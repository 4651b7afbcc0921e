/*
 * Exposes the Java projection class to C# as a sealed peer type with its Java constants: latitude
 * bounds of ±85.05112877980659, longitude bounds of ±180 and an earth circumference. The class
 * handle is resolved lazily through class_ref so the runtime can match this wrapper to its Java
 * class. Because the values are C# consts, callers embed them at compile time, so a change here
 * only reaches callers that are rebuilt.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MercatorProjection']"
	[global::Android.Runtime.Register ("org/mapsforge/core/MercatorProjection", DoNotGenerateAcw=true)]
	public sealed class MercatorProjection : global::Java.Lang.Object {
		/// <summary>
		/// Each name pairs a Java method with its parameter signature letters: D for double, B for
		/// byte, J for long.
		/// </summary>
		static IntPtr id_calculateGroundResolution_DB;
		static IntPtr id_latitudeToPixelY_DB;
		static IntPtr id_latitudeToTileY_DB;
		static IntPtr id_limitLatitude_D;
		static IntPtr id_limitLongitude_D;
		static IntPtr id_longitudeToPixelX_DB;
		static IntPtr id_longitudeToTileX_DB;
		static IntPtr id_pixelXToLongitude_DB;
		static IntPtr id_pixelXToTileX_DB;
		static IntPtr id_pixelYToLatitude_DB;
		static IntPtr id_pixelYToTileY_DB;
		static IntPtr id_tileXToLongitude_JB;
		static IntPtr id_tileYToLatitude_JB;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MercatorProjection']/field[@name='EARTH_CIRCUMFERENCE']"
		[Register ("EARTH_CIRCUMFERENCE")]
		public const double EarthCircumference = (double) 4.0075016686E+07d;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MercatorProjection']/field[@name='LATITUDE_MAX']"
		[Register ("LATITUDE_MAX")]
		public const double LatitudeMax = (double) 85.05112877980659d;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MercatorProjection']/field[@name='LATITUDE_MIN']"
		[Register ("LATITUDE_MIN")]
		public const double LatitudeMin = (double) -85.05112877980659d;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MercatorProjection']/field[@name='LONGITUDE_MAX']"
		[Register ("LONGITUDE_MAX")]
		public const double LongitudeMax = (double) 180d;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MercatorProjection']/field[@name='LONGITUDE_MIN']"
		[Register ("LONGITUDE_MIN")]
		public const double LongitudeMin = (double) -180d;
		/// <summary>
		/// Holds the cached reference to the Java class; 'new' hides the base field of the same
		/// name so each wrapper type keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the stored handle on
				// later calls.
				return JNIEnv.FindClass ("org/mapsforge/core/MercatorProjection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return typeof (MercatorProjection); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this object takes over that
		/// handle. Being internal, it lets code outside the assembly get instances only through the
		/// runtime.
		/// </summary>
		internal MercatorProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
