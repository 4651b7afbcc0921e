/*
 * Binds two Java classes for managed code. DebugSettings reads and writes its three boolean Java
 * instance fields as properties. FpsCounter wraps the isShowFpsCounter and setFpsCounter methods
 * so they can be called from C# and overridden in C#. Every JNI field or method ID is fetched on
 * first use and cached in a static. Each class finds its Java class through class_ref. FpsCounter
 * also supplies handler delegates that Java uses to call back into managed overrides, and it picks
 * a virtual or a nonvirtual JNI call depending on whether the instance is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Mapsforge.Android.Maps
{
	/// <summary>
	/// <para>Container for some possible debug settings. This class is mainly intended for library development. </para>
	/// </summary>
	/// <java-name>
	/// org/mapsforge/android/maps/DebugSettings
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("org/mapsforge/android/maps/DebugSettings", DoNotGenerateAcw=true)]
	public class DebugSettings : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// JNI field ID for drawTileCoordinates. It stays zero until the first get or set looks it
		/// up, then serves every instance, since field IDs belong to the class.
		/// </summary>
		static IntPtr drawTileCoordinates_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// java_class_handle is passed by ref so FindClass can keep the found class reference there
		/// for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/DebugSettings", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (DebugSettings);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected DebugSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr drawTileFrames_jfieldId;
		static IntPtr highlightWaterTiles_jfieldId;
		static IntPtr id_ctor_ZZZ;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='DebugSettings']/field[@name='drawTileCoordinates']"
		[Register ("drawTileCoordinates")]
		public bool DrawTileCoordinates {
			get {
				if (drawTileCoordinates_jfieldId == IntPtr.Zero)
					drawTileCoordinates_jfieldId = JNIEnv.GetFieldID (class_ref, "drawTileCoordinates", "Z");
				// Reads the field of this instance's Java object through Handle; the "Z" signature
				// used in GetFieldID must match the Java boolean field.
				return JNIEnv.GetBooleanField (Handle, drawTileCoordinates_jfieldId);
			}
			set {
				if (drawTileCoordinates_jfieldId == IntPtr.Zero)
					drawTileCoordinates_jfieldId = JNIEnv.GetFieldID (class_ref, "drawTileCoordinates", "Z");
				try {
					// Writes straight to the Java field; no copy is held on the managed side, so
					// the next get sees the new value.
					JNIEnv.SetField (Handle, drawTileCoordinates_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='DebugSettings']/field[@name='drawTileFrames']"
		[Register ("drawTileFrames")]
		public bool DrawTileFrames {
			get {
				if (drawTileFrames_jfieldId == IntPtr.Zero)
					drawTileFrames_jfieldId = JNIEnv.GetFieldID (class_ref, "drawTileFrames", "Z");
				return JNIEnv.GetBooleanField (Handle, drawTileFrames_jfieldId);
			}
			set {
				if (drawTileFrames_jfieldId == IntPtr.Zero)
					drawTileFrames_jfieldId = JNIEnv.GetFieldID (class_ref, "drawTileFrames", "Z");
				try {
					JNIEnv.SetField (Handle, drawTileFrames_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='DebugSettings']/field[@name='highlightWaterTiles']"
		[Register ("highlightWaterTiles")]
		public bool HighlightWaterTiles {
			get {
				if (highlightWaterTiles_jfieldId == IntPtr.Zero)
					highlightWaterTiles_jfieldId = JNIEnv.GetFieldID (class_ref, "highlightWaterTiles", "Z");
				return JNIEnv.GetBooleanField (Handle, highlightWaterTiles_jfieldId);
			}
			set {
				if (highlightWaterTiles_jfieldId == IntPtr.Zero)
					highlightWaterTiles_jfieldId = JNIEnv.GetFieldID (class_ref, "highlightWaterTiles", "Z");
				try {
					JNIEnv.SetField (Handle, highlightWaterTiles_jfieldId, value);
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// <para>An overlay class for a map view to display the current frames-per-second (FPS) rate. </para>
	/// </summary>
	/// <java-name>
	/// org/mapsforge/android/maps/FpsCounter
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("org/mapsforge/android/maps/FpsCounter", DoNotGenerateAcw=true)]
	public partial class FpsCounter : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/FpsCounter", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (FpsCounter);
			}
		}

		protected FpsCounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isShowFpsCounter;
#pragma warning disable 0169
		/// <summary>
		/// Creates, once, the delegate named in the Register attribute for isShowFpsCounter, so a
		/// call from Java reaches n_IsShowFpsCounter and from there any managed override.
		/// </summary>
		static Delegate GetIsShowFpsCounterHandler ()
		{
			if (cb_isShowFpsCounter == null)
				cb_isShowFpsCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowFpsCounter);
			return cb_isShowFpsCounter;
		}

		static bool n_IsShowFpsCounter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: native__this belongs to the incoming JNI call, so the wrapper found
			// or made here does not take ownership of it.
			FpsCounter __this = global::Java.Lang.Object.GetObject<FpsCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowFpsCounter;
		}
#pragma warning restore 0169

		static IntPtr id_isShowFpsCounter;
		/// <summary>
		/// <para>Returns whether the FPS rate is currently drawn.</para>
		/// </summary>
		/// <returns>
		/// <para>true if the FPS rate is drawn </para>
		/// </returns>
		/// <java-name>
		/// isShowFpsCounter
		/// </java-name>
		public virtual bool IsShowFpsCounter {
			[Register ("isShowFpsCounter", "()Z", "GetIsShowFpsCounterHandler")] get {
				if (id_isShowFpsCounter == IntPtr.Zero)
					id_isShowFpsCounter = JNIEnv.GetMethodID (class_ref, "isShowFpsCounter", "()Z");
				try {
					// When the instance is exactly FpsCounter, a normal virtual Java call is used.
					// A managed subclass instead calls the Java base method nonvirtually, because
					// a virtual call would dispatch back through n_IsShowFpsCounter to the
					// override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isShowFpsCounter);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowFpsCounter", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_setFpsCounter_Z;
#pragma warning disable 0169
		static Delegate GetSetFpsCounter_ZHandler ()
		{
			if (cb_setFpsCounter_Z == null)
				cb_setFpsCounter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFpsCounter_Z);
			return cb_setFpsCounter_Z;
		}

		static void n_SetFpsCounter_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			FpsCounter __this = global::Java.Lang.Object.GetObject<FpsCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFpsCounter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setFpsCounter with signature (Z)V: one boolean argument and no result.
		/// </summary>
		static IntPtr id_setFpsCounter_Z;
		[Register ("setFpsCounter", "(Z)V", "GetSetFpsCounter_ZHandler")]
		public virtual unsafe void SetFpsCounter (bool p0)
		{
			if (id_setFpsCounter_Z == IntPtr.Zero)
				id_setFpsCounter_Z = JNIEnv.GetMethodID (class_ref, "setFpsCounter", "(Z)V");
			try {
				// Uses the same dispatch rule as IsShowFpsCounter; JValue carries p0 to Java as
				// the boolean argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFpsCounter_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFpsCounter", "(Z)V"), new JValue (p0));
			} finally {
			}
		}
	}
}
