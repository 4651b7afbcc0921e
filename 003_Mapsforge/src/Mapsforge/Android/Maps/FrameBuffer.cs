/*
 * Binds a Java class to C# over JNI so that managed code can call its three methods and Java can
 * call managed overrides of them. Each outgoing call resolves its JNI method ID on first use and
 * reuses it, then dispatches virtually or non-virtually depending on the runtime type. Incoming
 * calls from Java arrive through the static n_ callbacks, which wrap the raw handles as managed
 * objects and call the virtual methods. The Register attributes pair each Java name and signature
 * with the handler getter that supplies its callback delegate.
 */
using System;
using Android.Runtime;

namespace Mapsforge.Android.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='FrameBuffer']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/FrameBuffer", DoNotGenerateAcw=true)]
	public partial class FrameBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class reference; new hides the inherited member of the same name
		/// so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref argument lets FindClass store the resolved handle in java_class_handle,
				// so later reads reuse it instead of looking the class up again.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/FrameBuffer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Zero means the method ID is not resolved yet; each public method fills its own ID on its
		/// first call.
		/// </summary>
		static IntPtr id_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_;
		static IntPtr id_matrixPostScale_FFFF;
		static IntPtr id_matrixPostTranslate_FF;
		static Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> drawBitmapInvoker;
		static Action<IntPtr, IntPtr, float, float, float, float> matrixPostScaleInvoker;
		static Action<IntPtr, IntPtr, float, float> matrixPostTranslateInvoker;

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes ownership of the JNI reference.
		/// </summary>
		protected FrameBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FrameBuffer); }
		}

		static Delegate cb_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Builds the callback delegate once and caches it, so registration with Java always
		/// receives the same instance.
		/// </summary>
		static Delegate GetDrawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_ == null)
				cb_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DrawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_);
			return cb_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_;
		}

		static bool n_DrawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of these references with the caller, so the wrappers
			// do not release them.
			FrameBuffer __this = global::Java.Lang.Object.GetObject<FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Mapsforge.Core.Tile p0 = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Tile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass override runs when Java calls
			// drawBitmap.
			bool __ret = __this.DrawBitmap (p0, p1);
			return __ret;
		}

		static Delegate cb_matrixPostScale_FFFF;
		static Delegate GetMatrixPostScale_FFFFHandler ()
		{
			if (cb_matrixPostScale_FFFF == null)
				cb_matrixPostScale_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_MatrixPostScale_FFFF);
			return cb_matrixPostScale_FFFF;
		}

		static void n_MatrixPostScale_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			FrameBuffer __this = global::Java.Lang.Object.GetObject<FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MatrixPostScale (p0, p1, p2, p3);
		}

		static Delegate cb_matrixPostTranslate_FF;
		static Delegate GetMatrixPostTranslate_FFHandler ()
		{
			if (cb_matrixPostTranslate_FF == null)
				cb_matrixPostTranslate_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_MatrixPostTranslate_FF);
			return cb_matrixPostTranslate_FF;
		}

		static void n_MatrixPostTranslate_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			FrameBuffer __this = global::Java.Lang.Object.GetObject<FrameBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MatrixPostTranslate (p0, p1);
		}

		[Register ("drawBitmap", "(Lorg/mapsforge/core/Tile;Landroid/graphics/Bitmap;)Z", "GetDrawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe bool DrawBitmap (global::Org.Mapsforge.Core.Tile p0, global::Android.Graphics.Bitmap p1)
		{
			// Resolved against FrameBuffer's own class, so the cached ID stays valid for every
			// instance.
			if (id_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "drawBitmap", "(Lorg/mapsforge/core/Tile;Landroid/graphics/Bitmap;)Z");
			try {
				// When the runtime type is exactly FrameBuffer, a virtual Java call is used. For a
				// managed subclass, the call is non-virtual on ThresholdClass, so it reaches the
				// Java implementation. A virtual call there would route back into the managed
				// override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_drawBitmap_Lorg_mapsforge_core_Tile_Landroid_graphics_Bitmap_, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawBitmap", "(Lorg/mapsforge/core/Tile;Landroid/graphics/Bitmap;)Z"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		[Register ("matrixPostScale", "(FFFF)V", "GetMatrixPostScale_FFFFHandler")]
		public virtual unsafe void MatrixPostScale (float p0, float p1, float p2, float p3)
		{
			// Same lazy one-time lookup as in DrawBitmap; the four floats map to the (FFFF)V
			// signature in order.
			if (id_matrixPostScale_FFFF == IntPtr.Zero)
				id_matrixPostScale_FFFF = JNIEnv.GetMethodID (class_ref, "matrixPostScale", "(FFFF)V");
			try {
				// Uses the same exact-type test as DrawBitmap to choose between virtual and
				// non-virtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_matrixPostScale_FFFF, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matrixPostScale", "(FFFF)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		[Register ("matrixPostTranslate", "(FF)V", "GetMatrixPostTranslate_FFHandler")]
		public virtual unsafe void MatrixPostTranslate (float p0, float p1)
		{
			// The two floats are passed in order as the (FF)V arguments; the ID is looked up only
			// while it is zero.
			if (id_matrixPostTranslate_FF == IntPtr.Zero)
				id_matrixPostTranslate_FF = JNIEnv.GetMethodID (class_ref, "matrixPostTranslate", "(FF)V");
			try {
				// A subclass takes the non-virtual path, which looks up the method ID again on
				// every call instead of using the cached one.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_matrixPostTranslate_FF, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matrixPostTranslate", "(FF)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

	}
}
