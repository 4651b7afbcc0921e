/*
 * Exposes the Java render-theme interface to managed code in both directions. A Java object that
 * implements it is wrapped by IJobThemeInvoker, which checks the type, holds a global reference to
 * the object's concrete class and calls the getter on that class. When the interface is
 * implemented in managed code, the handler named in the interface's Register attribute points the
 * runtime at the invoker's n_GetRenderThemeAsStream, which reads the managed property and returns
 * it to Java as an InputStream.
 */
namespace Mapsforge.Android.Maps.MapGeneratorNs
{
	using System;
	using global::Android.Runtime;
	using System.IO;

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/interface[@name='JobTheme']"
	[Register ("org/mapsforge/android/maps/mapgenerator/JobTheme", "", "Mapsforge.Android.Maps.MapGeneratorNs.IJobThemeInvoker")]
	public partial interface IJobTheme : IJavaObject {

		/// <summary>
		/// The connector string names both the handler method and the invoker type and assembly, so
		/// the runtime looks for the handler on IJobThemeInvoker and not on the implementing class.
		/// </summary>
		global::System.IO.Stream RenderThemeAsStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/interface[@name='JobTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
			[Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler:Mapsforge.Android.Maps.MapGeneratorNs.IJobThemeInvoker, Mapsforge")] get;
		}
	}

	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/JobTheme", DoNotGenerateAcw=true)]
	internal class IJobThemeInvoker : global::Java.Lang.Object, Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme {
		/// <summary>
		/// Looked up once, when the type is initialised; it holds the interface class that Validate
		/// tests against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/JobTheme");
		IntPtr class_ref;

		public static new Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a non-matching object is rejected
		/// with an InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.mapsforge.android.maps.mapgenerator.JobTheme"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJobThemeInvoker); }
		}

		/// <summary>
		/// Takes a global reference to the object's concrete class, because the local reference
		/// from GetObjectClass is not meant to outlive the current native call. The local reference
		/// is then deleted. ThresholdClass and the method lookup both use this per-instance class.
		/// </summary>
		public IJobThemeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released once, and the field is set to zero so a
			// second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getRenderThemeAsStream;
		static Delegate GetGetRenderThemeAsStreamHandler ()
		{
			if (cb_getRenderThemeAsStream == null)
				cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderThemeAsStream);
			return cb_getRenderThemeAsStream;
		}

		/// <summary>
		/// Entered from Java when the interface is implemented in managed code; the managed Stream
		/// is wrapped as a Java InputStream and returned as a local reference.
		/// </summary>
		static IntPtr n_GetRenderThemeAsStream (IntPtr jnienv, IntPtr native__this)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
		}

		/// <summary>
		/// An instance field, not static, because the ID is looked up on this wrapper's concrete
		/// class and two wrappers can have different classes.
		/// </summary>
		IntPtr id_getRenderThemeAsStream;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator']/interface[@name='JobTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
		public unsafe global::System.IO.Stream RenderThemeAsStream {
			get {
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");

				// Always a virtual call, so Java picks the concrete implementation;
				// TransferLocalRef gives the returned local reference to the Stream wrapper.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
