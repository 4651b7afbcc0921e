using System;
using Android.Runtime;

namespace Mapsforge.Android
{
	/// <summary>
	/// <para>Class with static utility functions for Android apps. </para>
	/// </summary>
	/// <java-name>
	/// org/mapsforge/android/AndroidUtils
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("org/mapsforge/android/AndroidUtils", DoNotGenerateAcw=true)]
	public sealed class AndroidUtils : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this in on the first access to class_ref, so later accesses reuse the
		/// same class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/AndroidUtils", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (AndroidUtils);
			}
		}

		/// <summary>
		/// Only reachable from within this assembly. Instances come from existing Java references,
		/// not from managed construction.
		/// </summary>
		internal AndroidUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_applicationRunsOnAndroidEmulator;
		/// <summary>
		/// <para>Returns true if this app is running on an Android emulator.</para>
		/// </summary>
		/// <returns>
		/// <para>true if the app is running on an emulator </para>
		/// </returns>
		/// <java-name>
		/// applicationRunsOnAndroidEmulator
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("applicationRunsOnAndroidEmulator", "()Z", "")]
		public static bool ApplicationRunsOnAndroidEmulator ()
		{
			// The method ID is looked up on the first call and then reused from the static field.
			// The "()Z" signature must match the Java method exactly (no arguments, boolean
			// result), or the lookup fails.
			if (id_applicationRunsOnAndroidEmulator == IntPtr.Zero)
				id_applicationRunsOnAndroidEmulator = JNIEnv.GetStaticMethodID (class_ref, "applicationRunsOnAndroidEmulator", "()Z");
			try {

				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_applicationRunsOnAndroidEmulator);
			} finally {
			}
		}

		static IntPtr id_currentThreadIsUiThread;
		/// <summary>
		/// <para>Returns true if the current thread is an UI thread.</para>
		/// </summary>
		/// <returns>
		/// <para>true if the current thread is an UI thread</para>
		/// </returns>
		/// <java-name>
		/// currentThreadIsUiThread
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("currentThreadIsUiThread", "()Z", "")]
		public static bool CurrentThreadIsUiThread ()
		{
			if (id_currentThreadIsUiThread == IntPtr.Zero)
				id_currentThreadIsUiThread = JNIEnv.GetStaticMethodID (class_ref, "currentThreadIsUiThread", "()Z");
			try {

				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_currentThreadIsUiThread);
			} finally {
			}
		}
	}
}
