/*
 * Exposes a Java tile cache interface, keyed by MapGeneratorJob and holding Bitmap values, to C#,
 * and lets calls cross the JNI boundary in both directions. ITileCache declares capacity,
 * persistence, lookup, store and teardown members, and each Register attribute ties a member to a
 * Java method name, a JNI signature and a handler name. ITileCacheInvoker wraps a Java object that
 * implements the interface. Its constructor checks the handle's type and keeps a global reference
 * to the object's class; each member then looks up its Java method ID on first use and calls
 * through JNIEnv. The static n_ methods, with their lazily built delegates, route calls coming
 * from Java into a managed implementation.
 */
using System;
using Android.Runtime;
namespace Mapsforge.Android.Maps.MapGeneratorNs {
	//Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/interface[@name='TileCache']"
	[Register ("org/mapsforge/android/maps/mapgenerator/TileCache", "", "Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker")]
	public interface ITileCache : IJavaObject, IDisposable {

		/// <summary>
		///   <para>Returns the capacity of the cache.</para>
		/// </summary>
		/// <returns>
		///   <para>the capacity</para>
		/// </returns>
		/// <java-name>getCapacity</java-name>
		int Capacity {
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")] get;
			// (I)V takes one int and returns void. Getter and setter map to separate Java methods,
			// so each gets its own handler.
			[Register ("setCapacity", "(I)V", "GetSetCapacity_IHandler")] set;
		}

		/// <summary>
		///   <para>Returns whether the cache is persistent or temporary.</para>
		/// </summary>
		/// <returns>
		///   <para>true if the cache is persistent, false otherwise</para>
		/// </returns>
		/// <java-name>isPersistent</java-name>
		bool Persistent {
			// Z is the JNI code for boolean, so ()Z returns one and (Z)V takes one.
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")] get;
			[Register ("setPersistent", "(Z)V", "GetSetPersistent_ZHandler")] set;
		}

		/// <summary>
		///   <para>Checks if the cache contains a bitmap for the given key.</para>
		/// </summary>
		/// <returns>
		///   <para>true if the cache contains a bitmap for the given key, false otherwise</para>
		/// </returns>
		/// <java-name>containsKey</java-name>
		[Register ("containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z", "GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		bool ContainsKey (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0);

		/// <summary>
		///   <para>Call this if cache is no longer needed. Method ensures that all temporary resources are released.</para>
		/// </summary>
		/// <java-name>destroy</java-name>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		void Destroy ();

		/// <summary>
		///   <para>Returns the bitmap for the given key or null if the cache has no bitmap for the given key.</para>
		/// </summary>
		/// <returns>
		///   <para>the cached bitmap for the given key or null</para>
		/// </returns>
		/// <java-name>get</java-name>
		[Register ("get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;", "GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		global::Android.Graphics.Bitmap Get (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0);

		/// <summary>
		///   <para>Adds a mapping from the specified key to the specified bitmap.</para>
		/// </summary>
		/// <java-name>put</java-name>
		[Register ("put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V", "GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler")]
		void Put (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0, global::Android.Graphics.Bitmap p1);

	}

	[Register ("org/mapsforge/android/maps/mapgenerator/TileCache", DoNotGenerateAcw=true)]
	internal partial class ITileCacheInvoker : global::Java.Lang.Object, global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache {

		/// <summary>
		/// Found once, when the type is first used, and shared by all instances; Validate checks
		/// every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/TileCache");
		/// <summary>
		/// Global reference to the wrapped object's own class, set in the constructor and deleted
		/// in Dispose. Every method ID lookup below goes through it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor's argument, so a handle of the wrong type throws
		/// before any wrapper state is set.
		/// </summary>
		public ITileCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the runtime class of the object, which may be an implementing
			// class rather than the interface itself. The method IDs found later therefore come
			// from that class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid during the current JNI call, so a global reference
			// is kept for the wrapper's lifetime, and the local one is zaldenia at once to save
			// local-table slots.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The base class reads this as the Java class of the wrapped object; after Dispose it is
		/// zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITileCacheInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to an ITileCache wrapper; transfer states whether the wrapper takes
		/// over the handle's reference.
		/// </summary>
		public static global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to an object whose class does not implement TileCache fails
			// here, and the message names that class beside the expected Java type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.android.maps.mapgenerator.TileCache"));
			return handle;
		}

		/// <summary>
		/// The global class reference is zaldenia before the base releases the instance handle.
		/// Resetting it to zero makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the delegate handed to the runtime for getCapacity. It is built on the first
		/// request and returned on every later one.
		/// </summary>
		static Delegate cb_getCapacity;
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}

		/// <summary>
		/// Runs when Java calls getCapacity on a managed implementation. native__this is resolved
		/// to its managed object without taking over the reference, which still belongs to the Java
		/// caller, and the property value is returned as the Java int.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Forwards a Java setCapacity call to the managed property setter; the int arrives
		/// unchanged.
		/// </summary>
		static void n_SetCapacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Capacity = p0;
		}

		/// <summary>
		/// Method IDs are cached per instance, and zero means not yet looked up. The lookup uses
		/// class_ref, so it works only while the wrapper is not disposed.
		/// </summary>
		IntPtr id_getCapacity;
		IntPtr id_setCapacity_I;
		public int Capacity {
			get {
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
				// The first read of Capacity performs GetMethodID and then the call; later reads
				// skip the lookup and only make the call.
				return JNIEnv.CallIntMethod (Handle, id_getCapacity);
			}
			set {
				if (id_setCapacity_I == IntPtr.Zero)
					id_setCapacity_I = JNIEnv.GetMethodID (class_ref, "setCapacity", "(I)V");
				// The int is wrapped in a JValue to fill the single argument of the (I)V
				// signature.
				JNIEnv.CallVoidMethod (Handle, id_setCapacity_I, new JValue (value));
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
		/// Same path as n_GetCapacity, returning the managed Persistent value to Java as a boolean.
		/// </summary>
		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Persistent;
		}

		static Delegate cb_setPersistent_Z;
		static Delegate GetSetPersistent_ZHandler ()
		{
			if (cb_setPersistent_Z == null)
				cb_setPersistent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPersistent_Z);
			return cb_setPersistent_Z;
		}

		static void n_SetPersistent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Persistent = p0;
		}

		IntPtr id_isPersistent;
		IntPtr id_setPersistent_Z;
		public bool Persistent {
			get {
				if (id_isPersistent == IntPtr.Zero)
					id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPersistent);
			}
			set {
				if (id_setPersistent_Z == IntPtr.Zero)
					id_setPersistent_Z = JNIEnv.GetMethodID (class_ref, "setPersistent", "(Z)V");
				// The bool fills the single argument of the (Z)V signature.
				JNIEnv.CallVoidMethod (Handle, id_setPersistent_Z, new JValue (value));
			}
		}

		static Delegate cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		static Delegate GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}

		/// <summary>
		/// Runs when Java calls containsKey on a managed implementation.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The job argument is also wrapped with DoNotTransfer, because its reference belongs
			// to the Java caller for the duration of the call.
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (p0);
			return __ret;
		}

		IntPtr id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		public bool ContainsKey (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			if (id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z");
			// The job is passed as its Java handle in a JValue, and the Java boolean result is
			// returned directly.
			return JNIEnv.CallBooleanMethod (Handle, id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0));
		}
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the managed Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Only the Java destroy method runs here; the wrapper's own class_ref stays valid
			// until Dispose.
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		static Delegate cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		static Delegate GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}

		/// <summary>
		/// Runs when Java calls get on a managed implementation and needs a raw object reference
		/// back.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a local reference to the returned bitmap, so Java receives a
			// handle it can use once the callback returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}

		IntPtr id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		public global::Android.Graphics.Bitmap Get (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			if (id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;");
			// Java returns a local reference. TransferLocalRef hands it to the Bitmap wrapper,
			// which then owns and releases it instead of leaving it in the local reference table.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		static Delegate cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
		static Delegate GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ == null)
				cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_);
			return cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Runs when Java calls put on a managed implementation.
		/// </summary>
		static void n_Put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bitmap is wrapped without taking ownership, like the job, so both references
			// stay with the Java caller.
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}

		IntPtr id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
		public void Put (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V");
			// The arguments follow the order of the signature, job first and then bitmap; swapping
			// them would not match the Java method.
			JNIEnv.CallVoidMethod (Handle, id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1));
		}
	}
}
