/*
 * Wraps the Java key/value tag class, reading and writing its two public string fields directly
 * over JNI rather than through Java methods. Each accessor looks up its field ID once, keeps it in
 * a static, and converts between Java and .NET strings on every access, so each read returns the
 * Java object's current field value.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Mapsforge.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tag']"
	[global::Android.Runtime.Register ("org/mapsforge/core/Tag", DoNotGenerateAcw=true)]
	public class Tag : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr key_jfieldId;
		static IntPtr value_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tag']/field[@name='key']"
		[Register ("key")]
		public string Key {
			get {
				// The getter and the setter test the same static, so whichever runs first does the
				// lookup and the other reuses the ID.
				if (key_jfieldId == IntPtr.Zero)
					key_jfieldId = JNIEnv.GetFieldID (class_ref, "key", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, key_jfieldId);
				// TransferLocalRef lets GetString release the local reference once the text is
				// copied into a .NET string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (key_jfieldId == IntPtr.Zero)
					key_jfieldId = JNIEnv.GetFieldID (class_ref, "key", "Ljava/lang/String;");
				// NewString makes a Java string held by a local reference; the finally block
				// deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, key_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tag']/field[@name='value']"
		[Register ("value")]
		public string Value {
			get {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, value_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, value_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/Tag", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return typeof (Tag); }
		}

		/// <summary>
		/// Wraps an existing Java Tag reference; transfer says how ownership of that handle passes
		/// to this object.
		/// </summary>
		protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
