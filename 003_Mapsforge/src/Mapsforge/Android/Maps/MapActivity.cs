/*
 * Exposes the Java map activity class to C# as an abstract Activity for subclasses. The Java class
 * is found once and cached. The parameterless constructor creates the matching Java object only
 * when none is attached yet.
 */
using System;
using Android.Runtime;

namespace Mapsforge.Android.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapActivity']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapActivity", DoNotGenerateAcw=true)]
	public abstract partial class MapActivity : global::Android.App.Activity {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref field caches the class handle, so only the first call searches for it.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/MapActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapActivity); }
		}

		protected MapActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapActivity']/constructor[@name='MapActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets a Java object of its own registered class, so Java sees it
				// and its overrides; only the exact type calls MapActivity's constructor, whose ID
				// is cached.
				if (GetType () != typeof (MapActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
