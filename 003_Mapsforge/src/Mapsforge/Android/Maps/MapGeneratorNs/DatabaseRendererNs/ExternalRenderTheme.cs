/*
 * Exposes a Java render-theme object to managed code and lets a managed subclass supply the theme
 * stream back to Java. Reading RenderThemeAsStream calls the Java getter and wraps the returned
 * InputStream as a .NET Stream. When Java calls the getter on an object backed by a managed
 * subclass, the registered handler routes into n_GetRenderThemeAsStream, which reads the managed
 * property and wraps the Stream as a Java InputStream. The class handle and the method ID are
 * looked up once and kept in static fields.
 */
namespace Mapsforge.Android.Maps.MapGeneratorNs.DatabaseRendererNs
{
	using System;
	using global::Android.Runtime;
	using System.IO;
	
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator.databaserenderer']/class[@name='ExternalRenderTheme']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/mapgenerator/databaserenderer/ExternalRenderTheme", DoNotGenerateAcw=true)]
	public class ExternalRenderTheme : global::Java.Lang.Object, Mapsforge.Android.Maps.MapGeneratorNs.IJobTheme {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle through the ref argument,
				// so only the first read does a lookup and later reads return the stored handle.
				return JNIEnv.FindClass ("org/mapsforge/android/maps/mapgenerator/databaserenderer/ExternalRenderTheme", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExternalRenderTheme); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected ExternalRenderTheme (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		static IntPtr id_ctor_Ljava_io_File_;
#pragma warning restore 0169

		static Delegate cb_getRenderThemeAsStream;
		/// <summary>
		/// Builds the callback delegate once and reuses it; the Register attribute on
		/// RenderThemeAsStream names this method so the runtime can bind the Java getter to
		/// n_GetRenderThemeAsStream.
		/// </summary>
		static Delegate GetGetRenderThemeAsStreamHandler ()
		{
			if (cb_getRenderThemeAsStream == null)
				cb_getRenderThemeAsStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderThemeAsStream);
			return cb_getRenderThemeAsStream;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer is used because the reference to this object belongs to
		/// the JNI call, not to the managed wrapper.
		/// </summary>
		static IntPtr n_GetRenderThemeAsStream (IntPtr jnienv, IntPtr native__this)
		{
			Mapsforge.Android.Maps.MapGeneratorNs.DatabaseRendererNs.ExternalRenderTheme __this = global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.MapGeneratorNs.DatabaseRendererNs.ExternalRenderTheme> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RenderThemeAsStream);
		}

#pragma warning disable 0169
		static IntPtr id_getRenderThemeAsStream;
#pragma warning restore 0169

		public virtual unsafe global::System.IO.Stream RenderThemeAsStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.mapgenerator.databaserenderer']/class[@name='ExternalRenderTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
			[Register ("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
			get {
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID (class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");

				try {
					// A wrapper of exactly this type calls Java virtually; a managed subclass
					// instead calls this class's Java method non-virtually, so a base call from an
					// override does not bounce back through Java into the same override.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderThemeAsStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
