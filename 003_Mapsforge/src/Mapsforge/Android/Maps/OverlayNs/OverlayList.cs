/*
 * Gives C# code access to a Java list of map overlays by forwarding its list operations across JNI
 * to the Java object behind Handle. Each Java method has three cooperating pieces: a lazily cached
 * method ID, a public virtual wrapper that calls into Java, and a static n_ callback with a
 * Get...Handler connector that let Java call into a managed override. Wrappers dispatch virtually
 * when the instance is exactly OverlayList and non-virtually on ThresholdClass otherwise.
 * Collections and arrays cross as temporary local references, which each wrapper deletes or hands
 * to the returned wrapper, and arrays are copied back afterwards so in-place writes reach the
 * caller.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Mapsforge.Android.Maps.OverlayNs
{
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/OverlayList", DoNotGenerateAcw=true)]
	public partial class OverlayList : Java.Lang.Object, global::Java.Util.IList, global::Java.Util.IRandomAccess, global::Java.Util.ICollection, global::Java.Lang.IIterable
	{
		/// <summary>
		/// JNI reference to the Java class, shared by every instance. It stays IntPtr.Zero until
		/// the first access to class_ref, which fills it through a ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lorg_mapsforge_android_maps_MapView_;
		/// <summary>
		/// The cb_ fields cache one delegate per Java method. Each is built on the first request by
		/// its Get...Handler connector, and every later request returns the same delegate.
		/// </summary>
		static Delegate cb_isEmpty;
		/// <summary>
		/// The id_ fields cache JNI method IDs looked up against class_ref. IntPtr.Zero means the
		/// ID has not been looked up yet, so a wrapper's first call pays for GetMethodID and later
		/// calls reuse the stored ID.
		/// </summary>
		static IntPtr id_isEmpty;
		/// <summary>
		/// The suffix encodes the JNI parameter list (int, Overlay), which keeps this add
		/// overload's callback and ID apart from the single-argument add below.
		/// </summary>
		static Delegate cb_add_ILorg_mapsforge_android_maps_overlay_Overlay_;
		static IntPtr id_add_ILorg_mapsforge_android_maps_overlay_Overlay_;
		static Delegate cb_add_Lorg_mapsforge_android_maps_overlay_Overlay_;
		static IntPtr id_add_Lorg_mapsforge_android_maps_overlay_Overlay_;
		/// <summary>
		/// The two addAll pairs differ only in the leading int of the JNI signature, the insertion
		/// index.
		/// </summary>
		static Delegate cb_addAll_ILjava_util_Collection_;
		static IntPtr id_addAll_ILjava_util_Collection_;
		static Delegate cb_addAll_Ljava_util_Collection_;
		static IntPtr id_addAll_Ljava_util_Collection_;
		static Delegate cb_clear;
		static IntPtr id_clear;
		static Delegate cb_contains_Ljava_lang_Object_;
		static IntPtr id_contains_Ljava_lang_Object_;
		static Delegate cb_containsAll_Ljava_util_Collection_;
		static IntPtr id_containsAll_Ljava_util_Collection_;
		/// <summary>
		/// The get, remove(int) and set entries return an Overlay object, so their callbacks return
		/// IntPtr handles rather than primitives.
		/// </summary>
		static Delegate cb_get_I;
		static IntPtr id_get_I;
		static Delegate cb_indexOf_Ljava_lang_Object_;
		static IntPtr id_indexOf_Ljava_lang_Object_;
		static Delegate cb_iterator;
		static IntPtr id_iterator;
		static Delegate cb_lastIndexOf_Ljava_lang_Object_;
		static IntPtr id_lastIndexOf_Ljava_lang_Object_;
		/// <summary>
		/// The two listIterator pairs differ only in the optional int starting position.
		/// </summary>
		static Delegate cb_listIterator;
		static IntPtr id_listIterator;
		static Delegate cb_listIterator_I;
		static IntPtr id_listIterator_I;
		/// <summary>
		/// remove has two overloads with different results: by index it returns the removed
		/// Overlay, and by object it returns a boolean.
		/// </summary>
		static Delegate cb_remove_I;
		static IntPtr id_remove_I;
		static Delegate cb_remove_Ljava_lang_Object_;
		static IntPtr id_remove_Ljava_lang_Object_;
		static Delegate cb_removeAll_Ljava_util_Collection_;
		static IntPtr id_removeAll_Ljava_util_Collection_;
		static Delegate cb_retainAll_Ljava_util_Collection_;
		static IntPtr id_retainAll_Ljava_util_Collection_;
		static Delegate cb_set_ILorg_mapsforge_android_maps_overlay_Overlay_;
		static IntPtr id_set_ILorg_mapsforge_android_maps_overlay_Overlay_;
		static Delegate cb_size;
		static IntPtr id_size;
		/// <summary>
		/// The two toArray entries differ in whether the caller supplies an array, which changes
		/// how arrays are marshalled in each direction.
		/// </summary>
		static Delegate cb_toArray;
		static IntPtr id_toArray;
		static Delegate cb_toArray_arrayLjava_lang_Object_;
		static IntPtr id_toArray_arrayLjava_lang_Object_;

		/// <summary>
		/// Wraps an existing Java instance. javaReference is the JNI handle, and transfer says
		/// whether this wrapper takes over that reference or makes its own.
		/// GetObject&lt;OverlayList&gt; in the n_ callbacks relies on this constructor when it must
		/// create a managed peer.
		/// </summary>
		protected OverlayList (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#region ICollection implementation

		public bool AddAll (System.Collections.ICollection collection)
		{
			throw new NotImplementedException ();
		}

		public bool AddAll (int location, System.Collections.ICollection collection)
		{
			throw new NotImplementedException ();
		}

		#endregion

		#region IList implementation

		public bool ContainsAll (System.Collections.ICollection collection)
		{
			throw new NotImplementedException ();
		}

		public bool RemoveAll (System.Collections.ICollection collection)
		{
			throw new NotImplementedException ();
		}

		public bool RetainAll (System.Collections.ICollection collection)
		{
			throw new NotImplementedException ();
		}

		public System.Collections.IList SubList (int start, int end)
		{
			return null;
		}

		#endregion

		/// <summary>
		/// FindClass resolves the class by its JNI name on the first access and stores it in
		/// java_class_handle. Later accesses return the stored handle without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/mapsforge/android/maps/overlay/OverlayList", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the non-virtual branch of each wrapper targets. Calling it directly
		/// runs the Java OverlayList implementation whatever a subclass overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares this with GetType(). Example: for a managed subclass MySub,
		/// GetType() is typeof(MySub), so Size() takes the non-virtual branch and reaches Java's
		/// size() of OverlayList.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (OverlayList); }
		}

		/// <summary>
		/// Connector named in the Register attribute on IsEmpty. The runtime calls it when it
		/// registers native methods for a Java subclass, so that Java's isEmpty reaches n_IsEmpty.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			// The delegate stays in a static field so it remains reachable for as long as Java
			// holds the native entry point. If it were collected, Java would call into a zaldenia
			// delegate.
			if (cb_isEmpty == null)
				cb_isEmpty = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Java calls this entry point. It turns native__this into its managed peer, then reads the
		/// virtual IsEmpty so that a managed override supplies the answer.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference is borrowed from Java's call frame.
			// Taking ownership would free a reference this method does not own.
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		/// <summary>
		/// "()Z" is the JNI signature: no arguments and a boolean result, read with
		/// CallBooleanMethod.
		/// </summary>
		public virtual bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// Lazy lookup that is not synchronized. Concurrent first calls each store the ID
				// for the same class and method.
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");

				// Exact-type check. A plain OverlayList dispatches virtually through the cached
				// ID. A managed subclass calls non-virtually, so Java cannot route the call back
				// into that subclass's override, which could then call base again and recurse
				// without end.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
			}
		}

		static Delegate GetAdd_ILorg_mapsforge_android_maps_overlay_Overlay_Handler ()
		{
			if (cb_add_ILorg_mapsforge_android_maps_overlay_Overlay_ == null)
				cb_add_ILorg_mapsforge_android_maps_overlay_Overlay_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Add_ILorg_mapsforge_android_maps_overlay_Overlay_);
			return cb_add_ILorg_mapsforge_android_maps_overlay_Overlay_;
		}

		/// <summary>
		/// Java-side add(int, Overlay). Both the list and the overlay arrive as borrowed references
		/// and are wrapped with DoNotTransfer. The call goes through the virtual Add so that an
		/// override can intercept it.
		/// </summary>
		static void n_Add_ILorg_mapsforge_android_maps_overlay_Overlay_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Overlay p1 = Java.Lang.Object.GetObject<Overlay> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}

		/// <summary>
		/// Inserts p1 at position p0 in the Java list and returns nothing, matching the trailing V
		/// in the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(ILorg/mapsforge/android/maps/overlay/Overlay;)V", "GetAdd_ILorg_mapsforge_android_maps_overlay_Overlay_Handler")]
		public virtual void Add (int p0, Java.Lang.Object p1)
		{
			if (id_add_ILorg_mapsforge_android_maps_overlay_Overlay_ == IntPtr.Zero)
				id_add_ILorg_mapsforge_android_maps_overlay_Overlay_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "add", "(ILorg/mapsforge/android/maps/overlay/Overlay;)V");

			// JValue packs the index and the object's handle into JNI arguments in declared order.
			// Swapping them would no longer match the (ILorg/...;) signature.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_add_ILorg_mapsforge_android_maps_overlay_Overlay_, new JValue (p0), new JValue (p1));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "add", "(ILorg/mapsforge/android/maps/overlay/Overlay;)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate GetAdd_Lorg_mapsforge_android_maps_overlay_Overlay_Handler ()
		{
			if (cb_add_Lorg_mapsforge_android_maps_overlay_Overlay_ == null)
				cb_add_Lorg_mapsforge_android_maps_overlay_Overlay_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lorg_mapsforge_android_maps_overlay_Overlay_);
			return cb_add_Lorg_mapsforge_android_maps_overlay_Overlay_;
		}

		/// <summary>
		/// Java-side add(Overlay). It returns the managed Add result as the Java boolean.
		/// </summary>
		static bool n_Add_Lorg_mapsforge_android_maps_overlay_Overlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Overlay p0 = Java.Lang.Object.GetObject<Overlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (p0);
			return __ret;
		}

		/// <summary>
		/// Appends p0 and returns the boolean that Java's add(Overlay) reports.
		/// </summary>
		[global::Android.Runtime.Register ("add", "(Lorg/mapsforge/android/maps/overlay/Overlay;)Z", "GetAdd_Lorg_mapsforge_android_maps_overlay_Overlay_Handler")]
		public virtual bool Add (Java.Lang.Object p0)
		{
			if (id_add_Lorg_mapsforge_android_maps_overlay_Overlay_ == IntPtr.Zero)
				id_add_Lorg_mapsforge_android_maps_overlay_Overlay_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "add", "(Lorg/mapsforge/android/maps/overlay/Overlay;)Z");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_add_Lorg_mapsforge_android_maps_overlay_Overlay_, new JValue (p0));
			return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/mapsforge/android/maps/overlay/Overlay;)Z"), new JValue (p0));
		}

		static Delegate GetAddAll_ILjava_util_Collection_Handler ()
		{
			if (cb_addAll_ILjava_util_Collection_ == null)
				cb_addAll_ILjava_util_Collection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_AddAll_ILjava_util_Collection_);
			return cb_addAll_ILjava_util_Collection_;
		}

		/// <summary>
		/// Java-side addAll(int, Collection). The Java collection is wrapped as a managed
		/// ICollection&lt;Overlay&gt; view over the borrowed reference, so elements are read
		/// through JNI when the override walks it.
		/// </summary>
		static bool n_AddAll_ILjava_util_Collection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<Overlay> p1 = global::Android.Runtime.JavaCollection<Overlay>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddAll (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Inserts the elements of p1 starting at index p0 and returns Java's boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("addAll", "(ILjava/util/Collection;)Z", "GetAddAll_ILjava_util_Collection_Handler")]
		public virtual bool AddAll (int p0, ICollection<Overlay> p1)
		{
			if (id_addAll_ILjava_util_Collection_ == IntPtr.Zero)
				id_addAll_ILjava_util_Collection_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addAll", "(ILjava/util/Collection;)Z");

			// ToLocalJniHandle produces a Java-side collection for p1 as a new local reference. It
			// must be released after the call, or each call would leave one entry in the thread's
			// JNI local reference table.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<Overlay>.ToLocalJniHandle (p1);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_addAll_ILjava_util_Collection_, new JValue (p0), new JValue (native_p1));
			else
				__ret = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addAll", "(ILjava/util/Collection;)Z"), new JValue (p0), new JValue (native_p1));
			// Released only after the Java call has returned its result, because Java reads the
			// collection during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate GetAddAll_Ljava_util_Collection_Handler ()
		{
			if (cb_addAll_Ljava_util_Collection_ == null)
				cb_addAll_Ljava_util_Collection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddAll_Ljava_util_Collection_);
			return cb_addAll_Ljava_util_Collection_;
		}

		static bool n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<Overlay> p0 = global::Android.Runtime.JavaCollection<Overlay>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddAll (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("addAll", "(Ljava/util/Collection;)Z", "GetAddAll_Ljava_util_Collection_Handler")]
		public virtual bool AddAll (ICollection<Overlay> p0)
		{
			if (id_addAll_Ljava_util_Collection_ == IntPtr.Zero)
				id_addAll_Ljava_util_Collection_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addAll", "(Ljava/util/Collection;)Z");

			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Overlay>.ToLocalJniHandle (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_addAll_Ljava_util_Collection_, new JValue (native_p0));
			else
				__ret = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addAll", "(Ljava/util/Collection;)Z"), new JValue (native_p0));
			// Same release step as the indexed overload: one local reference is created per call,
			// and this deletes it.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-side clear(). No arguments or result need marshalling beyond resolving the peer.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}

		/// <summary>
		/// Empties the Java list. The managed object holds no separate copy of the elements to
		/// reset.
		/// </summary>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "clear", "()V");

			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_clear);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		static Delegate GetContains_Ljava_lang_Object_Handler ()
		{
			if (cb_contains_Ljava_lang_Object_ == null)
				cb_contains_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_lang_Object_);
			return cb_contains_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side contains. The argument is wrapped as a plain Java.Lang.Object because the Java
		/// signature takes Object, not Overlay.
		/// </summary>
		static bool n_Contains_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}

		/// <summary>
		/// Java's contains decides membership by the Java list's own equality rules, not by managed
		/// reference identity.
		/// </summary>
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler")]
		public virtual bool Contains (Java.Lang.Object p0)
		{
			if (id_contains_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Object;)Z");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_Object_, new JValue (p0));
			return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "contains", "(Ljava/lang/Object;)Z"), new JValue (p0));
		}

		static Delegate GetContainsAll_Ljava_util_Collection_Handler ()
		{
			if (cb_containsAll_Ljava_util_Collection_ == null)
				cb_containsAll_Ljava_util_Collection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsAll_Ljava_util_Collection_);
			return cb_containsAll_Ljava_util_Collection_;
		}

		/// <summary>
		/// Here the collection is wrapped with element type object, not Overlay, because
		/// containsAll accepts a Collection of any Java objects.
		/// </summary>
		static bool n_ContainsAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<object> p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsAll (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("containsAll", "(Ljava/util/Collection;)Z", "GetContainsAll_Ljava_util_Collection_Handler")]
		public virtual bool ContainsAll (ICollection<object> p0)
		{
			if (id_containsAll_Ljava_util_Collection_ == IntPtr.Zero)
				id_containsAll_Ljava_util_Collection_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "containsAll", "(Ljava/util/Collection;)Z");

			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_containsAll_Ljava_util_Collection_, new JValue (native_p0));
			else
				__ret = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "containsAll", "(Ljava/util/Collection;)Z"), new JValue (native_p0));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the overlay's Java object, which
		/// becomes the value of Java's get.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}

		/// <summary>
		/// TransferLocalRef passes the reference returned by CallObjectMethod to GetObject.
		/// GetObject either wraps it in an Overlay peer or reuses an existing peer, and takes care
		/// of releasing the reference.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(I)Lorg/mapsforge/android/maps/overlay/Overlay;", "GetGet_IHandler")]
		public virtual Overlay Get (int p0)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "get", "(I)Lorg/mapsforge/android/maps/overlay/Overlay;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Overlay> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_get_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<Overlay> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "get", "(I)Lorg/mapsforge/android/maps/overlay/Overlay;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetIndexOf_Ljava_lang_Object_Handler ()
		{
			if (cb_indexOf_Ljava_lang_Object_ == null)
				cb_indexOf_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IndexOf_Ljava_lang_Object_);
			return cb_indexOf_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side indexOf. The int returned by the managed override is passed straight back to
		/// Java.
		/// </summary>
		static int n_IndexOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0);
			return __ret;
		}

		/// <summary>
		/// Returns the position Java's indexOf reports for p0. Equality is decided on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("indexOf", "(Ljava/lang/Object;)I", "GetIndexOf_Ljava_lang_Object_Handler")]
		public virtual int IndexOf (Java.Lang.Object p0)
		{
			if (id_indexOf_Ljava_lang_Object_ == IntPtr.Zero)
				id_indexOf_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "indexOf", "(Ljava/lang/Object;)I");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_indexOf_Ljava_lang_Object_, new JValue (p0));
			return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(Ljava/lang/Object;)I"), new JValue (p0));
		}

		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Java-side iterator(). The managed iterator is converted back to a Java reference for the
		/// caller.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}

		/// <summary>
		/// Returns the Java iterator wrapped as IIterator. Stepping through it calls into Java on
		/// each move.
		/// </summary>
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::Java.Util.IIterator> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<global::Java.Util.IIterator> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "iterator", "()Ljava/util/Iterator;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetLastIndexOf_Ljava_lang_Object_Handler ()
		{
			if (cb_lastIndexOf_Ljava_lang_Object_ == null)
				cb_lastIndexOf_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_LastIndexOf_Ljava_lang_Object_);
			return cb_lastIndexOf_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side lastIndexOf. It mirrors the indexOf callback, with the search direction left
		/// to the override.
		/// </summary>
		static int n_LastIndexOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LastIndexOf (p0);
			return __ret;
		}

		/// <summary>
		/// Returns the index Java's lastIndexOf reports. The only difference from IndexOf is the
		/// Java method it calls.
		/// </summary>
		[global::Android.Runtime.Register ("lastIndexOf", "(Ljava/lang/Object;)I", "GetLastIndexOf_Ljava_lang_Object_Handler")]
		public virtual int LastIndexOf (Java.Lang.Object p0)
		{
			if (id_lastIndexOf_Ljava_lang_Object_ == IntPtr.Zero)
				id_lastIndexOf_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "lastIndexOf", "(Ljava/lang/Object;)I");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_lastIndexOf_Ljava_lang_Object_, new JValue (p0));
			return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "lastIndexOf", "(Ljava/lang/Object;)I"), new JValue (p0));
		}

		static Delegate GetListIteratorHandler ()
		{
			if (cb_listIterator == null)
				cb_listIterator = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListIterator);
			return cb_listIterator;
		}

		/// <summary>
		/// Java-side listIterator() with no start index.
		/// </summary>
		static IntPtr n_ListIterator (IntPtr jnienv, IntPtr native__this)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ListIterator ());
		}

		[global::Android.Runtime.Register ("listIterator", "()Ljava/util/ListIterator;", "GetListIteratorHandler")]
		public virtual global::Java.Util.IListIterator ListIterator ()
		{
			if (id_listIterator == IntPtr.Zero)
				id_listIterator = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "listIterator", "()Ljava/util/ListIterator;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::Java.Util.IListIterator> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_listIterator), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<global::Java.Util.IListIterator> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "listIterator", "()Ljava/util/ListIterator;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetListIterator_IHandler ()
		{
			if (cb_listIterator_I == null)
				cb_listIterator_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ListIterator_I);
			return cb_listIterator_I;
		}

		/// <summary>
		/// p0 is the start index Java supplied. It is passed through unchanged to the managed
		/// override.
		/// </summary>
		static IntPtr n_ListIterator_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ListIterator (p0));
		}

		[global::Android.Runtime.Register ("listIterator", "(I)Ljava/util/ListIterator;", "GetListIterator_IHandler")]
		public virtual global::Java.Util.IListIterator ListIterator (int p0)
		{
			if (id_listIterator_I == IntPtr.Zero)
				id_listIterator_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "listIterator", "(I)Ljava/util/ListIterator;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::Java.Util.IListIterator> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_listIterator_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<global::Java.Util.IListIterator> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "listIterator", "(I)Ljava/util/ListIterator;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Remove_I);
			return cb_remove_I;
		}

		/// <summary>
		/// Java-side remove(int). The removed overlay goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Remove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Remove (p0));
		}

		/// <summary>
		/// Removes by index. Example: Remove(0) binds to this int overload and calls remove(I),
		/// while Remove(someOverlay) binds to the object overload and calls
		/// remove(Ljava/lang/Object;), which returns a bool.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "(I)Lorg/mapsforge/android/maps/overlay/Overlay;", "GetRemove_IHandler")]
		public virtual Overlay Remove (int p0)
		{
			if (id_remove_I == IntPtr.Zero)
				id_remove_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "remove", "(I)Lorg/mapsforge/android/maps/overlay/Overlay;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Overlay> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_remove_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<Overlay> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "remove", "(I)Lorg/mapsforge/android/maps/overlay/Overlay;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRemove_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_ == null)
				cb_remove_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side remove(Object). The argument is a borrowed reference wrapped as
		/// Java.Lang.Object.
		/// </summary>
		static bool n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;)Z", "GetRemove_Ljava_lang_Object_Handler")]
		public virtual bool Remove (Java.Lang.Object p0)
		{
			if (id_remove_Ljava_lang_Object_ == IntPtr.Zero)
				id_remove_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Object;)Z");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_remove_Ljava_lang_Object_, new JValue (p0));
			return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "remove", "(Ljava/lang/Object;)Z"), new JValue (p0));
		}

		static Delegate GetRemoveAll_Ljava_util_Collection_Handler ()
		{
			if (cb_removeAll_Ljava_util_Collection_ == null)
				cb_removeAll_Ljava_util_Collection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveAll_Ljava_util_Collection_);
			return cb_removeAll_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-side removeAll. The argument collection is wrapped as an ICollection&lt;object&gt;
		/// view over the borrowed reference.
		/// </summary>
		static bool n_RemoveAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<object> p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveAll (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("removeAll", "(Ljava/util/Collection;)Z", "GetRemoveAll_Ljava_util_Collection_Handler")]
		public virtual bool RemoveAll (ICollection<object> p0)
		{
			if (id_removeAll_Ljava_util_Collection_ == IntPtr.Zero)
				id_removeAll_Ljava_util_Collection_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeAll", "(Ljava/util/Collection;)Z");

			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_removeAll_Ljava_util_Collection_, new JValue (native_p0));
			else
				__ret = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "removeAll", "(Ljava/util/Collection;)Z"), new JValue (native_p0));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetRetainAll_Ljava_util_Collection_Handler ()
		{
			if (cb_retainAll_Ljava_util_Collection_ == null)
				cb_retainAll_Ljava_util_Collection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RetainAll_Ljava_util_Collection_);
			return cb_retainAll_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-side retainAll. The wrapping is the same as for removeAll.
		/// </summary>
		static bool n_RetainAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICollection<object> p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RetainAll (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("retainAll", "(Ljava/util/Collection;)Z", "GetRetainAll_Ljava_util_Collection_Handler")]
		public virtual bool RetainAll (ICollection<object> p0)
		{
			if (id_retainAll_Ljava_util_Collection_ == IntPtr.Zero)
				id_retainAll_Ljava_util_Collection_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retainAll", "(Ljava/util/Collection;)Z");

			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_retainAll_Ljava_util_Collection_, new JValue (native_p0));
			else
				__ret = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retainAll", "(Ljava/util/Collection;)Z"), new JValue (native_p0));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetSet_ILorg_mapsforge_android_maps_overlay_Overlay_Handler ()
		{
			if (cb_set_ILorg_mapsforge_android_maps_overlay_Overlay_ == null)
				cb_set_ILorg_mapsforge_android_maps_overlay_Overlay_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Set_ILorg_mapsforge_android_maps_overlay_Overlay_);
			return cb_set_ILorg_mapsforge_android_maps_overlay_Overlay_;
		}

		/// <summary>
		/// Marshalling runs both ways here: the incoming overlay is borrowed, and the result goes
		/// back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_Set_ILorg_mapsforge_android_maps_overlay_Overlay_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Overlay p1 = Java.Lang.Object.GetObject<Overlay> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Set (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Replaces the element at p0 with p1 and returns the Overlay Java returns. Under the
		/// java.util.List contract that is the element previously at p0.
		/// </summary>
		[global::Android.Runtime.Register ("set", "(ILorg/mapsforge/android/maps/overlay/Overlay;)Lorg/mapsforge/android/maps/overlay/Overlay;", "GetSet_ILorg_mapsforge_android_maps_overlay_Overlay_Handler")]
		public virtual Overlay Set (int p0, Overlay p1)
		{
			if (id_set_ILorg_mapsforge_android_maps_overlay_Overlay_ == IntPtr.Zero)
				id_set_ILorg_mapsforge_android_maps_overlay_Overlay_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "set", "(ILorg/mapsforge/android/maps/overlay/Overlay;)Lorg/mapsforge/android/maps/overlay/Overlay;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Overlay> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_set_ILorg_mapsforge_android_maps_overlay_Overlay_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<Overlay> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "set", "(ILorg/mapsforge/android/maps/overlay/Overlay;)Lorg/mapsforge/android/maps/overlay/Overlay;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Java-side size(). It returns the managed override's count directly as a Java int.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}

		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "size", "()I");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_size);
			return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
		}

		static Delegate GetToArrayHandler ()
		{
			if (cb_toArray == null)
				cb_toArray = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToArray);
			return cb_toArray;
		}

		/// <summary>
		/// NewArray builds a Java Object[] from the managed result and returns a local reference to
		/// it as Java's toArray value.
		/// </summary>
		static IntPtr n_ToArray (IntPtr jnienv, IntPtr native__this)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray<Java.Lang.Object> (__this.ToArray ());
		}

		[global::Android.Runtime.Register ("toArray", "()[Ljava/lang/Object;", "GetToArrayHandler")]
		public virtual Java.Lang.Object[] ToArray ()
		{
			if (id_toArray == IntPtr.Zero)
				id_toArray = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "toArray", "()[Ljava/lang/Object;");

			if (GetType () == ThresholdType)
				return (Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_toArray), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			return (Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "toArray", "()[Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}

		static Delegate GetToArray_arrayLjava_lang_Object_Handler ()
		{
			if (cb_toArray_arrayLjava_lang_Object_ == null)
				cb_toArray_arrayLjava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToArray_arrayLjava_lang_Object_);
			return cb_toArray_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java passed its own array, and p0 is a managed image of it. The managed ToArray may
		/// write into p0, so CopyArray writes those elements back into Java's array to make
		/// in-place fills visible to the Java caller. A null p0 skips the copy.
		/// </summary>
		static IntPtr n_ToArray_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			OverlayList __this = Java.Lang.Object.GetObject<OverlayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray<Java.Lang.Object> (__this.ToArray (p0));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray<Java.Lang.Object> (p0, native_p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("toArray", "([Ljava/lang/Object;)[Ljava/lang/Object;", "GetToArray_arrayLjava_lang_Object_Handler")]
		public virtual Java.Lang.Object[] ToArray (Java.Lang.Object[] p0)
		{
			if (id_toArray_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_toArray_arrayLjava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "toArray", "([Ljava/lang/Object;)[Ljava/lang/Object;");

			// p0 is mirrored into a new Java array first, because JNI passes Java arrays, not
			// managed ones.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<Java.Lang.Object> (p0);
			Java.Lang.Object[] __ret;
			if (GetType () == ThresholdType)
				__ret = (Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_toArray_arrayLjava_lang_Object_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			else
				__ret = (Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "toArray", "([Ljava/lang/Object;)[Ljava/lang/Object;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			// Copies in the Java-to-managed direction, the reverse of the callback above. It is
			// skipped when p0 is null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
			// Deleted only after CopyArray, which still reads native_p0. Deleting it earlier would
			// leave the copy-back without a valid array.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
