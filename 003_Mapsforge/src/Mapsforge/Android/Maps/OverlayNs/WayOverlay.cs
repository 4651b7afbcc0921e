/*
 * Binds the abstract Java WayOverlay so that a C# subclass can supply its ways and their count.
 * Java reaches the C# CreateWay, Size and DrawOverlayBitmap implementations through the static n_
 * callbacks, which turn JNI handles into wrappers before calling them. WayOverlayInvoker is the
 * concrete C# type used for a Java WayOverlay object that has no C# subclass; it forwards
 * CreateWay and Size to Java over JNI. The Java type parameter Way, bounded by OverlayWay, appears
 * in C# only as Java.Lang.Object.
 */
using System;

using Android.Graphics;
using Android.Runtime;

namespace Mapsforge.Android.Maps.OverlayNs {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='WayOverlay']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/WayOverlay", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Way extends org.mapsforge.android.maps.overlay.OverlayWay"})]
	public abstract partial class WayOverlay : global::Mapsforge.Android.Maps.OverlayNs.Overlay {


		static IntPtr id_ctor_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		// Hides Overlay's field so that this class keeps its own Java class reference, filled on
		// first use by class_ref.
		internal static new IntPtr java_class_handle;

		// Java receives whatever an override returns as an OverlayWay, per the registered
		// signature, so the object should be a Java OverlayWay or one of its subclasses.
		[Register ("createWay", "(I)Lorg/mapsforge/android/maps/overlay/OverlayWay;", "GetCreateWay_IHandler")]
		protected abstract global::Java.Lang.Object CreateWay (int p0);

		[Register ("size", "()I", "GetSizeHandler")]
		public abstract int Size ();
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/overlay/WayOverlay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (WayOverlay); }
		}

		static Delegate cb_createWay_I;
		#pragma warning disable 0169
		static Delegate GetCreateWay_IHandler ()
		{
			if (cb_createWay_I == null)
				cb_createWay_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateWay_I);
			return cb_createWay_I;
		}

		// The index argument from Java is passed unchanged. The returned object becomes a new
		// local reference, which JNI frees once control returns to Java.
		static IntPtr n_CreateWay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mapsforge.Android.Maps.OverlayNs.WayOverlay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.WayOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateWay (p0));
		}
		#pragma warning restore 0169

		static Delegate cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B;
		#pragma warning disable 0169
		static Delegate GetDrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_BHandler ()
		{
			if (cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B == null)
				cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, sbyte>) n_DrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B);
			return cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B;
		}

		// The last argument arrives as sbyte, the C# form of the JNI byte type (letter B in the
		// signature), and is passed on without conversion. The projection is wrapped as the
		// IProjection interface.
		static void n_DrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, sbyte p3)
		{
			global::Mapsforge.Android.Maps.OverlayNs.WayOverlay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.WayOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.OverlayNs.IProjection p2 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.IProjection> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DrawOverlayBitmap (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		static IntPtr id_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B;

		static IntPtr id_populate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='WayOverlay']/method[@name='populate' and count(parameter)=0]"
		[Register ("populate", "()V", "")]
		protected unsafe void Populate ()
		{
			// Populate has no ThresholdType check and always calls the Java method virtually, so
			// any Java override of populate runs.
			if (id_populate == IntPtr.Zero)
				id_populate = JNIEnv.GetMethodID (class_ref, "populate", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_populate);
			} finally {
			}
		}

		static Delegate cb_size;
		#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.OverlayNs.WayOverlay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.WayOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
		#pragma warning restore 0169

		// Used when a Java WayOverlay already exists; transfer decides whether the wrapper takes
		// over the reference.
		protected WayOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/WayOverlay", DoNotGenerateAcw=true)]
	internal partial class WayOverlayInvoker : WayOverlay {

		/// <summary>
		/// C# cannot create an abstract class, so this type wraps Java WayOverlay objects whose
		/// runtime class has no C# type.
		/// </summary>
		public WayOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own type, so the inherited threshold check sees a matching type
		/// for invoker instances.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (WayOverlayInvoker); }
		}

		static IntPtr id_createWay_I;
		static IntPtr id_size;

		[Register ("createWay", "(I)Lorg/mapsforge/android/maps/overlay/OverlayWay;", "GetCreateWay_IHandler")]
		protected override unsafe global::Java.Lang.Object CreateWay (int p0)
		{
			if (id_createWay_I == IntPtr.Zero)
				id_createWay_I = JNIEnv.GetMethodID (class_ref, "createWay", "(I)Lorg/mapsforge/android/maps/overlay/OverlayWay;");
			try {
				// TransferLocalRef hands the local reference returned by Java to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createWay_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("size", "()I", "GetSizeHandler")]
		public override unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			try {
				// The int comes straight from the Java object's size method; this wrapper does not
				// cache it.
				return JNIEnv.CallIntMethod  (Handle, id_size);
			} finally {
			}
		}

	}
}
