using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.IO;
using Java.Interop;
using Java.Util.Regex;
using Mapsforge.Android.Maps.RenderThemeNs;
using System;

namespace Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Area']"
	[global::Android.Runtime.Register("org/mapsforge/android/maps/rendertheme/renderinstruction/Area", DoNotGenerateAcw = true)]
	public sealed partial class Area : Java.Lang.Object, IRenderInstruction
	{
		/// <summary>
		/// Class handle cache that FindClass fills on the first class_ref read.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("org/mapsforge/android/maps/rendertheme/renderinstruction/Area", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(Area); }
		}

		internal Area(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Only the IDs stored in these fields are declared here; destroy is the only one looked up
		/// and called in this class.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_Lorg_xml_sax_Attributes_I;
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/class[@name='Area']/method[@name='destroy' and count(parameter)=0]"
		[Register("destroy", "()V", "")]
		public void Destroy()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");
			try
			{
				JNIEnv.CallVoidMethod(Handle, id_destroy);
			}
			finally
			{
			}
		}

		static IntPtr id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		static IntPtr id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		static IntPtr id_scaleStrokeWidth_F;
		static IntPtr id_scaleTextSize_F;
	}
}
