/*
 * Wraps a Java tile cache that is keyed by map generator jobs and holds bitmaps, so managed code
 * can read and set its capacity and persistence flag, test for a job, store and fetch a bitmap,
 * and destroy the cache. Each public member follows one path: look up the Java method ID on first
 * use and keep it in a static field, then call Java either virtually or, for a managed subclass,
 * non-virtually on this class. Each member also has a callback delegate built on first request and
 * an n_ method that Java invokes when a managed subclass overrides the member. That n_ method
 * finds the managed wrapper for the Java object and forwards to the virtual member, so the
 * override runs. The nested filter type only wraps an existing Java object.
 */
namespace Mapsforge.Android.Maps.MapGeneratorNs
{
	using System;
	using global::Android.Runtime;
	
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/FileSystemTileCache", DoNotGenerateAcw=true)]
	public partial class FileSystemTileCache : global::Java.Lang.Object, Mapsforge.Android.Maps.MapGeneratorNs.ITileCache {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref argument makes FindClass store the handle in java_class_handle, so the
				// class is looked up once and every later read returns the stored handle.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/FileSystemTileCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together pick the dispatch used by every member:
		/// ThresholdType is compared with the runtime type, and ThresholdClass is the Java class
		/// targeted by non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileSystemTileCache); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java cache that already exists; transfer says whether the
		/// wrapper owns the passed reference.
		/// </summary>
		protected FileSystemTileCache (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		static IntPtr id_ctor_II;
#pragma warning restore 0169

		static Delegate cb_getCapacity;
		/// <summary>
		/// The delegate is created on the first request and kept, so repeated registrations share
		/// one delegate; the Register attribute on the Capacity getter names this method.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Called from Java. The JNI reference stays with the caller (DoNotTransfer), and reading
		/// Capacity here runs a managed override if one exists.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}

		static Delegate cb_setCapacity_I;
		static Delegate GetSetCapacity_IHandler ()
		{
			if (cb_setCapacity_I == null)
				cb_setCapacity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCapacity_I);
			return cb_setCapacity_I;
		}

		/// <summary>
		/// Mirror of n_GetCapacity for the setter: the Java int arrives as p0 and is assigned to
		/// the managed property.
		/// </summary>
		static void n_SetCapacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Capacity = p0;
		}

#pragma warning disable 0169
		static IntPtr id_getCapacity;
		static IntPtr id_setCapacity_I;
#pragma warning restore 0169

		/// <summary>
		/// Reads and sets the capacity in Java; the getter delegate only lets managed subclasses override
		/// the Java getter.
		/// </summary>
		public virtual unsafe int Capacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']/method[@name='getCapacity' and count(parameter)=0]"
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")]
			get {
				// A zero ID means the lookup has not happened yet; the ID is resolved against
				// class_ref and kept for every later call that takes the virtual branch.
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");

				try {
					// When the runtime type is exactly FileSystemTileCache, a virtual call with
					// the stored ID is enough. A managed subclass gets a non-virtual call on
					// ThresholdClass instead, so a base call from its override reaches the Java
					// implementation rather than re-entering the override. That branch resolves
					// the ID again on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCapacity);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
				} finally {
				}
			}
			[Register ("setCapacity", "(I)V", "GetSetCapacity_IHandler")]
			set {
				if (id_setCapacity_I == IntPtr.Zero)
					id_setCapacity_I = JNIEnv.GetMethodID (class_ref, "setCapacity", "(I)V");
				// new JValue (value) packs the int as the single JNI argument matching the (I)V
				// signature.
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCapacity_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCapacity", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_isPersistent;
		static Delegate GetIsPersistentHandler ()
		{
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistent);
			return cb_isPersistent;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Persistent; it forwards the read to
		/// the managed getter and returns the result as the JNI boolean.
		/// </summary>
		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Persistent;
		}

		static Delegate cb_setPersistent_Z;
		static Delegate GetSetPersistent_ZHandler ()
		{
			if (cb_setPersistent_Z == null)
				cb_setPersistent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPersistent_Z);
			return cb_setPersistent_Z;
		}

		/// <summary>
		/// Setter counterpart of n_IsPersistent, assigning the Java boolean p0 to the managed
		/// property.
		/// </summary>
		static void n_SetPersistent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Persistent = p0;
		}

#pragma warning disable 0169
		static IntPtr id_isPersistent;
		static IntPtr id_setPersistent_Z;
#pragma warning restore 0169

		/// <summary>
		/// Reads and sets the persistence flag in Java through the same virtual or non-virtual dispatch as
		/// Capacity.
		/// </summary>
		public virtual unsafe bool Persistent {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']/method[@name='isPersistent' and count(parameter)=0]"
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				if (id_isPersistent == IntPtr.Zero)
					id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");

				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPersistent);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPersistent", "()Z"));
				} finally {
				}
			}
			[Register ("setPersistent", "(Z)V", "GetSetPersistent_ZHandler")]
			set {
				if (id_setPersistent_Z == IntPtr.Zero)
					id_setPersistent_Z = JNIEnv.GetMethodID (class_ref, "setPersistent", "(Z)V");
				// Same choice as in the Capacity setter, with the boolean packed as the (Z)V
				// argument.
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPersistent_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPersistent", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		/// <summary>
		/// Built on first request and kept; ContainsKey's Register attribute names this method as
		/// its connector.
		/// </summary>
		static Delegate GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}

		/// <summary>
		/// Both the cache and the job come from the JNI call and stay owned by it, so each is
		/// wrapped with DoNotTransfer before the managed ContainsKey runs.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (p0);
			return __ret;
		}
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the managed Destroy, which runs a managed override when
		/// one exists.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning disable 0169
		static IntPtr id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		static IntPtr id_destroy;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']/method[@name='containsKey' and count(parameter)=1]"
		[Register ("containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z", "GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		public virtual unsafe bool ContainsKey (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			// The ID is keyed to the full Java signature, so it matches only the overload that
			// takes one MapGeneratorJob and returns boolean.
			if (id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z");
			try {
				// The job is passed to Java as its object handle inside a JValue; the branch
				// choice is the same as in Capacity.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z"), new JValue (p0));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Destroy has no arguments and no result, so it only needs the ID lookup and one of
			// the two void calls.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

		static Delegate cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		static Delegate GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}

		/// <summary>
		/// Called from Java for a managed override of Get. ToLocalJniHandle turns the Bitmap that
		/// the managed Get returns into a local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}
		static Delegate cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
		static Delegate GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ == null)
				cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_);
			return cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the job and the bitmap from the JNI call, both with DoNotTransfer because Java
		/// still owns those references, then forwards them to the managed Put.
		/// </summary>
		static void n_Put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning disable 0169
		static IntPtr id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		static IntPtr id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']/method[@name='put' and count(parameter)=2]"
		[Register ("put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V", "GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void Put (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0, global::Android.Graphics.Bitmap p1)
		{
			// The signature lists the job and then the bitmap, so the JValue arguments below must
			// keep that order.
			if (id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='FileSystemTileCache']/method[@name='get' and count(parameter)=1]"
		[Register ("get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;", "GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap Get (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			// The ID is resolved against the signature that returns android.graphics.Bitmap,
			// matching the type that GetObject builds from the result.
			if (id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;");
			try {
				// The object returned by the Java call is a local reference; TransferLocalRef
				// hands it to the Bitmap wrapper, which then owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/FileSystemTileCache$ImageFileNameFilter", DoNotGenerateAcw=true)]
		public sealed partial class ImageFileNameFilter : global::Java.Lang.Object, global::Java.IO.IFilenameFilter {
			/// <summary>
			/// Same pattern for the nested Java class: the handle is looked up once under its
			/// nested name, which contains '$', and kept in this field.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/FileSystemTileCache$ImageFileNameFilter", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ImageFileNameFilter); }
			}

			/// <summary>
			/// Only the runtime, or code in this assembly, can wrap an existing Java filter object
			/// through this constructor.
			/// </summary>
			internal ImageFileNameFilter (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
#pragma warning disable 0169
			static IntPtr id_accept_Ljava_io_File_Ljava_lang_String_;
#pragma warning restore 0169
		}

	}
}
