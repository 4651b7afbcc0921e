/*
 * Exposes the Java Line render instruction as a sealed managed class implementing
 * IRenderInstruction, forwarding each interface method to the Java object over JNI. The Java class
 * handle and each method ID are resolved on first use and kept in static fields shared by all Line
 * instances. Because Line is sealed, every call goes straight through CallVoidMethod, with no
 * check for a managed subclass.
 */
using System;
using Android.Runtime;


namespace Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Line']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/rendertheme/renderinstruction/Line", DoNotGenerateAcw=true)]
	public sealed partial class Line : global::Java.Lang.Object, global::Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstruction {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The FindClass overload that takes ref java_class_handle stores the class it resolves
		/// there, so later reads reuse it; new hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/rendertheme/renderinstruction/Line", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Line); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes ownership of
		/// it.
		/// </summary>
		internal Line (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_create_Ljava_lang_String_Lorg_xml_sax_Attributes_I;

		/// <summary>
		/// Static because every Line shares one Java class, and a method ID stays valid while that
		/// class is loaded.
		/// </summary>
		static IntPtr id_destroy;
		[Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
			// Zero means destroy has not been looked up yet; the first call fills the ID for all
			// instances.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			} finally {
			}
		}

		static IntPtr id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		static IntPtr id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		static IntPtr id_scaleStrokeWidth_F;
		static IntPtr id_scaleTextSize_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Line']/method[@name='renderNode' and count(parameter)=2]"
		[Register ("renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "")]
		public unsafe void RenderNode (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p1)
		{
			if (id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V");
			// The tag list becomes a local java.util.List reference, and the finally block deletes
			// it whether or not the Java call throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Line']/method[@name='renderWay' and count(parameter)=2]"
		[Register ("renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "")]
		public unsafe void RenderWay (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p1)
		{
			if (id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V");
			// Same conversion and cleanup as RenderNode, with its own cached renderWay method ID.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Line']/method[@name='scaleStrokeWidth' and count(parameter)=1]"
		[Register ("scaleStrokeWidth", "(F)V", "")]
		public unsafe void ScaleStrokeWidth (float p0)
		{
			// The float is forwarded unchanged: ScaleStrokeWidth(2f) calls Java scaleStrokeWidth
			// with 2.0.
			if (id_scaleStrokeWidth_F == IntPtr.Zero)
				id_scaleStrokeWidth_F = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(F)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_F, new JValue (p0));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Line']/method[@name='scaleTextSize' and count(parameter)=1]"
		[Register ("scaleTextSize", "(F)V", "")]
		public unsafe void ScaleTextSize (float p0)
		{
			// Looked up on the first call, then reused by all Line instances.
			if (id_scaleTextSize_F == IntPtr.Zero)
				id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_F, new JValue (p0));
			} finally {
			}
		}
	}
}
