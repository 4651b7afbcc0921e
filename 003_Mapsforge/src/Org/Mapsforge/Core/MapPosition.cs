/*
 * Binds the sealed, serializable Java MapPosition class. Managed callers cannot construct one
 * directly; instances exist only as wrappers around Java objects passed to the internal handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core']/class[@name='MapPosition']"
	[global::Android.Runtime.Register ("org/mapsforge/core/MapPosition", DoNotGenerateAcw=true)]
	public sealed partial class MapPosition : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// FindClass fills this field on the first class_ref access, and later accesses reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/MapPosition", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapPosition); }
		}

		/// <summary>
		/// Positions only come from Java (MapViewPosition.MapPosition), wrapped through this
		/// constructor.
		/// </summary>
		internal MapPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
