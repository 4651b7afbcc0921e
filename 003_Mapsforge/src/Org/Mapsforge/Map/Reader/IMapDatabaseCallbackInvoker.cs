/*
 * Lets .NET code call the three render methods of a Java object that implements the map database
 * callback, and routes Java calls on such objects to a .NET implementation. The constructor has
 * Validate check the handle's Java type before the base class takes it, then keeps a global
 * reference to the object's runtime class. Outgoing calls look up their JNI method ID on first
 * use, turn the arguments into local JNI references, make the call and release those references.
 * Incoming calls go through delegates created once and cached in statics; the static n_ methods
 * convert the JNI arguments and call the .NET object. Dispose releases the class reference before
 * the base class disposes.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Mapsforge.Map.Reader {
	
	[global::Android.Runtime.RegisterAttribute ("org/mapsforge/map/reader/MapDatabaseCallback", DoNotGenerateAcw=true)]
	internal partial class IMapDatabaseCallbackInvoker : global::Java.Lang.Object, global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback {
		/// <summary>
		/// Looked up once for the type and used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/map/reader/MapDatabaseCallback");
		/// <summary>
		/// The runtime class of the wrapped object, which can be a subclass of the callback type;
		/// it is owned by this instance and set to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException before this wrapper takes ownership as set by transfer.
		/// </summary>
		public IMapDatabaseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class reference outlives this constructor and is used for method lookups later,
			// so it is promoted to a global ref and the local ref is zaldenia at once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this instance's cached runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMapDatabaseCallbackInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject and hands the lookup to the generic Java.Lang.Object.GetObject,
		/// typed to the callback interface.
		/// </summary>
		public static new global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and implementers, and the error message names
			// the handle's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.map.reader.MapDatabaseCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero afterwards makes a second Dispose skip DeleteGlobalRef
			// instead of releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
	
	internal partial class IMapDatabaseCallbackInvoker {
		
#pragma warning disable 0169
		/// <summary>
		/// The delegate caches are static and shared by all instances. The method IDs are kept per
		/// instance because they are looked up from each instance's own class_ref.
		/// </summary>
		static Delegate cb_renderPointOfInterest_BIILjava_util_List_;
		IntPtr id_renderPointOfInterest_BIILjava_util_List_;
		static Delegate cb_renderWaterBackground;
		IntPtr id_renderWaterBackground;
		static Delegate cb_renderWay_BarrayFLjava_util_List_arrayarrayF;
		IntPtr id_renderWay_BarrayFLjava_util_List_arrayarrayF;
#pragma warning restore 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the same one on every later call.
		/// </summary>
		static Delegate GetRenderPointOfInterest_BIILjava_util_List_Handler ()
		{
			if (cb_renderPointOfInterest_BIILjava_util_List_ == null)
				cb_renderPointOfInterest_BIILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, int, int, IntPtr>) n_RenderPointOfInterest_BIILjava_util_List_);
			return cb_renderPointOfInterest_BIILjava_util_List_;
		}

		static void n_RenderPointOfInterest_BIILjava_util_List_ (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, int p2, IntPtr native_p3)
		{
			// Neither handle is taken over here (DoNotTransfer), so Java keeps ownership of the
			// object and the list.
			global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p3 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RenderPointOfInterest (p0, p1, p2, p3);
		}

		public void RenderPointOfInterest (sbyte p0, int p1, int p2, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p3)
		{
			// The signature means byte, int, int and java.util.List, returning void, and the ID is
			// resolved once for each instance.
			if (id_renderPointOfInterest_BIILjava_util_List_ == IntPtr.Zero)
				id_renderPointOfInterest_BIILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterest", "(BIILjava/util/List;)V");
			// The list handle is a local reference, so it is deleted after the call to keep local
			// references from piling up.
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderPointOfInterest_BIILjava_util_List_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate GetRenderWaterBackgroundHandler ()
		{
			if (cb_renderWaterBackground == null)
				cb_renderWaterBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RenderWaterBackground);
			return cb_renderWaterBackground;
		}

		/// <summary>
		/// The method has no arguments, so only the managed object has to be resolved.
		/// </summary>
		static void n_RenderWaterBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderWaterBackground ();
		}

		public void RenderWaterBackground ()
		{
			if (id_renderWaterBackground == IntPtr.Zero)
				id_renderWaterBackground = JNIEnv.GetMethodID (class_ref, "renderWaterBackground", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderWaterBackground);
		}

		static Delegate GetRenderWay_BarrayFLjava_util_List_arrayarrayFHandler ()
		{
			if (cb_renderWay_BarrayFLjava_util_List_arrayarrayF == null)
				cb_renderWay_BarrayFLjava_util_List_arrayarrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_RenderWay_BarrayFLjava_util_List_arrayarrayF);
			return cb_renderWay_BarrayFLjava_util_List_arrayarrayF;
		}

		static void n_RenderWay_BarrayFLjava_util_List_arrayarrayF (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.IMapDatabaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The arrays arrive as .NET arrays built from the Java arrays.
			float[] p1 = (float[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p2 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			float[][] p3 = (float[][]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			__this.RenderWay (p0, p1, p2, p3);
			// After the .NET call, any changes are copied back into the Java arrays so that the
			// Java caller sees them; a null array has nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}

		public void RenderWay (sbyte p0, float[] p1, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p2, float[][] p3)
		{
			if (id_renderWay_BarrayFLjava_util_List_arrayarrayF == IntPtr.Zero)
				id_renderWay_BarrayFLjava_util_List_arrayarrayF = JNIEnv.GetMethodID (class_ref, "renderWay", "(B[FLjava/util/List;[[F)V");
			// All three arguments become local references that the call below uses.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renderWay_BarrayFLjava_util_List_arrayarrayF, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			// Java may have changed the coordinates, so they are copied back.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The list reference is deleted whether or not the arrays were null.
			JNIEnv.DeleteLocalRef (native_p2);
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
