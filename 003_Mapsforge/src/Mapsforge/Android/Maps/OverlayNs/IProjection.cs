/*
 * Exposes the Java projection interface to C#; the invoker wraps a Java object of that interface
 * after checking its class.
 */
using System;

using Android.Runtime;

namespace Mapsforge.Android.Maps.OverlayNs {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.android.maps']/interface[@name='Projection']"
	[Register ("org/mapsforge/android/maps/Projection", "", "Mapsforge.Android.Maps.OverlayNs.IProjectionInvoker")]
	public partial interface IProjection : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/mapsforge/android/maps/Projection", DoNotGenerateAcw=true)]
	internal partial class IProjectionInvoker : global::Java.Lang.Object, IProjection {

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/android/maps/Projection");
		IntPtr class_ref;

		public IProjectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The object's own class is kept as a global reference, since the local one is freed
			// on the next line; Dispose releases it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProjectionInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle that is not a Java projection with an InvalidCastException naming
			// both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.android.maps.Projection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed after the delete so a second Dispose frees nothing twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
