/*
 * Binds the Java RenderTheme class so managed code can read its level count and map background,
 * match nodes and ways against it, rescale it and destroy it. Each member caches its JNI method ID
 * in a static field on first use. It then makes a virtual call when the object is exactly
 * RenderTheme, or a nonvirtual call against RenderTheme's Java class when the object is a managed
 * subclass. Because the class is not sealed and its members are virtual, each Get…Handler named in
 * a Register attribute lazily builds a cached delegate around an n_ method. Java calls that n_
 * method to reach the managed member. Tag lists cross as java.util.List local references freed in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.IO;

namespace Mapsforge.Android.Maps.RenderThemeNs {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/class[@name='RenderTheme']"
	[global::Android.Runtime.Register("org/mapsforge/android/maps/rendertheme/RenderTheme", DoNotGenerateAcw=true)]
	public partial class RenderTheme : global::Java.Lang.Object {
		/// <summary>
		/// Filled by the FindClass call in class_ref on first access and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Protected, so subclasses can wrap an existing Java reference; transfer decides whether
		/// the wrapper takes ownership.
		/// </summary>
		protected RenderTheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		internal static IntPtr class_ref { 
			get { return JNIEnv.FindClass ("org/mapsforge/android/maps/rendertheme/RenderTheme", ref java_class_handle); } 
		}

		/// <summary>
		/// RenderTheme's own Java class; every nonvirtual branch below looks up and calls methods
		/// through it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value: equality means the object is exactly
		/// RenderTheme, and anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RenderTheme); }
		}

	
		/// <summary>
		/// Static delegate shared by all instances, null until GetGetLevelsHandler first runs.
		/// </summary>
		static Delegate cb_getLevels;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Levels names this method, so the runtime can obtain the
		/// callback that routes Java getLevels calls into managed code.
		/// </summary>
		static Delegate GetGetLevelsHandler ()
		{
			if (cb_getLevels == null)
				cb_getLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevels);
			return cb_getLevels;
		}

		/// <summary>
		/// Wraps the Java object without taking over its reference and returns the managed Levels
		/// value, so a managed override's result is what Java receives.
		/// </summary>
		static int n_GetLevels (IntPtr jnienv, IntPtr native__this)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Levels;
		}
#pragma warning restore 0169

		static IntPtr id_getLevels;
		public virtual unsafe int Levels {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/class[@name='RenderTheme']/method[@name='getLevels' and count(parameter)=0]"
			[Register ("getLevels", "()I", "GetGetLevelsHandler")]
			get {
				// The cached ID is looked up against RenderTheme's class and is used only by the
				// virtual branch.
				if (id_getLevels == IntPtr.Zero)
					id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()I");
				try {

					// Example: for a plain RenderTheme the types match and getLevels is called
					// virtually. For a managed subclass whose override calls base.Levels, the
					// nonvirtual call runs RenderTheme's Java getLevels directly, since a virtual
					// call could route back through n_GetLevels into the override. The nonvirtual
					// branch looks its method ID up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLevels);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevels", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static delegate for Java getMapBackground calls, created on demand.
		/// </summary>
		static Delegate cb_getMapBackground;
#pragma warning disable 0169
		static Delegate GetGetMapBackgroundHandler ()
		{
			if (cb_getMapBackground == null)
				cb_getMapBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapBackground);
			return cb_getMapBackground;
		}

		/// <summary>
		/// Java calls to getMapBackground on a managed object arrive here and receive the managed
		/// MapBackground value.
		/// </summary>
		static int n_GetMapBackground (IntPtr jnienv, IntPtr native__this)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapBackground;
		}
#pragma warning restore 0169

		static IntPtr id_getMapBackground;
		public virtual unsafe int MapBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/class[@name='RenderTheme']/method[@name='getMapBackground' and count(parameter)=0]"
			[Register ("getMapBackground", "()I", "GetGetMapBackgroundHandler")]
			get {
				// The int from getMapBackground is returned unchanged; this property gives it no
				// meaning of its own.
				if (id_getMapBackground == IntPtr.Zero)
					id_getMapBackground = JNIEnv.GetMethodID (class_ref, "getMapBackground", "()I");
				try {

					// Same virtual-or-nonvirtual choice as Levels.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMapBackground);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapBackground", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Lets a Java destroy call reach a managed override of Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/class[@name='RenderTheme']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// destroy takes and returns nothing, so beyond the dispatch choice there is no
			// marshalling.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				// A subclass override that calls base.Destroy takes the nonvirtual branch, so
				// RenderTheme's Java destroy runs instead of looping back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// The trailing B in the name and signature is a Java byte parameter, carried here as
		/// sbyte.
		/// </summary>
		static Delegate cb_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
#pragma warning disable 0169
		static Delegate GetMatchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_BHandler ()
		{
			if (cb_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B == null)
				cb_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, sbyte>) n_MatchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B);
			return cb_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
		}

		/// <summary>
		/// The callback and tag list are wrapped with DoNotTransfer, and the byte arrives as sbyte
		/// before MatchClosedWay runs on the managed object.
		/// </summary>
		static void n_MatchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, sbyte p2)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<global::Org.Mapsforge.Core.Tag> p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MatchClosedWay (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
		[Register ("matchClosedWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V", "GetMatchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_BHandler")]
		public virtual unsafe void MatchClosedWay (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, IList<global::Org.Mapsforge.Core.Tag> p1, sbyte p2)
		{
			if (id_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B == IntPtr.Zero)
				id_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B = JNIEnv.GetMethodID (class_ref, "matchClosedWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V");
			// The tag list is converted to a Java list held as a local reference, which exists
			// only until the finally block deletes it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			try {
				// p2 travels as a Java byte; sbyte has the same signed 8-bit range, so values such
				// as -3 or 120 arrive unchanged.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_matchClosedWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchClosedWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Freeing the local reference here, even if the Java call throws, keeps repeated
				// matching calls from exhausting the local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
#pragma warning disable 0169
		static Delegate GetMatchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_BHandler ()
		{
			if (cb_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B == null)
				cb_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, sbyte>) n_MatchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B);
			return cb_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
		}

		/// <summary>
		/// Mirror of the closed-way callback, ending in MatchLinearWay.
		/// </summary>
		static void n_MatchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, sbyte p2)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<global::Org.Mapsforge.Core.Tag> p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MatchLinearWay (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
		[Register ("matchLinearWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V", "GetMatchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_BHandler")]
		public virtual unsafe void MatchLinearWay (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, IList<global::Org.Mapsforge.Core.Tag> p1, sbyte p2)
		{
			// Linear and closed ways use separate Java methods and separately cached method IDs,
			// but convert and free the tag list the same way.
			if (id_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B == IntPtr.Zero)
				id_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B = JNIEnv.GetMethodID (class_ref, "matchLinearWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V");
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_matchLinearWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchLinearWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
#pragma warning disable 0169
		static Delegate GetMatchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_BHandler ()
		{
			if (cb_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B == null)
				cb_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, sbyte>) n_MatchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B);
			return cb_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
		}

		/// <summary>
		/// Node callback with the same wrapping as the way callbacks, ending in MatchNode.
		/// </summary>
		static void n_MatchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, sbyte p2)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<global::Org.Mapsforge.Core.Tag> p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MatchNode (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B;
		[Register ("matchNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V", "GetMatchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_BHandler")]
		public virtual unsafe void MatchNode (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, IList<global::Org.Mapsforge.Core.Tag> p1, sbyte p2)
		{
			if (id_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B == IntPtr.Zero)
				id_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B = JNIEnv.GetMethodID (class_ref, "matchNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V");
			// Nodes follow the same list conversion, byte argument and dispatch choice as the way
			// methods.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_matchNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_B, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matchNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;B)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static delegate for Java scaleStrokeWidth calls, built by the handler below on first
		/// request.
		/// </summary>
		static Delegate cb_scaleStrokeWidth_F;
#pragma warning disable 0169
		static Delegate GetScaleStrokeWidth_FHandler ()
		{
			if (cb_scaleStrokeWidth_F == null)
				cb_scaleStrokeWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleStrokeWidth_F);
			return cb_scaleStrokeWidth_F;
		}

		/// <summary>
		/// Routes Java scaleStrokeWidth calls to the managed ScaleStrokeWidth with the float
		/// unchanged.
		/// </summary>
		static void n_ScaleStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0);
		}
#pragma warning restore 0169

		static IntPtr id_scaleStrokeWidth_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/class[@name='RenderTheme']/method[@name='scaleStrokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("scaleStrokeWidth", "(F)V", "GetScaleStrokeWidth_FHandler")]
		public virtual unsafe void ScaleStrokeWidth (float p0)
		{
			if (id_scaleStrokeWidth_F == IntPtr.Zero)
				id_scaleStrokeWidth_F = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(F)V");
			try {

				// Example: ScaleStrokeWidth(2f) on a plain RenderTheme calls scaleStrokeWidth
				// virtually with 2.0, while a managed subclass goes to RenderTheme's Java
				// implementation instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_F, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleStrokeWidth", "(F)V"), new JValue (p0));
			} finally {
			}
		}
		
		static Delegate cb_scaleTextSize_F;
#pragma warning disable 0169
		static Delegate GetScaleTextSize_FHandler ()
		{
			if (cb_scaleTextSize_F == null)
				cb_scaleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleTextSize_F);
			return cb_scaleTextSize_F;
		}

		/// <summary>
		/// Routes Java scaleTextSize calls to the managed ScaleTextSize.
		/// </summary>
		static void n_ScaleTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			RenderTheme __this = global::Java.Lang.Object.GetObject<RenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_scaleTextSize_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/class[@name='RenderTheme']/method[@name='scaleTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler")]
		public virtual unsafe void ScaleTextSize (float p0)
		{
			// Looked up once, like every other cached ID in this class, and read only by the
			// virtual branch.
			if (id_scaleTextSize_F == IntPtr.Zero)
				id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
			try {

				// Same dispatch choice as ScaleStrokeWidth, applied to the text-size factor.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_F, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleTextSize", "(F)V"), new JValue (p0));
			} finally {
			}
		}
		
	}

}
