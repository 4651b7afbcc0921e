/*
 * Wraps a Java MapGeneratorJob object so .NET code can use it through JNI. Each property looks up
 * its Java field ID once and keeps it in a static. It then reads or writes that field on the Java
 * instance behind Handle. CompareTo works in both directions: .NET calls go to Java's compareTo,
 * and Java calls on a managed subclass come back through the registered handler and the n_
 * callback. Every lookup first goes through class_ref, which resolves the Java class.
 */
namespace Mapsforge.Android.Maps.MapGeneratorNs {
	using System;
	using global::Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorJob']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/MapGeneratorJob", DoNotGenerateAcw=true)]
	public partial class MapGeneratorJob : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {
		/// <summary>
		/// Field ID shared by all instances. Zero means it has not been looked up yet, so the first
		/// get or set does the lookup.
		/// </summary>
		static IntPtr debugSettings_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorJob']/field[@name='debugSettings']"
		[global::Android.Runtime.Register ("debugSettings")]
		public global::Mapsforge.Android.Maps.DebugSettings DebugSettings {
			get {
				// A field ID stays valid while the class is loaded, so later calls skip the
				// lookup.
				if (debugSettings_jfieldId == IntPtr.Zero)
					debugSettings_jfieldId = JNIEnv.GetFieldID (class_ref, "debugSettings", "Lorg/mapsforge/android/maps/DebugSettings;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, debugSettings_jfieldId);
				// TransferLocalRef gives the local reference from GetObjectField to the returned
				// wrapper, which then releases it. A null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.DebugSettings> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (debugSettings_jfieldId == IntPtr.Zero)
					debugSettings_jfieldId = JNIEnv.GetFieldID (class_ref, "debugSettings", "Lorg/mapsforge/android/maps/DebugSettings;");
				// Makes a new local JNI reference for the managed value. A null value becomes a
				// zero handle, so the Java field is set to null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, debugSettings_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so repeated sets do not fill up the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached the same way as debugSettings_jfieldId and used by the JobParameters getter and
		/// setter.
		/// </summary>
		static IntPtr jobParameters_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorJob']/field[@name='jobParameters']"
		[global::Android.Runtime.Register ("jobParameters")]
		public global::Mapsforge.Android.Maps.MapGeneratorNs.JobParameters JobParameters {
			get {
				if (jobParameters_jfieldId == IntPtr.Zero)
					jobParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "jobParameters", "Lorg/mapsforge/android/maps/mapgenerator/JobParameters;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, jobParameters_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.JobParameters> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (jobParameters_jfieldId == IntPtr.Zero)
					jobParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "jobParameters", "Lorg/mapsforge/android/maps/mapgenerator/JobParameters;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, jobParameters_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached the same way as the other field IDs, for the Tile property.
		/// </summary>
		static IntPtr tile_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorJob']/field[@name='tile']"
		[global::Android.Runtime.Register ("tile")]
		public global::Org.Mapsforge.Core.Tile Tile {
			get {
				if (tile_jfieldId == IntPtr.Zero)
					tile_jfieldId = JNIEnv.GetFieldID (class_ref, "tile", "Lorg/mapsforge/core/Tile;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tile_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Tile> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tile_jfieldId == IntPtr.Zero)
					tile_jfieldId = JNIEnv.GetFieldID (class_ref, "tile", "Lorg/mapsforge/core/Tile;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tile_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use. Later calls return that stored
				// handle.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/MapGeneratorJob", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// CompareTo compares this and ThresholdType against the object's runtime type to tell
			// the exact class from a managed subclass.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapGeneratorJob); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. The transfer argument says
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected MapGeneratorJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_mapsforge_core_Tile_Ljava_lang_Object_Lorg_mapsforge_android_maps_mapgenerator_JobParameters_Lorg_mapsforge_android_maps_DebugSettings_;

		static Delegate cb_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		static IntPtr id_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		/// <summary>
		/// Named in the Register attribute on CompareTo. It builds the delegate around n_CompareTo
		/// once and reuses it after that.
		/// </summary>
		static Delegate GetCompareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}

		static int n_CompareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JVM owns the argument references and frees them
			// when the native call returns.
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override of CompareTo runs here.
			int __ret = __this.CompareTo (p0);
			return __ret;
		}

		[Register ("compareTo", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)I", "GetCompareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		public virtual unsafe int CompareTo (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			if (id_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)I");
			try {
				// If the object is exactly MapGeneratorJob, a normal virtual Java call is made. If
				// it is a managed subclass, a nonvirtual call runs Java's own compareTo. For
				// example, when a subclass override calls base.CompareTo, this avoids coming back
				// into the override through the callback and looping forever.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_compareTo_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)I"), new JValue (p0));
			} finally {
			}
		}

	}
}
