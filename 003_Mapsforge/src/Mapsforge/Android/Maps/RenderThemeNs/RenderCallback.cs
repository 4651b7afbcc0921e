/*
 * Lets .NET code call a Java object that implements the RenderCallback interface, and lets Java
 * call into a .NET implementation of IRenderCallback. Each interface method appears three times. A
 * public method looks up a method ID and invokes the Java object through Handle. A static n_
 * function is what Java reaches, and it forwards to the managed implementation. A Get...Handler,
 * named in the Register attribute, builds and caches the delegate for that n_ function. The
 * constructor checks the handle and keeps a global reference to the object's concrete class, which
 * the method IDs are looked up against, and Dispose releases it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mapsforge.Android.Maps.RenderThemeNs {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/rendertheme/RenderCallback", DoNotGenerateAcw=true)]
	internal class IRenderCallbackInvoker : Java.Lang.Object, IRenderCallback {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. It is
		/// kept per instance because different Java classes can implement the interface, and it is
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class, looked up once when the type is initialized. Validate uses it to
		/// check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/android/maps/rendertheme/RenderCallback");

		/// <summary>
		/// Reports the concrete class held in class_ref, so the base class sees the implementing
		/// class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRenderCallbackInvoker); }
		}

		/// <summary>
		/// Returns the managed IRenderCallback for a raw handle; transfer decides whether the
		/// returned wrapper takes over the reference.
		/// </summary>
		public static Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong kind is rejected
		/// before any wrapper state exists. For a handle to a java.lang.String, the message names
		/// java.lang.String and the RenderCallback interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.android.maps.rendertheme.RenderCallback"));
			// Returns the handle unchanged so it can go straight into the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal. Setting it to zero makes a second
		/// Dispose skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps a Java object that already implements the interface. Validate runs first, and only
		/// then is Handle usable for GetObjectClass.
		/// </summary>
		public IRenderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies when the native frame ends, so it
			// is promoted to a global one and the local is zaldenia at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-.NET path. It is static, shared by every instance, and created
		/// at most once by its handler.
		/// </summary>
		static Delegate cb_renderArea_Landroid_graphics_Paint_I;
		/// <summary>
		/// Method ID for the .NET-to-Java path. It is kept per instance because it is looked up
		/// from this instance's class_ref.
		/// </summary>
		IntPtr id_renderArea_Landroid_graphics_Paint_I;

		/// <summary>
		/// The runtime finds this handler by the name given in the Register attribute and registers
		/// the returned delegate as the native implementation of renderArea.
		/// </summary>
		static Delegate GetRenderArea_Landroid_graphics_Paint_IHandler ()
		{
			// The delegate type mirrors the native signature: JNI environment, the Java this, the
			// Paint handle and the int.
			if (cb_renderArea_Landroid_graphics_Paint_I == null)
				cb_renderArea_Landroid_graphics_Paint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RenderArea_Landroid_graphics_Paint_I);
			return cb_renderArea_Landroid_graphics_Paint_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderArea' and count(parameter)=2 and parameter[1][@type='android.graphics.Paint'] and parameter[2][@type='int']]"
		[Register ("renderArea", "(Landroid/graphics/Paint;I)V", "GetRenderArea_Landroid_graphics_Paint_IHandler")]
		public void RenderArea (global::Android.Graphics.Paint p0, int p1)
		{
			// The first call looks up the ID against the implementing class; later calls reuse it.
			if (id_renderArea_Landroid_graphics_Paint_I == IntPtr.Zero)
				id_renderArea_Landroid_graphics_Paint_I = JNIEnv.GetMethodID (class_ref, "renderArea", "(Landroid/graphics/Paint;I)V");
			// The Paint is passed as its existing JNI handle and the int as a Java int, matching
			// the (Landroid/graphics/Paint;I)V signature.
			JNIEnv.CallVoidMethod  (Handle, id_renderArea_Landroid_graphics_Paint_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Entry point when Java code calls renderArea on an object whose implementation is
		/// managed.
		/// </summary>
		static void n_RenderArea_Landroid_graphics_Paint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer because the references belong to the calling JNI frame, so the wrapper
			// must not delete them.
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call goes through the interface, so whatever managed class implements
			// IRenderCallback receives it.
			__this.RenderArea (p0, p1);
		}

		/// <summary>
		/// renderAreaCaption uses the same split as renderArea: a static delegate for the incoming
		/// callback and a per-instance method ID for the outgoing call.
		/// </summary>
		static Delegate cb_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_;
		IntPtr id_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_;

		static Delegate GetRenderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_Handler ()
		{
			// Created on the first registration request and returned unchanged afterwards.
			if (cb_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ == null)
				cb_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr>) n_RenderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_);
			return cb_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderAreaCaption' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.Paint'] and parameter[4][@type='android.graphics.Paint']]"
		[Register ("renderAreaCaption", "(Ljava/lang/String;FLandroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetRenderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_Handler")]
		public void RenderAreaCaption (string p0, float p1, global::Android.Graphics.Paint p2, global::Android.Graphics.Paint p3)
		{
			// The ID is looked up against this instance's class on the first call, as for every
			// other method here.
			if (id_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ == IntPtr.Zero)
				id_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "renderAreaCaption", "(Ljava/lang/String;FLandroid/graphics/Paint;Landroid/graphics/Paint;)V");
			// Only the string argument needs conversion. NewString creates a local Java string
			// that is deleted right after the call, while both Paint objects pass their own
			// handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_renderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Receives the caption text as a Java string handle and the two Paints as raw handles; the
		/// float arrives as a plain value.
		/// </summary>
		static void n_RenderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a .NET string without taking ownership of the
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p3 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RenderAreaCaption (p0, p1, p2, p3);
		}

		/// <summary>
		/// Symbol callbacks carry only a Bitmap, so the delegate needs just the environment, this
		/// and one handle.
		/// </summary>
		static Delegate cb_renderAreaSymbol_Landroid_graphics_Bitmap_;
		IntPtr id_renderAreaSymbol_Landroid_graphics_Bitmap_;

		static Delegate GetRenderAreaSymbol_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_renderAreaSymbol_Landroid_graphics_Bitmap_ == null)
				cb_renderAreaSymbol_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderAreaSymbol_Landroid_graphics_Bitmap_);
			return cb_renderAreaSymbol_Landroid_graphics_Bitmap_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderAreaSymbol' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("renderAreaSymbol", "(Landroid/graphics/Bitmap;)V", "GetRenderAreaSymbol_Landroid_graphics_Bitmap_Handler")]
		public void RenderAreaSymbol (global::Android.Graphics.Bitmap p0)
		{
			if (id_renderAreaSymbol_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_renderAreaSymbol_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "renderAreaSymbol", "(Landroid/graphics/Bitmap;)V");
			// The Bitmap goes through as its JNI handle. No local reference is created here, so
			// nothing is released afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_renderAreaSymbol_Landroid_graphics_Bitmap_, new JValue (p0));
		}

		/// <summary>
		/// Wraps the incoming Bitmap handle without owning it and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_RenderAreaSymbol_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenderAreaSymbol (p0);
		}

		/// <summary>
		/// Point-of-interest captions have the same parameter shape as area captions (a string, a
		/// float and two Paints) and are bound the same way.
		/// </summary>
		static Delegate cb_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_;
		IntPtr id_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_;

		static Delegate GetRenderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_Handler ()
		{
			if (cb_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ == null)
				cb_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr>) n_RenderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_);
			return cb_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderPointOfInterestCaption' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='android.graphics.Paint'] and parameter[4][@type='android.graphics.Paint']]"
		[Register ("renderPointOfInterestCaption", "(Ljava/lang/String;FLandroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetRenderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_Handler")]
		public void RenderPointOfInterestCaption (string p0, float p1, global::Android.Graphics.Paint p2, global::Android.Graphics.Paint p3)
		{
			if (id_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ == IntPtr.Zero)
				id_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestCaption", "(Ljava/lang/String;FLandroid/graphics/Paint;Landroid/graphics/Paint;)V");
			// The local string is created and zaldenia around the call, as for area captions.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Converts the string and both Paints just as the area caption callback does, then
		/// forwards to RenderPointOfInterestCaption.
		/// </summary>
		static void n_RenderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p3 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.RenderPointOfInterestCaption (p0, p1, p2, p3);
		}

		/// <summary>
		/// The circle callback takes a float, then a Paint, then an int, which is why its delegate
		/// type is Action&lt;IntPtr, IntPtr, float, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_renderPointOfInterestCircle_FLandroid_graphics_Paint_I;
		IntPtr id_renderPointOfInterestCircle_FLandroid_graphics_Paint_I;

		static Delegate GetRenderPointOfInterestCircle_FLandroid_graphics_Paint_IHandler ()
		{
			if (cb_renderPointOfInterestCircle_FLandroid_graphics_Paint_I == null)
				cb_renderPointOfInterestCircle_FLandroid_graphics_Paint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, int>) n_RenderPointOfInterestCircle_FLandroid_graphics_Paint_I);
			return cb_renderPointOfInterestCircle_FLandroid_graphics_Paint_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderPointOfInterestCircle' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='android.graphics.Paint'] and parameter[3][@type='int']]"
		[Register ("renderPointOfInterestCircle", "(FLandroid/graphics/Paint;I)V", "GetRenderPointOfInterestCircle_FLandroid_graphics_Paint_IHandler")]
		public void RenderPointOfInterestCircle (float p0, global::Android.Graphics.Paint p1, int p2)
		{
			if (id_renderPointOfInterestCircle_FLandroid_graphics_Paint_I == IntPtr.Zero)
				id_renderPointOfInterestCircle_FLandroid_graphics_Paint_I = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestCircle", "(FLandroid/graphics/Paint;I)V");
			// The three JValues follow the (FLandroid/graphics/Paint;I)V order. Any other order
			// would not match the signature the method ID was looked up with.
			JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterestCircle_FLandroid_graphics_Paint_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Only the Paint needs wrapping; the float and the int arrive as plain values.
		/// </summary>
		static void n_RenderPointOfInterestCircle_FLandroid_graphics_Paint_I (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1, int p2)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderPointOfInterestCircle (p0, p1, p2);
		}

		/// <summary>
		/// Same shape as the area symbol binding, here for renderPointOfInterestSymbol.
		/// </summary>
		static Delegate cb_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_;
		IntPtr id_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_;

		static Delegate GetRenderPointOfInterestSymbol_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_ == null)
				cb_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenderPointOfInterestSymbol_Landroid_graphics_Bitmap_);
			return cb_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderPointOfInterestSymbol' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("renderPointOfInterestSymbol", "(Landroid/graphics/Bitmap;)V", "GetRenderPointOfInterestSymbol_Landroid_graphics_Bitmap_Handler")]
		public void RenderPointOfInterestSymbol (global::Android.Graphics.Bitmap p0)
		{
			if (id_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "renderPointOfInterestSymbol", "(Landroid/graphics/Bitmap;)V");
			// Passes the Bitmap handle straight to Java; no temporary references are made.
			JNIEnv.CallVoidMethod  (Handle, id_renderPointOfInterestSymbol_Landroid_graphics_Bitmap_, new JValue (p0));
		}

		static void n_RenderPointOfInterestSymbol_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenderPointOfInterestSymbol (p0);
		}

		/// <summary>
		/// The way callback takes a Paint and an int, the same shape as renderArea.
		/// </summary>
		static Delegate cb_renderWay_Landroid_graphics_Paint_I;
		IntPtr id_renderWay_Landroid_graphics_Paint_I;

		static Delegate GetRenderWay_Landroid_graphics_Paint_IHandler ()
		{
			if (cb_renderWay_Landroid_graphics_Paint_I == null)
				cb_renderWay_Landroid_graphics_Paint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RenderWay_Landroid_graphics_Paint_I);
			return cb_renderWay_Landroid_graphics_Paint_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderWay' and count(parameter)=2 and parameter[1][@type='android.graphics.Paint'] and parameter[2][@type='int']]"
		[Register ("renderWay", "(Landroid/graphics/Paint;I)V", "GetRenderWay_Landroid_graphics_Paint_IHandler")]
		public void RenderWay (global::Android.Graphics.Paint p0, int p1)
		{
			if (id_renderWay_Landroid_graphics_Paint_I == IntPtr.Zero)
				id_renderWay_Landroid_graphics_Paint_I = JNIEnv.GetMethodID (class_ref, "renderWay", "(Landroid/graphics/Paint;I)V");
			// The Paint goes by handle and the int by value, as in RenderArea.
			JNIEnv.CallVoidMethod  (Handle, id_renderWay_Landroid_graphics_Paint_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Java calls to renderWay land here and are forwarded to the managed RenderWay.
		/// </summary>
		static void n_RenderWay_Landroid_graphics_Paint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1);
		}

		/// <summary>
		/// The ZZ suffix marks two Java boolean parameters after the Bitmap.
		/// </summary>
		static Delegate cb_renderWaySymbol_Landroid_graphics_Bitmap_ZZ;
		IntPtr id_renderWaySymbol_Landroid_graphics_Bitmap_ZZ;

		static Delegate GetRenderWaySymbol_Landroid_graphics_Bitmap_ZZHandler ()
		{
			if (cb_renderWaySymbol_Landroid_graphics_Bitmap_ZZ == null)
				cb_renderWaySymbol_Landroid_graphics_Bitmap_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_RenderWaySymbol_Landroid_graphics_Bitmap_ZZ);
			return cb_renderWaySymbol_Landroid_graphics_Bitmap_ZZ;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderWaySymbol' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("renderWaySymbol", "(Landroid/graphics/Bitmap;ZZ)V", "GetRenderWaySymbol_Landroid_graphics_Bitmap_ZZHandler")]
		public void RenderWaySymbol (global::Android.Graphics.Bitmap p0, bool p1, bool p2)
		{
			if (id_renderWaySymbol_Landroid_graphics_Bitmap_ZZ == IntPtr.Zero)
				id_renderWaySymbol_Landroid_graphics_Bitmap_ZZ = JNIEnv.GetMethodID (class_ref, "renderWaySymbol", "(Landroid/graphics/Bitmap;ZZ)V");
			// The two bools are passed as Java booleans through JValue, in the order the signature
			// gives.
			JNIEnv.CallVoidMethod  (Handle, id_renderWaySymbol_Landroid_graphics_Bitmap_ZZ, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// The delegate receives the booleans already converted, so only the Bitmap handle needs
		/// wrapping.
		/// </summary>
		static void n_RenderWaySymbol_Landroid_graphics_Bitmap_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenderWaySymbol (p0, p1, p2);
		}

		/// <summary>
		/// Way text takes a string and two Paints but no float, unlike the caption methods.
		/// </summary>
		static Delegate cb_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		IntPtr id_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_;

		static Delegate GetRenderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler ()
		{
			if (cb_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_ == null)
				cb_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_);
			return cb_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/interface[@name='RenderCallback']/method[@name='renderWayText' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Paint'] and parameter[3][@type='android.graphics.Paint']]"
		[Register ("renderWayText", "(Ljava/lang/String;Landroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetRenderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler")]
		public void RenderWayText (string p0, global::Android.Graphics.Paint p1, global::Android.Graphics.Paint p2)
		{
			if (id_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_ == IntPtr.Zero)
				id_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "renderWayText", "(Ljava/lang/String;Landroid/graphics/Paint;Landroid/graphics/Paint;)V");
			// The string is converted and zaldenia around the call the same way as in the caption
			// methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_renderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Converts the Java string and the two Paints without taking ownership, then calls
		/// RenderWayText on the managed implementation.
		/// </summary>
		static void n_RenderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RenderWayText (p0, p1, p2);
		}

	}
}
