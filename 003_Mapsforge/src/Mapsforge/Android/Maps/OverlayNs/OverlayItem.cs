/*
 * Binds the Java OverlayItem class for managed code: class_ref finds the Java class handle, and
 * the three-argument constructor creates the matching Java object through JNI and attaches its
 * handle to this wrapper. Construction turns both strings into Java strings and then creates the
 * object in one of two ways. For a managed subclass it creates the object from the runtime type;
 * for this class it uses the cached constructor ID. In both cases it frees the two strings
 * afterwards.
 */
using System;

using Android.Runtime;

namespace Mapsforge.Android.Maps.OverlayNs {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='OverlayItem']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/OverlayItem", DoNotGenerateAcw=true)]
	public partial class OverlayItem : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the stored value
				// after that, so later accesses skip the lookup.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/overlay/OverlayItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OverlayItem); }
		}

		protected OverlayItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_mapsforge_core_GeoPoint_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='OverlayItem']/constructor[@name='OverlayItem' and count(parameter)=3]"
		[Register (".ctor", "(Lorg/mapsforge/core/GeoPoint;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe OverlayItem (global::Org.Mapsforge.Core.GeoPoint p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, construction stops here, so no second Java
			// instance is made for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The strings are passed as local references that live only for this call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// A managed subclass needs the Java type registered for it, so the object is
				// created from GetType() and the signature rather than from this class's
				// constructor ID.
				if (GetType () != typeof (OverlayItem)) {
					// TransferLocalRef hands the new local reference to the wrapper, which then
					// owns it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/mapsforge/core/GeoPoint;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/mapsforge/core/GeoPoint;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
					return;
				}

				// The constructor ID is looked up only while the static field is still zero and is
				// reused by every later construction.
				if (id_ctor_Lorg_mapsforge_core_GeoPoint_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lorg_mapsforge_core_GeoPoint_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/mapsforge/core/GeoPoint;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_mapsforge_core_GeoPoint_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_mapsforge_core_GeoPoint_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// This runs after success or an exception, so neither local string reference
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
