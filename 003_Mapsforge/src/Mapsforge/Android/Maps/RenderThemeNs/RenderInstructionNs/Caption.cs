/*
 * Binds the Java render instruction Caption so .NET code can destroy it, ask it to render for a
 * node or a way through an IRenderCallback, and scale its stroke width or text size. Every method
 * follows one sequence: look up the method ID against the Caption class if the static cache is
 * still zero, convert any arguments, then invoke the Java method on Handle. For the render calls,
 * the tag list is turned into a short-lived Java list whose local reference is deleted in finally.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Mapsforge.Android.Maps.RenderThemeNs;
using System;

namespace Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Caption']"
	[global::Android.Runtime.Register("org/mapsforge/android/maps/rendertheme/renderinstruction/Caption", DoNotGenerateAcw = true)]
	public sealed partial class Caption : Java.Lang.Object, IRenderInstruction
	{
		/// <summary>
		/// Cache for the Caption class reference, filled by FindClass the first time class_ref is
		/// read.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("org/mapsforge/android/maps/rendertheme/renderinstruction/Caption", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(Caption); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		internal Caption(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_create_Ljava_lang_String_Lorg_xml_sax_Attributes_;
		/// <summary>
		/// Stays zero until Destroy first runs; after that the same ID is reused by every Caption.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Caption']/method[@name='destroy' and count(parameter)=0]"
		[Register("destroy", "()V", "")]
		public void Destroy()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");
			try
			{
				// No arguments are passed, so no temporary references need cleaning up.
				JNIEnv.CallVoidMethod(Handle, id_destroy);
			}
			finally
			{
			}
		}

		/// <summary>
		/// These IDs are static because they are always looked up from the Caption class itself,
		/// not from a per-object class.
		/// </summary>
		static IntPtr id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		static IntPtr id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		static IntPtr id_scaleStrokeWidth_F;
		static IntPtr id_scaleTextSize_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Caption']/method[@name='renderNode' and count(parameter)=2]"
		[Register("renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "")]
		public unsafe void RenderNode(global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p1)
		{
			if (id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V");
			// The tag list is converted into a Java list reference that only this call needs.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle(p1);
			try
			{
				// The callback object is passed as its Java handle next to the converted list.
				JNIEnv.CallVoidMethod(Handle, id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_, new JValue(p0), new JValue(native_p1));
			}
			finally
			{
				// Deleting in finally keeps the temporary list reference from leaking when the
				// Java method throws.
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Caption']/method[@name='renderWay' and count(parameter)=2]"
		[Register("renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "")]
		public unsafe void RenderWay(global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, global::System.Collections.Generic.IList<global::Org.Mapsforge.Core.Tag> p1)
		{
			if (id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V");
			// Same conversion as in RenderNode, for the way variant of the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle(p1);
			try
			{
				JNIEnv.CallVoidMethod(Handle, id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_, new JValue(p0), new JValue(native_p1));
			}
			finally
			{
				// Released whether or not renderWay completes normally.
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Caption']/method[@name='scaleStrokeWidth' and count(parameter)=1]"
		[Register("scaleStrokeWidth", "(F)V", "")]
		public unsafe void ScaleStrokeWidth(float p0)
		{
			if (id_scaleStrokeWidth_F == IntPtr.Zero)
				id_scaleStrokeWidth_F = JNIEnv.GetMethodID(class_ref, "scaleStrokeWidth", "(F)V");
			try
			{
				// The single float goes through JValue as a Java float, as the (F)V signature
				// requires.
				JNIEnv.CallVoidMethod(Handle, id_scaleStrokeWidth_F, new JValue(p0));
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Caption']/method[@name='scaleTextSize' and count(parameter)=1]"
		[Register("scaleTextSize", "(F)V", "")]
		public unsafe void ScaleTextSize(float p0)
		{
			if (id_scaleTextSize_F == IntPtr.Zero)
				id_scaleTextSize_F = JNIEnv.GetMethodID(class_ref, "scaleTextSize", "(F)V");
			try
			{
				// Same single-float call shape as ScaleStrokeWidth, here for scaleTextSize.
				JNIEnv.CallVoidMethod(Handle, id_scaleTextSize_F, new JValue(p0));
			}
			finally
			{
			}
		}
	}
}
