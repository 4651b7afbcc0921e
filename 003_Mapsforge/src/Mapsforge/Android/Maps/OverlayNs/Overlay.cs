/*
 * Lets C# classes subclass the Java map overlay and take part in drawing its bitmap. Calls go both
 * ways. Java reaches a C# override through a native callback that wraps the arguments. C# reaches
 * Java through JNI, with a non-virtual call for subclasses so the call does not come back into C#.
 */
using System;

using Android.Runtime;

namespace Mapsforge.Android.Maps.OverlayNs {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='Overlay']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/Overlay", DoNotGenerateAcw=true)]
	public abstract partial class Overlay : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class handle is found once and kept in java_class_handle.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/overlay/Overlay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Overlay); }
		}

		protected Overlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the callback delegate once created; the static field keeps it alive while Java can
		/// still call it.
		/// </summary>
		static Delegate cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below, so the runtime can fetch the callback when
		/// binding a subclass that overrides drawOverlayBitmap.
		/// </summary>
		static Delegate GetDrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_BHandler ()
		{
			if (cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B == null)
				cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, sbyte>) n_DrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B);
			return cb_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B;
		}

		/// <summary>
		/// Entry point from Java: each reference is wrapped with DoNotTransfer, since Java still
		/// owns them during the call.
		/// </summary>
		static void n_DrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, sbyte p3)
		{
			global::Mapsforge.Android.Maps.OverlayNs.Overlay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.OverlayNs.IProjection p2 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.IProjection> (native_p2, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a C# override receives it; the trailing byte is passed on
			// unchanged.
			__this.DrawOverlayBitmap (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		static IntPtr id_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='Overlay']/method[@name='drawOverlayBitmap' and count(parameter)=4]"
		[Register ("drawOverlayBitmap", "(Landroid/graphics/Canvas;Landroid/graphics/Point;Lorg/mapsforge/android/maps/Projection;B)V", "GetDrawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_BHandler")]
		protected virtual unsafe void DrawOverlayBitmap (global::Android.Graphics.Canvas p0, global::Android.Graphics.Point p1, global::Mapsforge.Android.Maps.OverlayNs.IProjection p2, sbyte p3)
		{
			// Looked up once on the Overlay class and reused for every direct call.
			if (id_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B == IntPtr.Zero)
				id_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B = JNIEnv.GetMethodID (class_ref, "drawOverlayBitmap", "(Landroid/graphics/Canvas;Landroid/graphics/Point;Lorg/mapsforge/android/maps/Projection;B)V");
			try {

				// When the object's type is the binding itself, a plain virtual Java call does.
				// For a C# subclass the call names the Overlay class non-virtually. That way
				// base.DrawOverlayBitmap from an override runs Java's drawing instead of landing
				// back in the override and looping forever.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawOverlayBitmap_Landroid_graphics_Canvas_Landroid_graphics_Point_Lorg_mapsforge_android_maps_Projection_B, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawOverlayBitmap", "(Landroid/graphics/Canvas;Landroid/graphics/Point;Lorg/mapsforge/android/maps/Projection;B)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}
	}
}
