using System;
using Android.Runtime;

namespace Mapsforge.Android.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapController']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapController", DoNotGenerateAcw=true)]
	public sealed partial class MapController : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/MapController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapController); }
		}

		/// <summary>
		/// A controller belongs to its MapView, which hands it out through MapView.Controller.
		/// </summary>
		internal MapController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_setZoom_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapController']/method[@name='setZoom' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZoom", "(I)V", "")]
		public unsafe void SetZoom (int p0)
		{
			if (id_setZoom_I == IntPtr.Zero)
				id_setZoom_I = JNIEnv.GetMethodID (class_ref, "setZoom", "(I)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_setZoom_I, new JValue (p0));
			} finally {
			}
		}
	}
}
