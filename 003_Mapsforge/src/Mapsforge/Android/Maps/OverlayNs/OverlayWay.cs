/*
 * Lets C# read and drive a Java OverlayWay object by forwarding each call through JNI to the Java
 * instance behind Handle. JNI field and method IDs are looked up on first use and kept in static
 * fields, all resolved against class_ref, which keeps the Java class in java_class_handle. The
 * Paint and WayNodes properties read and write Java fields directly. GetWayNodes, SetPaint and
 * SetWayNodes call Java methods, and the static n_ callbacks let Java reach C# overrides of those
 * same three methods. Every member except the constructors needs Handle to already refer to a live
 * Java object.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Org.Mapsforge.Core;

namespace Mapsforge.Android.Maps.OverlayNs {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='OverlayWay']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/OverlayWay", DoNotGenerateAcw=true)]
	public partial class OverlayWay : global::Java.Lang.Object {


		static IntPtr paintFill_jfieldId;

		static IntPtr paintOutline_jfieldId;

		static IntPtr wayNodes_jfieldId;
		/// <summary>
		/// Filled by class_ref on first use. It hides the base class's field of the same name so
		/// this type keeps its own Java class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or only borrows it.
		/// </summary>
		protected OverlayWay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayarrayLorg_mapsforge_core_GeoPoint_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		static IntPtr id_ctor_arrayarrayLorg_mapsforge_core_GeoPoint_;
		/// <summary>
		/// Cached constructor ID, used only when the object being built is exactly OverlayWay.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_Landroid_graphics_Paint_Landroid_graphics_Paint_;

		//  Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='OverlayWay']/constructor[@name='OverlayWay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public OverlayWay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating another one
			// here would give this wrapper two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			try  {
				// For a C# subclass, the Java object is created from the Java type registered for
				// GetType(), so Java calls on it can reach the subclass's overrides. Only the
				// exact OverlayWay type uses the cached id_ctor.
				if (GetType () != typeof (OverlayWay)) {
					// SetHandle takes ownership of the local reference returned by
					// StartCreateInstance. FinishCreateInstance then runs the Java constructor on
					// that object.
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

		/// <summary>
		/// Reads and writes the Java field paintFill directly, not through any Java accessor
		/// method.
		/// </summary>
		[Register ("paintFill")]
		protected global::Android.Graphics.Paint PaintFill {
			get {
				if (paintFill_jfieldId == IntPtr.Zero)
					paintFill_jfieldId = JNIEnv.GetFieldID (class_ref, "paintFill", "Landroid/graphics/Paint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, paintFill_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so no extra release is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (paintFill_jfieldId == IntPtr.Zero)
					paintFill_jfieldId = JNIEnv.GetFieldID (class_ref, "paintFill", "Landroid/graphics/Paint;");
				// The local reference made for value is released in the finally block, so repeated
				// sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, paintFill_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same field-access pattern as PaintFill, applied to the Java field
		/// paintOutline.
		/// </summary>
		[Register ("paintOutline")]
		protected global::Android.Graphics.Paint PaintOutline {
			get {
				if (paintOutline_jfieldId == IntPtr.Zero)
					paintOutline_jfieldId = JNIEnv.GetFieldID (class_ref, "paintOutline", "Landroid/graphics/Paint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, paintOutline_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (paintOutline_jfieldId == IntPtr.Zero)
					paintOutline_jfieldId = JNIEnv.GetFieldID (class_ref, "paintOutline", "Landroid/graphics/Paint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, paintOutline_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field's JNI type is an array of GeoPoint arrays, which this property presents as a
		/// list of GeoPoint arrays.
		/// </summary>
		[Register ("wayNodes")]
		protected IList<GeoPoint[]> WayNodes {
			get {
				if (wayNodes_jfieldId == IntPtr.Zero)
					wayNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "wayNodes", "[[Lorg/mapsforge/core/GeoPoint;");
				return global::Android.Runtime.JavaArray<global::Org.Mapsforge.Core.GeoPoint[]>.FromJniHandle (JNIEnv.GetObjectField (Handle, wayNodes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (wayNodes_jfieldId == IntPtr.Zero)
					wayNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "wayNodes", "[[Lorg/mapsforge/core/GeoPoint;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Mapsforge.Core.GeoPoint[]>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, wayNodes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// FindClass looks up the Java class only while java_class_handle is zero. It stores the
		/// result there, and later calls reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/overlay/OverlayWay", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers below compare GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call. ThresholdClass names the Java class whose method
		/// body the nonvirtual call runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OverlayWay); }
		}

		static Delegate cb_getWayNodes;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetWayNodes. It builds the JNI callback delegate once
		/// and returns the same delegate on later calls.
		/// </summary>
		static Delegate GetGetWayNodesHandler ()
		{
			if (cb_getWayNodes == null)
				cb_getWayNodes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWayNodes);
			return cb_getWayNodes;
		}

		/// <summary>
		/// Runs when Java calls getWayNodes on an object with a C# type. The wrapper is looked up
		/// with DoNotTransfer because Java still owns native__this.
		/// </summary>
		static IntPtr n_GetWayNodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.OverlayNs.OverlayWay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.OverlayWay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# jagged array is turned into a new Java array, because Java expects a Java
			// array reference as the return value.
			return JNIEnv.NewArray (__this.GetWayNodes ());
		}
		#pragma warning restore 0169

		static IntPtr id_getWayNodes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='OverlayWay']/method[@name='getWayNodes' and count(parameter)=0]"
		[Register ("getWayNodes", "()[[Lorg/mapsforge/core/GeoPoint;", "GetGetWayNodesHandler")]
		public virtual unsafe global::Org.Mapsforge.Core.GeoPoint[][] GetWayNodes ()
		{
			if (id_getWayNodes == IntPtr.Zero)
				id_getWayNodes = JNIEnv.GetMethodID (class_ref, "getWayNodes", "()[[Lorg/mapsforge/core/GeoPoint;");
			try {

				// Suppose subclass MyWay overrides GetWayNodes and calls base.GetWayNodes().
				// GetType() is then MyWay, so the nonvirtual branch runs Java's own getWayNodes. A
				// virtual call would dispatch back through n_GetWayNodes into MyWay's override and
				// recurse without end. The nonvirtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return (global::Org.Mapsforge.Core.GeoPoint[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getWayNodes), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.GeoPoint[]));
				else
					return (global::Org.Mapsforge.Core.GeoPoint[][]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWayNodes", "()[[Lorg/mapsforge/core/GeoPoint;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Mapsforge.Core.GeoPoint[]));
			} finally {
			}
		}

		static Delegate cb_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		#pragma warning disable 0169
		static Delegate GetSetPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler ()
		{
			if (cb_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_ == null)
				cb_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_);
			return cb_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		}

		/// <summary>
		/// Both Paint arguments are wrapped with DoNotTransfer because the local references belong
		/// to the Java caller.
		/// </summary>
		static void n_SetPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mapsforge.Android.Maps.OverlayNs.OverlayWay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.OverlayWay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPaint (p0, p1);
		}
		#pragma warning restore 0169

		static Delegate cb_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_;
		#pragma warning disable 0169
		static Delegate GetSetWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_Handler ()
		{
			if (cb_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_ == null)
				cb_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_);
			return cb_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_;
		}

		static void n_SetWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.OverlayNs.OverlayWay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.OverlayWay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a C# array from the Java argument array so the C# SetWayNodes can
			// take a normal GeoPoint[][].
			global::Org.Mapsforge.Core.GeoPoint[][] p0 = (global::Org.Mapsforge.Core.GeoPoint[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Mapsforge.Core.GeoPoint[]));
			__this.SetWayNodes (p0);
			// Writes the C# array's elements back into the Java array, so any change an override
			// made is seen by the Java caller. A null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		static IntPtr id_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_;

		[Register ("setPaint", "(Landroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetSetPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler")]
		public virtual unsafe void SetPaint (global::Android.Graphics.Paint p0, global::Android.Graphics.Paint p1)
		{
			if (id_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_ == IntPtr.Zero)
				id_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "setPaint", "(Landroid/graphics/Paint;Landroid/graphics/Paint;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPaint_Landroid_graphics_Paint_Landroid_graphics_Paint_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaint", "(Landroid/graphics/Paint;Landroid/graphics/Paint;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		[Register ("setWayNodes", "([[Lorg/mapsforge/core/GeoPoint;)V", "GetSetWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_Handler")]
		public virtual unsafe void SetWayNodes (global::Org.Mapsforge.Core.GeoPoint[][] p0)
		{
			if (id_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_ == IntPtr.Zero)
				id_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_ = JNIEnv.GetMethodID (class_ref, "setWayNodes", "([[Lorg/mapsforge/core/GeoPoint;)V");
			// The Java method needs a Java array, so p0 is converted before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWayNodes_arrayarrayLorg_mapsforge_core_GeoPoint_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWayNodes", "([[Lorg/mapsforge/core/GeoPoint;)V"), new JValue (native_p0));
			} finally {
				// After the Java call, elements are copied back into p0 so changes Java made to
				// the array appear in the caller's array, and then the local array reference is
				// released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
