/*
 * Connects the Java render-instruction interface to .NET in both directions. Managed code that
 * holds a Java object implementing the interface calls it through IRenderInstructionInvoker. The
 * invoker checks the handle's Java type, keeps a global reference to the object's concrete Java
 * class, looks up each Java method ID on first use and forwards the call over JNI. In the other
 * direction, the connector strings in the interface's Register attributes name the invoker's
 * static Get…Handler methods. Each of these builds and caches a delegate around an n_ method,
 * which turns raw JNI handles into managed objects and calls the matching interface member. Tag
 * lists cross the boundary as java.util.List references converted by JavaList.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Mapsforge.Core;


namespace Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs
{
	/// <summary>
	///  Interface for all RenderInstructions
	/// </summary>
	[Register("org/mapsforge/android/maps/rendertheme/renderinstruction/RenderInstruction", "", "Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker")]
	public interface IRenderInstruction : IJavaObject, IDisposable
	{
		/// <summary>
		/// Destroys this RenderInstruction, freeing all used resources.
		/// </summary>
		[Register("destroy", "()V", "GetDestroyHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
		void Destroy();

		/// <summary>
		/// Renders a node
		/// </summary>
		/// <param name="p0">the RenderCallback to render onto</param>
		/// <param name="p1">the tags of the node</param>
		[Register("renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "GetRenderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_Handler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
		void RenderNode(IRenderCallback p0, IList<Tag> p1);

		/// <summary>
		/// Renders a way
		/// </summary>
		/// <param name="p0">the RenderCallback to render onto</param>
		/// <param name="p1">the tags of the way</param>
		[Register("renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "GetRenderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_Handler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
		void RenderWay(IRenderCallback p0, IList<Tag> p1);

		/// <summary>
		/// scales stroke width like line width.
		/// </summary>
		/// <param name="p0">scale factor value to scale</param>
		[Register("scaleStrokeWidth", "(F)V", "GetScaleStrokeWidth_FHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
		void ScaleStrokeWidth(float p0);

		/// <summary>
		/// scales the text size, by the given factor.
		/// </summary>
		/// <param name="p0">the scale factor to scale</param>
		[Register("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
		void ScaleTextSize(float p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme.renderinstruction']/interface[@name='RenderInstruction']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/rendertheme/renderinstruction/RenderInstruction", DoNotGenerateAcw=true)]
	internal partial class IRenderInstructionInvoker : global::Java.Lang.Object, IRenderInstruction {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface class.
		/// Every method ID below is looked up against it, and Dispose releases it and sets it back
		/// to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once when the invoker type is initialized; Validate tests each incoming handle
		/// against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/android/maps/rendertheme/renderinstruction/RenderInstruction");

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle of the wrong Java
		/// type throws InvalidCastException before the base wrapper is set up.
		/// </summary>
		public IRenderInstructionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global reference that lasts as long as the invoker, and the
			// local one is deleted at once so the local reference table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the cached concrete class; after Dispose this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref;  }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderInstructionInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to an IRenderInstruction through the runtime's object lookup; transfer
		/// decides whether the returned wrapper takes over the reference.
		/// </summary>
		public static IRenderInstruction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRenderInstruction> (handle, transfer);
		}

		/// <summary>
		/// Example: a handle to a java.lang.String fails IsInstanceOf and throws with both class
		/// names in the message, while a handle to any implementing Java object is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.android.maps.rendertheme.renderinstruction.RenderInstruction"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposes the object handle. Because
		/// class_ref is zeroed after the guard, a second Dispose does not delete the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static, so one delegate for Java-to-managed destroy calls serves all invokers; it stays
		/// null until GetDestroyHandler first runs.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on IRenderInstruction.Destroy, which is how the runtime
		/// obtains the callback for Java calls into managed implementations.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java calls arrive here with the JNI environment and the Java object. The object is
		/// wrapped with DoNotTransfer, so the caller's reference is left alone, and Destroy runs on
		/// whichever managed object the lookup returns.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			IRenderInstruction __this = global::Java.Lang.Object.GetObject<IRenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static, because each invoker may wrap a different concrete
		/// class and a method ID belongs to the class it was looked up in; zero means not yet
		/// looked up.
		/// </summary>
		IntPtr id_destroy;
		public unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// CallVoidMethod dispatches virtually, so the concrete Java class's destroy runs.
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

		static Delegate cb_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, shared delegate pattern as GetDestroyHandler, here for the renderNode
		/// callback.
		/// </summary>
		static Delegate GetRenderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_Handler ()
		{
			if (cb_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == null)
				cb_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_);
			return cb_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		}

		/// <summary>
		/// Every argument is wrapped with DoNotTransfer, because these references belong to the JNI
		/// frame and are zaldenia by Java after the call returns.
		/// </summary>
		static void n_RenderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRenderInstruction __this = global::Java.Lang.Object.GetObject<IRenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle turns the java.util.List handle into the IList<Tag> that the managed
			// RenderNode expects.
			IList<global::Org.Mapsforge.Core.Tag> p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderNode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		public unsafe void RenderNode (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, IList<global::Org.Mapsforge.Core.Tag> p1)
		{
			// The renderNode method ID is resolved on the first call and reused for later calls on
			// this invoker.
			if (id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == IntPtr.Zero)
				id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V");
			// The managed tag list must become a Java list before the call; ToLocalJniHandle
			// yields a local reference that is valid only within the current JNI frame.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			JNIEnv.CallVoidMethod  (Handle, id_renderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			// Deleting the local reference right after the call keeps repeated rendering calls in
			// one frame from exhausting the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRenderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_Handler ()
		{
			if (cb_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == null)
				cb_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_);
			return cb_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		}

		/// <summary>
		/// Mirrors the renderNode callback: both arguments are wrapped without transferring
		/// ownership before RenderWay runs.
		/// </summary>
		static void n_RenderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRenderInstruction __this = global::Java.Lang.Object.GetObject<IRenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0 = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<global::Org.Mapsforge.Core.Tag> p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RenderWay (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_;
		/// <summary>
		/// Same conversion and cleanup as RenderNode, aimed at the Java renderWay method, whose
		/// method ID is cached separately.
		/// </summary>
		public unsafe void RenderWay (global::Mapsforge.Android.Maps.RenderThemeNs.IRenderCallback p0, IList<global::Org.Mapsforge.Core.Tag> p1)
		{
			if (id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ == IntPtr.Zero)
				id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V");
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Mapsforge.Core.Tag>.ToLocalJniHandle (p1);
			JNIEnv.CallVoidMethod  (Handle, id_renderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_scaleStrokeWidth_F;
#pragma warning disable 0169
		static Delegate GetScaleStrokeWidth_FHandler ()
		{
			if (cb_scaleStrokeWidth_F == null)
				cb_scaleStrokeWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleStrokeWidth_F);
			return cb_scaleStrokeWidth_F;
		}

		/// <summary>
		/// The float arrives as a plain value, so only the target object needs wrapping.
		/// </summary>
		static void n_ScaleStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			IRenderInstruction __this = global::Java.Lang.Object.GetObject<IRenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStrokeWidth (p0);
		}
#pragma warning restore 0169

		IntPtr id_scaleStrokeWidth_F;
		public unsafe void ScaleStrokeWidth (float p0)
		{
			if (id_scaleStrokeWidth_F == IntPtr.Zero)
				id_scaleStrokeWidth_F = JNIEnv.GetMethodID (class_ref, "scaleStrokeWidth", "(F)V");
			// The float passes through JValue unchanged; for example, ScaleStrokeWidth(1.5f) calls
			// Java scaleStrokeWidth with 1.5.
			JNIEnv.CallVoidMethod  (Handle, id_scaleStrokeWidth_F, new JValue (p0));
		}

		static Delegate cb_scaleTextSize_F;
#pragma warning disable 0169
		static Delegate GetScaleTextSize_FHandler ()
		{
			if (cb_scaleTextSize_F == null)
				cb_scaleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleTextSize_F);
			return cb_scaleTextSize_F;
		}

		static void n_ScaleTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			IRenderInstruction __this = global::Java.Lang.Object.GetObject<IRenderInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleTextSize (p0);
		}
#pragma warning restore 0169

		IntPtr id_scaleTextSize_F;
		public unsafe void ScaleTextSize (float p0)
		{
			// The scaleTextSize method ID is looked up against class_ref on first use, and the
			// factor is then forwarded as in ScaleStrokeWidth.
			if (id_scaleTextSize_F == IntPtr.Zero)
				id_scaleTextSize_F = JNIEnv.GetMethodID (class_ref, "scaleTextSize", "(F)V");
			JNIEnv.CallVoidMethod  (Handle, id_scaleTextSize_F, new JValue (p0));
		}

	}
}
