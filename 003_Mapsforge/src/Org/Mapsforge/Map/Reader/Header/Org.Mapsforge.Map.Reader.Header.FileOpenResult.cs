/*
 * Wraps the Java result of opening a map file: a static Success instance read from a Java static
 * field, plus an error message and a success flag reached through Java getter methods. Each getter
 * caches its method ID, calls Java virtually for this exact type and nonvirtually for C#
 * subclasses, and has a matching n_ callback so Java can reach a C# override. Strings cross the
 * boundary as local references, turned into .NET strings or created for Java on each call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Mapsforge.Map.Reader.Header
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.map.reader.header']/class[@name='FileOpenResult']"
	[global::Android.Runtime.Register ("org/mapsforge/map/reader/header/FileOpenResult", DoNotGenerateAcw=true)]
	public class FileOpenResult : global::Java.Lang.Object {
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr SUCCESS_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.map.reader.header']/class[@name='FileOpenResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Org.Mapsforge.Map.Reader.Header.FileOpenResult Success {
			// Reads the Java static field on each access rather than caching the object, so the
			// field ID is the only thing stored.
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lorg/mapsforge/map/reader/header/FileOpenResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
				// GetObject returns a C# wrapper for the Java object and, with TransferLocalRef,
				// takes over the local reference from GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.FileOpenResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/map/reader/header/FileOpenResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return typeof (FileOpenResult); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer sets who owns the handle.
		/// </summary>
		protected FileOpenResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader.header']/class[@name='FileOpenResult']/method[@name='getErrorMessage' and count(parameter)=0]"
		public virtual unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			get {
				if (id_getErrorMessage == IntPtr.Zero)
					id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");
				try {
					// In both branches the Java string comes back as a local reference that
					// GetString converts and then releases.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getErrorMessage;
		static IntPtr id_getErrorMessage;
#pragma warning disable 0169
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage == null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Map.Reader.Header.FileOpenResult __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.FileOpenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the C# result into a new Java string and hands its handle to Java as the
			// method's return value.
			return JNIEnv.NewString (__this.ErrorMessage);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.map.reader.header']/class[@name='FileOpenResult']/method[@name='isSuccess' and count(parameter)=0]"
		public virtual unsafe bool IsSuccess {
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				try {
					// The nonvirtual call for subclasses lets a C# override that calls base reach
					// Java's isSuccess instead of itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSuccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuccess", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isSuccess;
		static IntPtr id_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the C# peer without taking ownership of the handle, so the Java caller
			// keeps its reference.
			global::Org.Mapsforge.Map.Reader.Header.FileOpenResult __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Map.Reader.Header.FileOpenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSuccess;
			return __ret;
		}
#pragma warning restore 0169
	}

}
