/*
 * Binds the sealed, serializable Java GeoPoint class, whose managed constructor takes two doubles
 * and passes them unchanged to the Java constructor. class_ref keeps the Java class handle after
 * the first lookup. The constructor looks up its ID once, creates the Java object through JNI, and
 * takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core']/class[@name='GeoPoint']"
	[global::Android.Runtime.Register ("org/mapsforge/core/GeoPoint", DoNotGenerateAcw=true)]
	public sealed partial class GeoPoint : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/GeoPoint", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoPoint); }
		}

		internal GeoPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero until the first construction, then holds the ID for the (DD)V constructor that
		/// every later GeoPoint reuses.
		/// </summary>
		static IntPtr id_ctor_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.core']/class[@name='GeoPoint']/constructor[@name='GeoPoint' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe GeoPoint (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java object attached skips creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The class is final, so no managed subclass needs its own Java type here.
				if (id_ctor_DD == IntPtr.Zero)
					id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Both steps get the same two values, which must match the (DD)V signature the ID
				// was found with.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, new JValue (p0), new JValue (p1));
			} finally {
			}
		}
	}
}
