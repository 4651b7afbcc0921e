using System;
using Android.Runtime;


namespace Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Line']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/rendertheme/renderinstruction/Line", DoNotGenerateAcw=true)]
	public sealed partial class Line : global::Java.Lang.Object, global::Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstruction {
		/// <summary>
		/// Cached class handle, filled in by the first class_ref access and reused on every later
		/// one.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base member so method lookups use this exact Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/rendertheme/renderinstruction/Line", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Line); }
		}

		/// <summary>
		/// Constructed only from an existing Java reference. Instances come from the Java side, not
		/// from managed code.
		/// </summary>
		internal Line (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_create_Ljava_lang_String_Lorg_xml_sax_Attributes_I;

		/// <summary>
		/// Static cache: every Line shares one Java class, so one method ID serves all instances.
		/// </summary>
		static IntPtr id_destroy;
		[Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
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
	}
}
