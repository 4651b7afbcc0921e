/*
 * Wraps Mapsforge's Java ArrayItemizedOverlay so managed code can build a marker overlay from a
 * drawable, add items to it and answer taps. Each call looks up its JNI method ID on first use,
 * keeps it in a static field and then invokes it on the Java object held by Handle. Taps travel
 * from Java's onTap through GetOnTap_IHandler and n_OnTap_I to the managed OnTap, so an override
 * in a subclass receives them. The constructor has to run first, because AddItem and OnTap both
 * act on Handle.
 */
using System;

using Android.Runtime;

namespace Mapsforge.Android.Maps.OverlayNs {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='ArrayItemizedOverlay']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/overlay/ArrayItemizedOverlay", DoNotGenerateAcw=true)]
	public partial class ArrayItemizedOverlay : global::Mapsforge.Android.Maps.OverlayNs.Overlay {

		/// <summary>
		/// The new modifier hides the base Overlay's class handle, so lookups made here resolve
		/// this Java class and not its parent.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/overlay/ArrayItemizedOverlay", ref java_class_handle);
			}
		}

		/// <summary>
		/// OnTap compares against ThresholdClass and ThresholdType to tell an instance of exactly
		/// this type from one of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ArrayItemizedOverlay); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; transfer says how the
		/// reference is to be owned.
		/// </summary>
		protected ArrayItemizedOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='ArrayItemizedOverlay']/constructor[@name='ArrayItemizedOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register (".ctor", "(Landroid/graphics/drawable/Drawable;)V", "")]
		public unsafe ArrayItemizedOverlay (global::Android.Graphics.Drawables.Drawable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass (such as a marker overlay that overrides OnTap) gets its own
				// Java type, whose onTap calls back into the override.
				if (GetType () != typeof (ArrayItemizedOverlay)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/drawable/Drawable;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/drawable/Drawable;)V", new JValue (p0));
					return;
				}

				// The same one-time lookup pattern is used in AddItem and OnTap.
				if (id_ctor_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_ctor_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/drawable/Drawable;)V");
				// Creation takes two JNI steps: the object is made and SetHandle takes over its
				// local reference, then FinishCreateInstance runs the Java constructor with the
				// drawable.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_drawable_Drawable_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_drawable_Drawable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_addItem_Lorg_mapsforge_android_maps_overlay_OverlayItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='ArrayItemizedOverlay']/method[@name='addItem' and count(parameter)=1]"
		[Register ("addItem", "(Lorg/mapsforge/android/maps/overlay/OverlayItem;)V", "")]
		public unsafe void AddItem (global::Mapsforge.Android.Maps.OverlayNs.OverlayItem p0)
		{
			if (id_addItem_Lorg_mapsforge_android_maps_overlay_OverlayItem_ == IntPtr.Zero)
				id_addItem_Lorg_mapsforge_android_maps_overlay_OverlayItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lorg/mapsforge/android/maps/overlay/OverlayItem;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_addItem_Lorg_mapsforge_android_maps_overlay_OverlayItem_, new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_onTap_I;
		#pragma warning disable 0169
		// Java's onTap of a managed subclass's Java type calls this connector, which the runtime
		// finds by the name in the Register attribute of OnTap.
		static Delegate GetOnTap_IHandler ()
		{
			// The delegate is built once and held in the static field, so it stays alive while
			// Java may still call it.
			if (cb_onTap_I == null)
				cb_onTap_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnTap_I);
			return cb_onTap_I;
		}

		static bool n_OnTap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The managed wrapper for the Java object is fetched without taking ownership of the
			// reference.
			global::Mapsforge.Android.Maps.OverlayNs.ArrayItemizedOverlay __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.OverlayNs.ArrayItemizedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes the return value of Java's onTap.
			return __this.OnTap (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_onTap_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.overlay']/class[@name='ItemizedOverlay']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onTap", "(I)Z", "GetOnTap_IHandler")]
		protected virtual unsafe bool OnTap (int p0)
		{
			if (id_onTap_I == IntPtr.Zero)
				id_onTap_I = JNIEnv.GetMethodID (class_ref, "onTap", "(I)Z");
			try {

				// A subclass's call of base.OnTap must run the Java body, not come back here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onTap_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTap", "(I)Z"), new JValue (p0));
			} finally {
			}
		}
	}
}
