/*
 * Wraps a Java enum of render themes so .NET code can read a constant as a stream, look constants
 * up by name, list them all and reach the OSMARENDER constant. Each member looks up its JNI method
 * or field ID once, keeps it in a static field, and then calls into the Java class found through
 * class_ref. Managed code never builds instances itself. They come back from JNI calls as local
 * references, and ownership of each reference passes to the wrapper that is returned.
 */
using Android.Runtime;
using Java.Interop;
using Mapsforge.Android.Maps.MapGeneratorNs;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Mapsforge.Android.Maps.RenderThemeNs
{
	[global::Android.Runtime.Register("org/mapsforge/android/maps/rendertheme/InternalRenderTheme", DoNotGenerateAcw = true)]
	public sealed class InternalRenderTheme : global::Java.Lang.Enum, IJobTheme, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills in the first time class_ref is read,
		/// and reuses after that; new hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("org/mapsforge/android/maps/rendertheme/InternalRenderTheme", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(InternalRenderTheme); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer says whether this wrapper now owns it.
		/// </summary>
		internal InternalRenderTheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID. IntPtr.Zero means it has not been looked up yet, so only the first
		/// read of the property pays for GetMethodID.
		/// </summary>
		static IntPtr id_getRenderThemeAsStream;
		public System.IO.Stream RenderThemeAsStream
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/enum[@name='InternalRenderTheme']/method[@name='getRenderThemeAsStream' and count(parameter)=0]"
			[Register("getRenderThemeAsStream", "()Ljava/io/InputStream;", "GetGetRenderThemeAsStreamHandler")]
			get
			{
				if (id_getRenderThemeAsStream == IntPtr.Zero)
					id_getRenderThemeAsStream = JNIEnv.GetMethodID(class_ref, "getRenderThemeAsStream", "()Ljava/io/InputStream;");
				try
				{
					// The call returns a local reference to a java.io.InputStream.
					// TransferLocalRef hands that reference to the .NET Stream wrapper, so it is
					// released through the wrapper and not here.
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getRenderThemeAsStream), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/enum[@name='InternalRenderTheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("valueOf", "(Ljava/lang/String;)Lorg/mapsforge/android/maps/rendertheme/InternalRenderTheme;", "")]
		public static new InternalRenderTheme ValueOf(string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lorg/mapsforge/android/maps/rendertheme/InternalRenderTheme;");
			// The argument becomes a Java string that is zaldenia in finally, even if valueOf throws
			// for a name with no matching constant.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// The matching constant comes back as a local reference, and GetObject hands it to
				// the managed wrapper it returns.
				return global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.RenderThemeNs.InternalRenderTheme>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr OSMARENDER_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/enum[@name='InternalRenderTheme']/field[@name='OSMARENDER']"
		[Register("OSMARENDER")]
		public static InternalRenderTheme Osmarender
		{
			get
			{
				if (OSMARENDER_jfieldId == IntPtr.Zero)
					OSMARENDER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OSMARENDER", "Lorg/mapsforge/android/maps/rendertheme/InternalRenderTheme;");
				// The static field is read again on every access, so each call yields a new local
				// reference for GetObject to take over.
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, OSMARENDER_jfieldId);
				return global::Java.Lang.Object.GetObject<Mapsforge.Android.Maps.RenderThemeNs.InternalRenderTheme>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps.rendertheme']/enum[@name='InternalRenderTheme']/method[@name='values' and count(parameter)=0]"
		[Register("values", "()[Lorg/mapsforge/android/maps/rendertheme/InternalRenderTheme;", "")]
		public static new InternalRenderTheme[] Values()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lorg/mapsforge/android/maps/rendertheme/InternalRenderTheme;");
			try
			{
				// GetArray copies the Java array into a managed InternalRenderTheme[]. With
				// TransferLocalRef it also takes over the array reference returned by values().
				return (InternalRenderTheme[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(InternalRenderTheme));
			}
			finally
			{
			}
		}

	}
}
