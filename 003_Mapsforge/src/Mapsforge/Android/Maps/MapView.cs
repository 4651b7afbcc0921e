/*
 * Exposes the Java map view to C# as an Android ViewGroup: construction from a Context, the map's
 * controller and overlay list, built-in zoom controls, centring and loading a map file. Each
 * member looks up its Java method ID once into a static field and then calls it through JNI on
 * this object's handle. Returned objects come back as C# wrappers that take over the local
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mapsforge.Android.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapView", DoNotGenerateAcw=true)]
	public partial class MapView : global::Android.Views.ViewGroup {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Found once and kept in java_class_handle; every method ID below is looked up on
				// this class.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/MapView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and C# type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapView); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// its reference.
		/// </summary>
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object came first, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets a Java object of its own registered class, built with the
				// same context argument.
				if (GetType () != typeof (MapView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
					return;
				}

				// Only the exact MapView type reaches here and calls Java's constructor through
				// the cached ID.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_getController;
		public unsafe global::Mapsforge.Android.Maps.MapController Controller {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']/method[@name='getController' and count(parameter)=0]"
			[Register ("getController", "()Lorg/mapsforge/android/maps/MapController;", "")]
			get {
				// Method IDs stay valid while the class is loaded, which is why a static cache is
				// enough.
				if (id_getController == IntPtr.Zero)
					id_getController = JNIEnv.GetMethodID (class_ref, "getController", "()Lorg/mapsforge/android/maps/MapController;");
				try {
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns and frees it.
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapController> (JNIEnv.CallObjectMethod  (Handle, id_getController), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getOverlays;
		public unsafe global::System.Collections.Generic.IList<global::Mapsforge.Android.Maps.OverlayNs.Overlay> Overlays {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']/method[@name='getOverlays' and count(parameter)=0]"
			[Register ("getOverlays", "()Ljava/util/List;", "")]
			get {
				if (id_getOverlays == IntPtr.Zero)
					id_getOverlays = JNIEnv.GetMethodID (class_ref, "getOverlays", "()Ljava/util/List;");
				try {
					// The list stays in Java; adding to it adds to the map's own overlays.
					return global::Android.Runtime.JavaList<global::Mapsforge.Android.Maps.OverlayNs.Overlay>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOverlays), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setBuiltInZoomControls_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']/method[@name='setBuiltInZoomControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBuiltInZoomControls", "(Z)V", "")]
		public unsafe void SetBuiltInZoomControls (bool p0)
		{
			if (id_setBuiltInZoomControls_Z == IntPtr.Zero)
				id_setBuiltInZoomControls_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInZoomControls", "(Z)V");
			try {
				// The bool goes over as a Java boolean, matching the (Z)V signature.
				JNIEnv.CallVoidMethod  (Handle, id_setBuiltInZoomControls_Z, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_setCenter_Lorg_mapsforge_core_GeoPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']/method[@name='setCenter' and count(parameter)=1 and parameter[1][@type='org.mapsforge.core.GeoPoint']]"
		[Register ("setCenter", "(Lorg/mapsforge/core/GeoPoint;)V", "")]
		public unsafe void SetCenter (global::Org.Mapsforge.Core.GeoPoint p0)
		{
			if (id_setCenter_Lorg_mapsforge_core_GeoPoint_ == IntPtr.Zero)
				id_setCenter_Lorg_mapsforge_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "setCenter", "(Lorg/mapsforge/core/GeoPoint;)V");
			try {
				// The GeoPoint goes over as its Java reference, matching the signature's one
				// object argument.
				JNIEnv.CallVoidMethod  (Handle, id_setCenter_Lorg_mapsforge_core_GeoPoint_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_setMapFile_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapView']/method[@name='setMapFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("setMapFile", "(Ljava/io/File;)Lorg/mapsforge/map/reader/header/FileOpenResult;", "")]
		public unsafe global::Org.Mapsforge.Map.Reader.Header.FileOpenResult SetMapFile (global::Java.IO.File p0)
		{
			// The signature must include the FileOpenResult return type; JNI finds a method only
			// by its full descriptor.
			if (id_setMapFile_Ljava_io_File_ == IntPtr.Zero)
				id_setMapFile_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "setMapFile", "(Ljava/io/File;)Lorg/mapsforge/map/reader/header/FileOpenResult;");
			try {
				// The returned FileOpenResult is wrapped like Controller's result, taking over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.FileOpenResult> (JNIEnv.CallObjectMethod  (Handle, id_setMapFile_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
