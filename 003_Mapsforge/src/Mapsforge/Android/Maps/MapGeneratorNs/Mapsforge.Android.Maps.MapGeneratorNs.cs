/*
 * Exposes classes from the Java mapgenerator package to C# by forwarding each property, field and
 * method over JNI to the Java object held in Handle. Each wrapper finds its Java class through
 * class_ref, and caches field and method IDs in static fields the first time they are used. Calls
 * run in two directions. Managed callers use the public virtual members. Java calls into managed
 * overrides arrive through lazily built cb_ delegates and their static n_ methods, which find the
 * managed wrapper for the Java object and call the same public member. ThresholdType and
 * ThresholdClass decide per call whether dispatch is virtual or fixed to the Java class's own
 * implementation.
 */
using System;
using Android.Runtime;

namespace Mapsforge.Android.Maps.MapGeneratorNs
{
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/InMemoryTileCache", DoNotGenerateAcw=true)]
	public partial class InMemoryTileCache : global::Java.Lang.Object, global::Mapsforge.Android.Maps.MapGeneratorNs.ITileCache, global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <summary>
		/// Cached JNI class reference, shared by every instance. It starts as IntPtr.Zero and is
		/// filled by FindClass the first time class_ref is read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the cache field by ref, so the class is looked up by name only while
		/// the cache is still empty; later reads return the stored handle. Every method ID lookup
		/// in this class resolves against this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/InMemoryTileCache", ref java_class_handle);
			}
		}
 
		static IntPtr id_ctor_I;
 
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes over the passed reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected InMemoryTileCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
 
		/// <summary>
		/// Paired with ThresholdType in every member. When the runtime object is a managed
		/// subclass, calls go non-virtually to this Java class, so Java's own implementation runs
		/// instead of dispatching back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
 
		/// <summary>
		/// Each call compares the runtime type with this. When they are equal, the object is
		/// exactly this wrapper type, and an ordinary virtual JNI call reaches the right code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InMemoryTileCache); }
		}
 
		/// <summary>
		/// Holds the marshaling delegate for Java's getCapacity so it is built at most once. The
		/// Register attribute on the Capacity getter names the method that returns it.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. The null
		/// check and assignment are not locked, so concurrent first calls may each build one, and
		/// the last one stored wins.
		/// </summary>
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
			return cb_getCapacity;
		}
 
		/// <summary>
		/// Runs when Java calls getCapacity on an object backed by a managed subclass.
		/// DoNotTransfer is used because the Java reference to this belongs to the caller. The
		/// managed Capacity getter is then read, so any override supplies the int returned to Java.
		/// </summary>
		static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}
#pragma warning restore 0169
 
		static Delegate cb_setCapacity_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler, wrapping n_SetCapacity_I as an action that
		/// takes the environment, the object and the int.
		/// </summary>
		static Delegate GetSetCapacity_IHandler ()
		{
			if (cb_setCapacity_I == null)
				cb_setCapacity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCapacity_I);
			return cb_setCapacity_I;
		}
 
		/// <summary>
		/// Java-to-managed path for setCapacity. The wrapper is found without taking ownership, and
		/// p0 is assigned through the Capacity setter so a subclass override receives it.
		/// </summary>
		static void n_SetCapacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Capacity = p0;
		}
#pragma warning restore 0169
 
		/// <summary>
		/// Method IDs resolved against class_ref on the first call and reused by every later call
		/// on any instance.
		/// </summary>
		static IntPtr id_getCapacity;
		static IntPtr id_setCapacity_I;
		public virtual unsafe int Capacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='InMemoryTileCache']/method[@name='getCapacity' and count(parameter)=0]"
			[Register ("getCapacity", "()I", "GetGetCapacityHandler")]
			get {
				// "()I" is the JNI signature of a method with no parameters that returns an int.
				// The ID is looked up only while the cache is still zero.
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
				try {
					// Exact type uses a virtual call through the cached ID. Otherwise getCapacity
					// is called non-virtually on ThresholdClass, and that path looks up the method
					// ID again on every call because it is not cached.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCapacity);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
				} finally {
				}
			}
			[Register ("setCapacity", "(I)V", "GetSetCapacity_IHandler")]
			set {
				// "(I)V" means one int parameter and a void return. The new value is packed into a
				// JValue for the call.
				if (id_setCapacity_I == IntPtr.Zero)
					id_setCapacity_I = JNIEnv.GetMethodID (class_ref, "setCapacity", "(I)V");
				try {
					// Same virtual or non-virtual choice as the getter, so a subclass that
					// overrides the setter and calls base reaches Java's setCapacity instead of
					// itself.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCapacity_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCapacity", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}
 
		static Delegate cb_isPersistent;
#pragma warning disable 0169
		static Delegate GetIsPersistentHandler ()
		{
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPersistent);
			return cb_isPersistent;
		}
 
		/// <summary>
		/// Java-to-managed path for isPersistent. The managed bool from Persistent, possibly from
		/// an override, is handed back to Java as its boolean result.
		/// </summary>
		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Persistent;
		}
#pragma warning restore 0169
 
		static Delegate cb_setPersistent_Z;
#pragma warning disable 0169
		static Delegate GetSetPersistent_ZHandler ()
		{
			if (cb_setPersistent_Z == null)
				cb_setPersistent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPersistent_Z);
			return cb_setPersistent_Z;
		}
 
		/// <summary>
		/// Java-to-managed path for setPersistent. The boolean from Java is assigned through the
		/// managed Persistent setter.
		/// </summary>
		static void n_SetPersistent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Persistent = p0;
		}
#pragma warning restore 0169
 
		static IntPtr id_isPersistent;
		static IntPtr id_setPersistent_Z;
		public virtual unsafe bool Persistent {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='InMemoryTileCache']/method[@name='isPersistent' and count(parameter)=0]"
			[Register ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				// "()Z" is a method with no parameters that returns a Java boolean, read with
				// CallBooleanMethod.
				if (id_isPersistent == IntPtr.Zero)
					id_isPersistent = JNIEnv.GetMethodID (class_ref, "isPersistent", "()Z");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isPersistent);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPersistent", "()Z"));
				} finally {
				}
			}
			[Register ("setPersistent", "(Z)V", "GetSetPersistent_ZHandler")]
			set {
				// "(Z)V" takes one boolean and returns nothing. The value travels in a JValue.
				if (id_setPersistent_Z == IntPtr.Zero)
					id_setPersistent_Z = JNIEnv.GetMethodID (class_ref, "setPersistent", "(Z)V");
				try {
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPersistent_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPersistent", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}
 
		/// <summary>
		/// Delegate cache for Java's containsKey; the suffix in its name encodes the
		/// MapGeneratorJob parameter type so overloads cannot collide.
		/// </summary>
		static Delegate cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
#pragma warning disable 0169
		static Delegate GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}
 
		/// <summary>
		/// Converts both the Java object and its MapGeneratorJob argument to managed wrappers
		/// without taking ownership, since both references belong to the Java caller. The managed
		/// ContainsKey then gives the answer.
		/// </summary>
		static bool n_ContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsKey (p0);
			return __ret;
		}
#pragma warning restore 0169
 
		static IntPtr id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
 
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='InMemoryTileCache']/method[@name='containsKey' and count(parameter)=1]"
		[Register ("containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z", "GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		public virtual unsafe bool ContainsKey (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			// The signature names the full Java type of the job parameter. The cached ID must
			// match it exactly or the lookup fails.
			if (id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z");
			try {
				// The job is passed as a JValue wrapping its Java handle. The bool is whatever
				// Java's containsKey returns for that job.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_containsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z"), new JValue (p0));
			} finally {
			}
		}
 
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}
 
		/// <summary>
		/// Java-to-managed path for destroy. It calls the managed Destroy so a subclass override
		/// runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169
 
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='InMemoryTileCache']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// destroy takes no arguments and returns nothing. It goes through the same cached-ID
			// and threshold dispatch as the other members.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
 
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}
 
		static Delegate cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}
 
		/// <summary>
		/// The bitmap from the managed Get is turned into a new local reference with
		/// ToLocalJniHandle, because a JNI return value has to be a reference the Java caller can
		/// use in the current frame.
		/// </summary>
		static IntPtr n_Get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}
#pragma warning restore 0169
 
		static IntPtr id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
 
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='InMemoryTileCache']/method[@name='get' and count(parameter)=1]"
		[Register ("get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;", "GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap Get (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			// The signature returns android.graphics.Bitmap, so the call goes through the
			// object-returning JNI entry points below.
			if (id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;");
			try {
				// TransferLocalRef gives the local reference returned by Java to the Bitmap
				// wrapper. The wrapper takes it over, so the caller does not delete it.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
 
		static Delegate cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ == null)
				cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_);
			return cb_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
		}
 
		/// <summary>
		/// Both arguments, the job and the bitmap, are wrapped with DoNotTransfer before Put is
		/// called, leaving their references with Java.
		/// </summary>
		static void n_Put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169
 
		static IntPtr id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_;
 
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='InMemoryTileCache']/method[@name='put' and count(parameter)=2]"
		[Register ("put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V", "GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void Put (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0, global::Android.Graphics.Bitmap p1)
		{
			// The put signature lists the job first and the bitmap second, returning void.
			if (id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V");
			try {
				// The two JValues are passed in signature order: the job as p0, then the bitmap as
				// p1.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_put_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}
	}
 
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/JobParameters", DoNotGenerateAcw=true)]
	public partial class JobParameters : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, IDisposable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='JobParameters']/field[@name='jobTheme']"
		[Register ("jobTheme")]
		public global::Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme JobTheme {
			// Reads the jobTheme field straight from this object's Handle instead of calling a
			// getter. The Java field is declared as the JobTheme class but exposed through the
			// IJobTheme interface. TransferLocalRef gives the fetched local reference to the
			// returned wrapper.
			get {
				if (jobTheme_jfieldId == IntPtr.Zero)
					jobTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "jobTheme", "Lorg/mapsforge/android/maps/mapgenerator/JobTheme;");
				global::Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme __ret = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme> (JNIEnv.GetObjectField (Handle, jobTheme_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} 
			// Stores the new theme into the Java field. The field ID is resolved the same way as
			// in the getter and shared with it.
			set {
				if (jobTheme_jfieldId == IntPtr.Zero)
					jobTheme_jfieldId = JNIEnv.GetFieldID (class_ref, "jobTheme", "Lorg/mapsforge/android/maps/mapgenerator/JobTheme;");
				// ToLocalJniHandle creates a local reference for value. The finally deletes it
				// once SetField is done, even if SetField throws, so repeated assignments do not
				// pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, jobTheme_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
 
		/// <summary>
		/// Field ID for jobTheme, shared by the getter and setter and resolved on whichever runs
		/// first.
		/// </summary>
		static IntPtr jobTheme_jfieldId;
 
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='JobParameters']/field[@name='textScale']"
		[Register ("textScale")]
		public float TextScale {
			// "F" is the JNI type code for a float field. The value is copied out directly, so no
			// reference needs releasing.
			get {
				if (textScale_jfieldId == IntPtr.Zero)
					textScale_jfieldId = JNIEnv.GetFieldID (class_ref, "textScale", "F");
				float __ret = JNIEnv.GetFloatField (Handle, textScale_jfieldId);
				return __ret;
			} 
			// Writes the float into the Java field. Primitive values need no local reference,
			// unlike the object field above.
			set {
				if (textScale_jfieldId == IntPtr.Zero)
					textScale_jfieldId = JNIEnv.GetFieldID (class_ref, "textScale", "F");
				JNIEnv.SetField (Handle, textScale_jfieldId, value);
			}
		}
 
		static IntPtr textScale_jfieldId;
		/// <summary>
		/// Cached class reference for JobParameters, filled by FindClass on the first class_ref
		/// read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/JobParameters", ref java_class_handle);
			}
		}
 
		/// <summary>
		/// Wraps an existing Java JobParameters. Ownership of javaReference follows transfer, as in
		/// the other wrappers.
		/// </summary>
		protected JobParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
 
		/// <summary>
		/// Class that non-virtual calls and field lookups fall back to for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
 
		protected override global::System.Type ThresholdType {
			get { return typeof (JobParameters); }
		}
 
		static IntPtr id_ctor_Lorg_mapsforge_android_maps_mapgenerator_JobTheme_F;
	}
 
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/JobQueue", DoNotGenerateAcw=true)]
	public partial class JobQueue : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached class reference for JobQueue, shared by every instance.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/JobQueue", ref java_class_handle);
			}
		}
 
		static IntPtr id_ctor_Lorg_mapsforge_android_maps_MapView_;
 
		/// <summary>
		/// Wraps an existing Java JobQueue reference. transfer decides whether the wrapper takes
		/// ownership.
		/// </summary>
		protected JobQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
 
		/// <summary>
		/// Paired with ThresholdType so calls from managed subclasses go straight to Java's
		/// JobQueue methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
 
		protected override global::System.Type ThresholdType {
			get { return typeof (JobQueue); }
		}
 
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}
 
		/// <summary>
		/// Java-to-managed path for isEmpty. The result comes from the managed IsEmpty property.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169
 
		static IntPtr id_isEmpty;
		/// <summary>
		/// Read-only: only Java's isEmpty is bound, so there is no setter to override.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='JobQueue']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				try {
					// A virtual call for the exact type. Otherwise a non-virtual call on
					// ThresholdClass, whose method ID is looked up on every call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEmpty);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
				} finally {
				}
			}
		}
 
		static Delegate cb_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
#pragma warning disable 0169
		static Delegate GetAddJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler ()
		{
			if (cb_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == null)
				cb_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_);
			return cb_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		}
 
		/// <summary>
		/// Java-to-managed path for addJob. The job reference is wrapped without taking ownership
		/// and passed to the managed AddJob.
		/// </summary>
		static void n_AddJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddJob (p0);
		}
#pragma warning restore 0169
 
		static IntPtr id_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_;
		[Register ("addJob", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)V", "GetAddJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler")]
		public virtual unsafe void AddJob (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob p0)
		{
			// The addJob signature takes one MapGeneratorJob and returns void. The ID is cached
			// after the first call.
			if (id_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ == IntPtr.Zero)
				id_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_ = JNIEnv.GetMethodID (class_ref, "addJob", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)V");
			try {
				// The job crosses to Java as a JValue wrapping its handle.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addJob_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addJob", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)V"), new JValue (p0));
			} finally {
			}
		}
 
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}
 
		/// <summary>
		/// Java-to-managed path for clear, calling the managed Clear so an override runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169
 
		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='JobQueue']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// clear takes no arguments and returns nothing. The ID is resolved once and reused.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {
 
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			} finally {
			}
		}
 
		static Delegate cb_poll;
#pragma warning disable 0169
		static Delegate GetPollHandler ()
		{
			if (cb_poll == null)
				cb_poll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Poll);
			return cb_poll;
		}
 
		/// <summary>
		/// The job returned by the managed Poll is turned into a local reference so Java receives
		/// an object reference it can use.
		/// </summary>
		static IntPtr n_Poll (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Poll ());
		}
#pragma warning restore 0169
 
		static IntPtr id_poll;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='JobQueue']/method[@name='poll' and count(parameter)=0]"
		[Register ("poll", "()Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;", "GetPollHandler")]
		public virtual unsafe global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob Poll ()
		{
			// poll takes no arguments and returns a MapGeneratorJob, so it goes through
			// CallObjectMethod rather than a primitive entry point.
			if (id_poll == IntPtr.Zero)
				id_poll = JNIEnv.GetMethodID (class_ref, "poll", "()Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;");
			try {
				// The returned local reference is handed to the MapGeneratorJob wrapper with
				// TransferLocalRef, so the wrapper releases it.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_poll), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "poll", "()Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
 
		static Delegate cb_requestSchedule;
#pragma warning disable 0169
		static Delegate GetRequestScheduleHandler ()
		{
			if (cb_requestSchedule == null)
				cb_requestSchedule = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestSchedule);
			return cb_requestSchedule;
		}
 
		/// <summary>
		/// Java-to-managed path for requestSchedule, dispatching to the managed RequestSchedule.
		/// </summary>
		static void n_RequestSchedule (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.JobQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestSchedule ();
		}
#pragma warning restore 0169
 
		static IntPtr id_requestSchedule;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='JobQueue']/method[@name='requestSchedule' and count(parameter)=0]"
		[Register ("requestSchedule", "()V", "GetRequestScheduleHandler")]
		public virtual unsafe void RequestSchedule ()
		{
			// requestSchedule has no arguments or result. It uses the same cached-ID and threshold
			// dispatch as Clear.
			if (id_requestSchedule == IntPtr.Zero)
				id_requestSchedule = JNIEnv.GetMethodID (class_ref, "requestSchedule", "()V");
			try {
 
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestSchedule);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSchedule", "()V"));
			} finally {
			}
		}
	}
 
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/MapGeneratorFactory", DoNotGenerateAcw=true)]
	public sealed partial class MapGeneratorFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached class reference for MapGeneratorFactory.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/MapGeneratorFactory", ref java_class_handle);
			}
		}
 
		/// <summary>
		/// The class is sealed and its constructor internal. Code outside this assembly cannot wrap
		/// a reference directly, and no class can derive from it.
		/// </summary>
		internal MapGeneratorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
 
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
 
		protected override global::System.Type ThresholdType {
			get { return typeof (MapGeneratorFactory); }
		}
 
		static IntPtr id_createMapGenerator_Landroid_util_AttributeSet_;
		static IntPtr id_createMapGenerator_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorInternal_;
	}
 
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/MapGeneratorInternal", DoNotGenerateAcw=true)]
	public sealed partial class MapGeneratorInternal : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorInternal']/field[@name='DATABASE_RENDERER']"
		[Register ("DATABASE_RENDERER")]
		public static global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal DatabaseRenderer {
			// Reads the enum constant as a static field of the class through class_ref, since it
			// belongs to no instance. Each read fetches a new local reference, which
			// TransferLocalRef hands to the returned wrapper.
			get {
				if (DATABASE_RENDERER_jfieldId == IntPtr.Zero)
					DATABASE_RENDERER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATABASE_RENDERER", "Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorInternal;");
				global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal __ret = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal> (JNIEnv.GetStaticObjectField (class_ref, DATABASE_RENDERER_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
 
		/// <summary>
		/// Static field ID for DATABASE_RENDERER, resolved on the first read and reused.
		/// </summary>
		static IntPtr DATABASE_RENDERER_jfieldId;
 
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorInternal']/field[@name='MAPNIK']"
		[Register ("MAPNIK")]
		public static global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal Mapnik {
			// Same static-field read as DatabaseRenderer, for the MAPNIK constant.
			get {
				if (MAPNIK_jfieldId == IntPtr.Zero)
					MAPNIK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAPNIK", "Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorInternal;");
				global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal __ret = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal> (JNIEnv.GetStaticObjectField (class_ref, MAPNIK_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
 
		static IntPtr MAPNIK_jfieldId;
 
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorInternal']/field[@name='OPENCYCLEMAP']"
		[Register ("OPENCYCLEMAP")]
		public static global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal Opencyclemap {
			// Same static-field read for the OPENCYCLEMAP constant. Its ID is cached in its own
			// field.
			get {
				if (OPENCYCLEMAP_jfieldId == IntPtr.Zero)
					OPENCYCLEMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENCYCLEMAP", "Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorInternal;");
				global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal __ret = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal> (JNIEnv.GetStaticObjectField (class_ref, OPENCYCLEMAP_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
 
		static IntPtr OPENCYCLEMAP_jfieldId;
		/// <summary>
		/// Cached class reference for the enum. All three constants and Values resolve against it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/MapGeneratorInternal", ref java_class_handle);
			}
		}
 
		/// <summary>
		/// Internal constructor on a sealed enum wrapper. Instances come from wrapping references
		/// to the Java constants.
		/// </summary>
		internal MapGeneratorInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
 
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
 
		protected override global::System.Type ThresholdType {
			get { return typeof (MapGeneratorInternal); }
		}
 
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/class[@name='MapGeneratorInternal']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorInternal;", "")]
		public static unsafe global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal[] Values ()
		{
			// "()[L...;" marks a static method with no parameters that returns an array of this
			// enum type. It is called on the class, not on an instance.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorInternal;");
			try {
				// GetArray turns the returned Java array into a managed array of
				// MapGeneratorInternal wrappers and takes the array reference via
				// TransferLocalRef. The cast is needed because GetArray is declared to return
				// Array.
				return (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal));
			} finally {
			}
		}
	}
}
