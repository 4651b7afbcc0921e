/*
 * Wraps the Java MapScaleBar class and its nested TextField enum through JNI. Managed code can
 * read and set the scale bar's unit and visibility flags, and can replace the text shown for a
 * unit. Each managed member looks up a Java method or field ID on first use, caches it in a static
 * field, then calls into the Java object referenced by Handle. The n_ methods run in the opposite
 * direction: Java invokes them through delegates built by the Get...Handler methods, and they
 * forward to the virtual managed members so that overrides in managed subclasses take effect.
 */
using System;
using Android.Runtime;

namespace Mapsforge.Android.Maps {
	/// <summary>
	/// <para>A scale bar that shows the distance on the map. </para>
	/// </summary>
	/// <remarks>
	/// <para>A scale bar that shows the distance on the map. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapScaleBar", DoNotGenerateAcw=true)]
	public partial class MapScaleBar : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class. JNIEnv.FindClass fills it on the first read of
		/// class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer tells the base class
		/// whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected MapScaleBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/MapScaleBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the binding boundary: each member below compares
		/// GetType() with ThresholdType to choose between a virtual Java call and a nonvirtual call
		/// on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapScaleBar); }
		}

		/// <summary>
		/// The handler below creates this once and keeps it in a static field, so every later
		/// request gets the same delegate and it stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_isImperialUnits;
		static Delegate GetIsImperialUnitsHandler ()
		{
			if (cb_isImperialUnits == null)
				cb_isImperialUnits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImperialUnits);
			return cb_isImperialUnits;
		}

		/// <summary>
		/// Entry point Java uses when isImperialUnits is dispatched to a managed object. It
		/// resolves the managed wrapper for the Java this and reads the virtual ImperialUnits
		/// property, so a managed override supplies the result.
		/// </summary>
		static bool n_IsImperialUnits (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the current JNI call, so the wrapper
			// must not release it.
			global::Mapsforge.Android.Maps.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImperialUnits;
		}

		static Delegate cb_setImperialUnits_Z;
		static Delegate GetSetImperialUnits_ZHandler ()
		{
			if (cb_setImperialUnits_Z == null)
				cb_setImperialUnits_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImperialUnits_Z);
			return cb_setImperialUnits_Z;
		}

		/// <summary>
		/// Counterpart for setImperialUnits: assigning the virtual property runs any managed
		/// override, which can in turn reach Java through the setter below.
		/// </summary>
		static void n_SetImperialUnits_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mapsforge.Android.Maps.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImperialUnits = p0;
		}

		/// <summary>
		/// Zero means the Java method ID has not been looked up yet; the first get or set fills it
		/// in and later calls reuse it.
		/// </summary>
		static IntPtr id_isImperialUnits;
		static IntPtr id_setImperialUnits_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapScaleBar']/method[@name='isImperialUnits' and count(parameter)=0]"
		public virtual unsafe bool ImperialUnits {
			[Register ("isImperialUnits", "()Z", "GetIsImperialUnitsHandler")]
			get {
				if (id_isImperialUnits == IntPtr.Zero)
					id_isImperialUnits = JNIEnv.GetMethodID (class_ref, "isImperialUnits", "()Z");
				try {

					// When the object is exactly MapScaleBar, a normal virtual call lets Java
					// dispatch. For a managed subclass, the nonvirtual call runs the Java base
					// implementation directly. A virtual call there could route back into the
					// managed override, which calls base again, and recurse without end. This
					// branch looks up the method ID on every call instead of using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isImperialUnits);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isImperialUnits", "()Z"));
				} finally {
				}
			}
			// Same dispatch rule as the getter; the bool is wrapped in a JValue, which JNI passes
			// as a Java boolean.
			[Register ("setImperialUnits", "(Z)V", "GetSetImperialUnits_ZHandler")]
			set {
				if (id_setImperialUnits_Z == IntPtr.Zero)
					id_setImperialUnits_Z = JNIEnv.GetMethodID (class_ref, "setImperialUnits", "(Z)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImperialUnits_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImperialUnits", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_isShowMapScaleBar;
		static Delegate GetIsShowMapScaleBarHandler ()
		{
			if (cb_isShowMapScaleBar == null)
				cb_isShowMapScaleBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowMapScaleBar);
			return cb_isShowMapScaleBar;
		}

		/// <summary>
		/// Same pattern as n_IsImperialUnits, for the visibility flag: Java reaches the managed
		/// ShowMapScaleBar getter here, and reaches its setter through n_SetShowMapScaleBar_Z
		/// below.
		/// </summary>
		static bool n_IsShowMapScaleBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowMapScaleBar;
		}

		static Delegate cb_setShowMapScaleBar_Z;
		static Delegate GetSetShowMapScaleBar_ZHandler ()
		{
			if (cb_setShowMapScaleBar_Z == null)
				cb_setShowMapScaleBar_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowMapScaleBar_Z);
			return cb_setShowMapScaleBar_Z;
		}

		static void n_SetShowMapScaleBar_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mapsforge.Android.Maps.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowMapScaleBar = p0;
		}

		/// <summary>
		/// Method IDs for the ShowMapScaleBar getter and setter, cached on first use exactly like
		/// the ImperialUnits pair.
		/// </summary>
		static IntPtr id_isShowMapScaleBar;
		static IntPtr id_setShowMapScaleBar_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapScaleBar']/method[@name='isShowMapScaleBar' and count(parameter)=0]"
		public virtual unsafe bool ShowMapScaleBar {
			[Register ("isShowMapScaleBar", "()Z", "GetIsShowMapScaleBarHandler")]
			get {
				if (id_isShowMapScaleBar == IntPtr.Zero)
					id_isShowMapScaleBar = JNIEnv.GetMethodID (class_ref, "isShowMapScaleBar", "()Z");
				try {

					// Virtual call for an exact MapScaleBar, nonvirtual call on the Java base for
					// managed subclasses, to avoid re-entering a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isShowMapScaleBar);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowMapScaleBar", "()Z"));
				} finally {
				}
			}
			[Register ("setShowMapScaleBar", "(Z)V", "GetSetShowMapScaleBar_ZHandler")]
			set {
				if (id_setShowMapScaleBar_Z == IntPtr.Zero)
					id_setShowMapScaleBar_Z = JNIEnv.GetMethodID (class_ref, "setShowMapScaleBar", "(Z)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShowMapScaleBar_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMapScaleBar", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Managed view of the Java enum whose values SetText takes. The constructor is internal,
		/// so outside code gets instances only from the static properties or Values.
		/// </summary>
		[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapScaleBar$TextField", DoNotGenerateAcw=true)]
		public sealed class TextField : global::Java.Lang.Enum {

			static IntPtr FOOT_jfieldId;
			/// <summary>
			/// <para> Scale bar text is shown in foot. </para>
			/// </summary>
			/// <remarks>
			/// <para> Scale bar text is shown in foot. </para>
			/// </remarks>
			[Register ("FOOT")]
			public static global::Mapsforge.Android.Maps.MapScaleBar.TextField Foot {
				// Reads the static FOOT field on every access; only the field ID is cached.
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the returned wrapper, which takes ownership of it.
				get {
					if (FOOT_jfieldId == IntPtr.Zero) {
						FOOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOOT", "Lorg/mapsforge/android/maps/MapScaleBar$TextField;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FOOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar.TextField> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Kilometer, Meter and Mile below follow the same lookup-then-read steps as Foot, each
			/// with its own cached field ID.
			/// </summary>
			static IntPtr KILOMETER_jfieldId;
			/// <summary>
			/// <para> Scale bar text is shown in kilometer. </para>
			/// </summary>
			/// <remarks>
			/// <para> Scale bar text is shown in kilometer. </para>
			/// </remarks>
			[Register ("KILOMETER")]
			public static global::Mapsforge.Android.Maps.MapScaleBar.TextField Kilometer {
				get {
					if (KILOMETER_jfieldId == IntPtr.Zero) {
						KILOMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KILOMETER", "Lorg/mapsforge/android/maps/MapScaleBar$TextField;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KILOMETER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar.TextField> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr METER_jfieldId;
			/// <summary>
			/// <para> Scale bar text is shown in meter. </para>
			/// </summary>
			/// <remarks>
			/// <para> Scale bar text is shown in meter. </para>
			/// </remarks>
			[Register ("METER")]
			public static global::Mapsforge.Android.Maps.MapScaleBar.TextField Meter {
				get {
					if (METER_jfieldId == IntPtr.Zero) {
						METER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "METER", "Lorg/mapsforge/android/maps/MapScaleBar$TextField;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, METER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar.TextField> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MILE_jfieldId;
			/// <summary>
			/// <para> Scale bar text is shown in mile. </para>
			/// </summary>
			/// <remarks>
			/// <para> Scale bar text is shown in mile. </para>
			/// </remarks>
			[Register ("MILE")]
			public static global::Mapsforge.Android.Maps.MapScaleBar.TextField Mile {
				get {
					if (MILE_jfieldId == IntPtr.Zero) {
						MILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MILE", "Lorg/mapsforge/android/maps/MapScaleBar$TextField;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar.TextField> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This nested class_ref shadows the enclosing MapScaleBar.class_ref. As a result, the
			/// field and method lookups inside TextField target the enum's own Java class rather
			/// than MapScaleBar.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/android/maps/MapScaleBar$TextField", ref java_class_handle);
				}
			}

			/// <summary>
			/// Called by the runtime when wrapping a Java enum constant; transfer states whether
			/// the wrapper owns the reference.
			/// </summary>
			internal TextField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TextField); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapScaleBar.TextField']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/mapsforge/android/maps/MapScaleBar$TextField;", "")]
			public static unsafe global::Mapsforge.Android.Maps.MapScaleBar.TextField[] Values ()
			{
				// Looks up the static values() method once. Java's enum values() returns a new
				// array of the constants in declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/mapsforge/android/maps/MapScaleBar$TextField;");
				try {
					// CallStaticObjectMethod yields a local reference to the Java array. GetArray
					// copies its elements into a managed TextField[] and, because of
					// TransferLocalRef, takes ownership of that reference.
					return (global::Mapsforge.Android.Maps.MapScaleBar.TextField[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Mapsforge.Android.Maps.MapScaleBar.TextField));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method ID for setText, cached lazily like those of the properties above.
		/// </summary>
		static Delegate cb_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_;
		static IntPtr id_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_;
		static Delegate GetSetText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_ == null)
				cb_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_);
			return cb_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setText. It converts the enum reference to its TextField
		/// wrapper and the Java string to a managed string, taking ownership of neither, then calls
		/// the virtual SetText.
		/// </summary>
		static void n_SetText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Mapsforge.Android.Maps.MapScaleBar __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.MapScaleBar.TextField p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapScaleBar.TextField> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetText (p0, p1);
		}

		/// <summary>
		/// p0 and p1 go straight to Java setText on the object behind Handle, as an enum reference
		/// and a Java string.
		/// </summary>
		[Register ("setText", "(Lorg/mapsforge/android/maps/MapScaleBar$TextField;Ljava/lang/String;)V", "GetSetText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_Handler")]
		public virtual unsafe void SetText (global::Mapsforge.Android.Maps.MapScaleBar.TextField p0, string p1)
		{
			if (id_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_ == IntPtr.Zero)
				id_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Lorg/mapsforge/android/maps/MapScaleBar$TextField;Ljava/lang/String;)V");
			// Copies the managed string into a new Java string, producing a local reference that
			// must be freed after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Same virtual-or-nonvirtual choice as the properties, so a managed subclass
				// overriding SetText can call base without looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setText_Lorg_mapsforge_android_maps_MapScaleBar_TextField_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Lorg/mapsforge/android/maps/MapScaleBar$TextField;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Runs even if the Java call throws, so the local reference from NewString is
				// always released. Local references are limited per JNI frame and would otherwise
				// pile up while the thread stays in managed code.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
