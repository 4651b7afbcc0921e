/*
 * Wraps three Java classes from org.mapsforge.android.maps as managed types that hold Java
 * objects: a map view position, the map zoom controls, and the zoom controls' nested hide handler
 * and zoom-in/zoom-out click listeners. Each Java-backed property and method works in two
 * directions. A managed call looks up a JNI method ID on first use, caches it, and calls into Java
 * through the object's Handle. In the other direction, the Register attribute names a static
 * Get…Handler; it builds an n_… delegate once, which finds the managed wrapper for Java's this
 * pointer and forwards to the virtual member. Class handles, method IDs and delegates are static
 * fields, filled lazily and shared by all instances of a type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mapsforge.Android.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapViewPosition']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapViewPosition", DoNotGenerateAcw=true)]
	public partial class MapViewPosition : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class reference for MapViewPosition. JNIEnv.FindClass fills it through the
		/// ref argument on the first lookup, so later reads of class_ref reuse the stored handle
		/// instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether the new
		/// wrapper takes over the JNI reference passed in javaReference or only borrows it.
		/// </summary>
		protected MapViewPosition (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class for MapViewPosition. Every method ID lookup in this class goes
		/// through this property, either directly or via ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/MapViewPosition", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType together let each member tell whether the instance is
		/// exactly this bound type or a managed subclass. That answer decides between a virtual and
		/// a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapViewPosition); }
		}

		/// <summary>
		/// Delegate built by GetIsValidHandler on the first request. Keeping it in a static field
		/// means it is created once and stays referenced while Java may call it.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on IsValid. When a managed subclass is
		/// registered with Java, the runtime calls this to get the function that Java's isValid
		/// dispatches to.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point from Java. It maps native__this to its managed wrapper with DoNotTransfer
		/// because the reference is only borrowed for the call, then reads the virtual IsValid so a
		/// managed override answers Java callers.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapViewPosition __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapViewPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for isValid with signature ()Z: no arguments and a boolean result. It is
		/// resolved on first use and reused afterwards.
		/// </summary>
		static IntPtr id_isValid;
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapViewPosition']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				try {

					// For an exact MapViewPosition, a virtual call lets Java pick the
					// implementation. For a managed subclass, a virtual call could route back into
					// the subclass override and loop, so the Java base method is called
					// nonvirtually. In that branch the method ID is looked up against
					// ThresholdClass on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMapCenter callback, built once by GetGetMapCenterHandler.
		/// </summary>
		static Delegate cb_getMapCenter;
#pragma warning disable 0169
		static Delegate GetGetMapCenterHandler ()
		{
			if (cb_getMapCenter == null)
				cb_getMapCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapCenter);
			return cb_getMapCenter;
		}

		/// <summary>
		/// Java expects an object handle, not a managed object. So the managed MapCenter is
		/// returned as a new local JNI reference for Java to use.
		/// </summary>
		static IntPtr n_GetMapCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapViewPosition __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapViewPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapCenter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMapCenter, signature ()Lorg/mapsforge/core/GeoPoint;: no arguments and
		/// a GeoPoint result.
		/// </summary>
		static IntPtr id_getMapCenter;
		public virtual unsafe global::Org.Mapsforge.Core.GeoPoint MapCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapViewPosition']/method[@name='getMapCenter' and count(parameter)=0]"
			[Register ("getMapCenter", "()Lorg/mapsforge/core/GeoPoint;", "GetGetMapCenterHandler")]
			get {
				if (id_getMapCenter == IntPtr.Zero)
					id_getMapCenter = JNIEnv.GetMethodID (class_ref, "getMapCenter", "()Lorg/mapsforge/core/GeoPoint;");
				try {

					// The local reference from the Java call goes to GetObject with
					// TransferLocalRef, so the GeoPoint wrapper takes over that reference and
					// nothing here releases it. A null Java result gives a null GeoPoint.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.GeoPoint> (JNIEnv.CallObjectMethod  (Handle, id_getMapCenter), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.GeoPoint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapCenter", "()Lorg/mapsforge/core/GeoPoint;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMapPosition, created on the first request and then reused.
		/// </summary>
		static Delegate cb_getMapPosition;
#pragma warning disable 0169
		static Delegate GetGetMapPositionHandler ()
		{
			if (cb_getMapPosition == null)
				cb_getMapPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapPosition);
			return cb_getMapPosition;
		}

		/// <summary>
		/// Same route as the map center callback: the managed MapPosition goes back to Java as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetMapPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapViewPosition __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapViewPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getMapPosition, whose Java result is an org.mapsforge.core.MapPosition.
		/// </summary>
		static IntPtr id_getMapPosition;
		public virtual unsafe global::Org.Mapsforge.Core.MapPosition MapPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapViewPosition']/method[@name='getMapPosition' and count(parameter)=0]"
			[Register ("getMapPosition", "()Lorg/mapsforge/core/MapPosition;", "GetGetMapPositionHandler")]
			get {
				if (id_getMapPosition == IntPtr.Zero)
					id_getMapPosition = JNIEnv.GetMethodID (class_ref, "getMapPosition", "()Lorg/mapsforge/core/MapPosition;");
				try {

					// Dispatches like MapCenter: a virtual call for the exact type, a nonvirtual
					// one for subclasses. The returned local reference is owned by the new
					// MapPosition wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.MapPosition> (JNIEnv.CallObjectMethod  (Handle, id_getMapPosition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.MapPosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapPosition", "()Lorg/mapsforge/core/MapPosition;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getZoomLevel. Its Func returns sbyte because the Java method returns a
		/// signed byte.
		/// </summary>
		static Delegate cb_getZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelHandler ()
		{
			if (cb_getZoomLevel == null)
				cb_getZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevel);
			return cb_getZoomLevel;
		}

		/// <summary>
		/// Returns the managed ZoomLevel to Java unchanged. Any override's value must fit in
		/// -128..127, which the sbyte type already enforces.
		/// </summary>
		static sbyte n_GetZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapViewPosition __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapViewPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getZoomLevel, signature ()B. A Java byte spans -128 to 127, which is why
		/// the property is sbyte; a level such as 18 passes through as 18.
		/// </summary>
		static IntPtr id_getZoomLevel;
		public virtual unsafe sbyte ZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapViewPosition']/method[@name='getZoomLevel' and count(parameter)=0]"
			[Register ("getZoomLevel", "()B", "GetGetZoomLevelHandler")]
			get {
				if (id_getZoomLevel == IntPtr.Zero)
					id_getZoomLevel = JNIEnv.GetMethodID (class_ref, "getZoomLevel", "()B");
				try {

					// CallByteMethod yields the Java byte as an sbyte with no conversion or
					// scaling.
					if (GetType () == ThresholdType)
						return  JNIEnv.CallByteMethod (Handle, id_getZoomLevel);
					else
						return  JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevel", "()B"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for moveMap(float, float). The _FF suffix follows the JNI argument codes in the
		/// signature (FF)V.
		/// </summary>
		static Delegate cb_moveMap_FF;
#pragma warning disable 0169
		static Delegate GetMoveMap_FFHandler ()
		{
			if (cb_moveMap_FF == null)
				cb_moveMap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_MoveMap_FF);
			return cb_moveMap_FF;
		}

		/// <summary>
		/// Java calls arrive with the two floats already unmarshalled. The virtual MoveMap is
		/// invoked so a managed override can handle the move.
		/// </summary>
		static void n_MoveMap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Mapsforge.Android.Maps.MapViewPosition __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapViewPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveMap (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for moveMap with signature (FF)V: two floats and no result.
		/// </summary>
		static IntPtr id_moveMap_FF;
		/// <summary>
		/// Each float is wrapped in a JValue in the order p0, p1 to match (FF)V. Swapping them
		/// would swap the two values the Java method receives.
		/// </summary>
		[Register ("moveMap", "(FF)V", "GetMoveMap_FFHandler")]
		public virtual unsafe void MoveMap (float p0, float p1)
		{
			if (id_moveMap_FF == IntPtr.Zero)
				id_moveMap_FF = JNIEnv.GetMethodID (class_ref, "moveMap", "(FF)V");
			try {
				// Same virtual-versus-nonvirtual choice as the getters. A void call has no result
				// to wrap or release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_moveMap_FF, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveMap", "(FF)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls']"
	[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapZoomControls", DoNotGenerateAcw=true)]
	public partial class MapZoomControls : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for MapZoomControls, kept apart from MapViewPosition's so each type
		/// resolves its method IDs against its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wrapping constructor used by the runtime for Java-created instances; transfer decides
		/// ownership of javaReference.
		/// </summary>
		protected MapZoomControls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves and caches the Java class MapZoomControls for the method ID lookups below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/android/maps/MapZoomControls", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Tells the accessors which Java class to use for nonvirtual calls when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor to detect managed subclasses of
		/// MapZoomControls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MapZoomControls); }
		}

		/// <summary>
		/// Delegate for the isShowMapZoomControls callback, created on first request.
		/// </summary>
		static Delegate cb_isShowMapZoomControls;
#pragma warning disable 0169
		static Delegate GetIsShowMapZoomControlsHandler ()
		{
			if (cb_isShowMapZoomControls == null)
				cb_isShowMapZoomControls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowMapZoomControls);
			return cb_isShowMapZoomControls;
		}

		static bool n_IsShowMapZoomControls (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowMapZoomControls;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setShowMapZoomControls. The _Z suffix marks its single boolean parameter.
		/// </summary>
		static Delegate cb_setShowMapZoomControls_Z;
#pragma warning disable 0169
		static Delegate GetSetShowMapZoomControls_ZHandler ()
		{
			if (cb_setShowMapZoomControls_Z == null)
				cb_setShowMapZoomControls_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowMapZoomControls_Z);
			return cb_setShowMapZoomControls_Z;
		}

		/// <summary>
		/// Routes a Java setter call to the virtual managed setter, so a subclass that overrides
		/// ShowMapZoomControls also sees writes made from Java.
		/// </summary>
		static void n_SetShowMapZoomControls_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowMapZoomControls = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods behind one managed property, so each
		/// needs its own cached method ID.
		/// </summary>
		static IntPtr id_isShowMapZoomControls;
		static IntPtr id_setShowMapZoomControls_Z;
		/// <summary>
		/// One managed property covers the Java pair isShowMapZoomControls and
		/// setShowMapZoomControls. Each accessor carries its own Register attribute and connector.
		/// </summary>
		public virtual unsafe bool ShowMapZoomControls {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls']/method[@name='isShowMapZoomControls' and count(parameter)=0]"
			[Register ("isShowMapZoomControls", "()Z", "GetIsShowMapZoomControlsHandler")]
			get {
				if (id_isShowMapZoomControls == IntPtr.Zero)
					id_isShowMapZoomControls = JNIEnv.GetMethodID (class_ref, "isShowMapZoomControls", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isShowMapZoomControls);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowMapZoomControls", "()Z"));
				} finally {
				}
			}
			// Ties Java's setShowMapZoomControls to the GetSetShowMapZoomControls_ZHandler
			// connector for callbacks from Java.
			[Register ("setShowMapZoomControls", "(Z)V", "GetSetShowMapZoomControls_ZHandler")]
			set {
				if (id_setShowMapZoomControls_Z == IntPtr.Zero)
					id_setShowMapZoomControls_Z = JNIEnv.GetMethodID (class_ref, "setShowMapZoomControls", "(Z)V");
				try {
					// value goes over as a JValue boolean to match (Z)V. The nonvirtual branch
					// serves managed subclasses, as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShowMapZoomControls_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMapZoomControls", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getZoomControlsGravity, which returns a Java int.
		/// </summary>
		static Delegate cb_getZoomControlsGravity;
#pragma warning disable 0169
		static Delegate GetGetZoomControlsGravityHandler ()
		{
			if (cb_getZoomControlsGravity == null)
				cb_getZoomControlsGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetZoomControlsGravity);
			return cb_getZoomControlsGravity;
		}

		static int n_GetZoomControlsGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomControlsGravity;
		}
#pragma warning restore 0169

		static Delegate cb_setZoomControlsGravity_I;
#pragma warning disable 0169
		static Delegate GetSetZoomControlsGravity_IHandler ()
		{
			if (cb_setZoomControlsGravity_I == null)
				cb_setZoomControlsGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetZoomControlsGravity_I);
			return cb_setZoomControlsGravity_I;
		}

		/// <summary>
		/// Forwards Java's gravity write to the virtual managed setter.
		/// </summary>
		static void n_SetZoomControlsGravity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomControlsGravity = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomControlsGravity;
		static IntPtr id_setZoomControlsGravity_I;
		/// <summary>
		/// The gravity value passes through as a plain int both ways; this wrapper does not check
		/// or convert it.
		/// </summary>
		public virtual unsafe int ZoomControlsGravity {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls']/method[@name='getZoomControlsGravity' and count(parameter)=0]"
			[Register ("getZoomControlsGravity", "()I", "GetGetZoomControlsGravityHandler")]
			get {
				if (id_getZoomControlsGravity == IntPtr.Zero)
					id_getZoomControlsGravity = JNIEnv.GetMethodID (class_ref, "getZoomControlsGravity", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getZoomControlsGravity);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomControlsGravity", "()I"));
				} finally {
				}
			}
			[Register ("setZoomControlsGravity", "(I)V", "GetSetZoomControlsGravity_IHandler")]
			set {
				if (id_setZoomControlsGravity_I == IntPtr.Zero)
					id_setZoomControlsGravity_I = JNIEnv.GetMethodID (class_ref, "setZoomControlsGravity", "(I)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomControlsGravity_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomControlsGravity", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getZoomLevelMax, returning a Java byte as sbyte.
		/// </summary>
		static Delegate cb_getZoomLevelMax;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMaxHandler ()
		{
			if (cb_getZoomLevelMax == null)
				cb_getZoomLevelMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMax);
			return cb_getZoomLevelMax;
		}

		static sbyte n_GetZoomLevelMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMax;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setZoomLevelMax. The _B suffix marks the byte parameter.
		/// </summary>
		static Delegate cb_setZoomLevelMax_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMax_BHandler ()
		{
			if (cb_setZoomLevelMax_B == null)
				cb_setZoomLevelMax_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMax_B);
			return cb_setZoomLevelMax_B;
		}

		static void n_SetZoomLevelMax_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomLevelMax = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method IDs for the getZoomLevelMax ()B and setZoomLevelMax (B)V pair.
		/// </summary>
		static IntPtr id_getZoomLevelMax;
		static IntPtr id_setZoomLevelMax_B;
		/// <summary>
		/// Upper zoom bound held as a Java byte. Values outside -128..127 cannot be written in
		/// sbyte, so the type itself limits what reaches Java.
		/// </summary>
		public virtual unsafe sbyte ZoomLevelMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls']/method[@name='getZoomLevelMax' and count(parameter)=0]"
			[Register ("getZoomLevelMax", "()B", "GetGetZoomLevelMaxHandler")]
			get {
				if (id_getZoomLevelMax == IntPtr.Zero)
					id_getZoomLevelMax = JNIEnv.GetMethodID (class_ref, "getZoomLevelMax", "()B");
				try {

					if (GetType () == ThresholdType)
						return  JNIEnv.CallByteMethod (Handle, id_getZoomLevelMax);
					else
						return  JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMax", "()B"));
				} finally {
				}
			}
			[Register ("setZoomLevelMax", "(B)V", "GetSetZoomLevelMax_BHandler")]
			set {
				if (id_setZoomLevelMax_B == IntPtr.Zero)
					id_setZoomLevelMax_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMax", "(B)V");
				try {
					// The sbyte value is wrapped in a JValue so it matches the byte parameter in
					// (B)V.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomLevelMax_B, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMax", "(B)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getZoomLevelMin, built once on demand.
		/// </summary>
		static Delegate cb_getZoomLevelMin;
#pragma warning disable 0169
		static Delegate GetGetZoomLevelMinHandler ()
		{
			if (cb_getZoomLevelMin == null)
				cb_getZoomLevelMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetZoomLevelMin);
			return cb_getZoomLevelMin;
		}

		static sbyte n_GetZoomLevelMin (IntPtr jnienv, IntPtr native__this)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomLevelMin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setZoomLevelMin, the byte setter paired with the getter above.
		/// </summary>
		static Delegate cb_setZoomLevelMin_B;
#pragma warning disable 0169
		static Delegate GetSetZoomLevelMin_BHandler ()
		{
			if (cb_setZoomLevelMin_B == null)
				cb_setZoomLevelMin_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetZoomLevelMin_B);
			return cb_setZoomLevelMin_B;
		}

		static void n_SetZoomLevelMin_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Mapsforge.Android.Maps.MapZoomControls __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomLevelMin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the lower zoom bound accessors, with signatures ()B and (B)V.
		/// </summary>
		static IntPtr id_getZoomLevelMin;
		static IntPtr id_setZoomLevelMin_B;
		/// <summary>
		/// Lower zoom bound, wrapped the same way as ZoomLevelMax. The wrapper itself does not
		/// compare the two bounds.
		/// </summary>
		public virtual unsafe sbyte ZoomLevelMin {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls']/method[@name='getZoomLevelMin' and count(parameter)=0]"
			[Register ("getZoomLevelMin", "()B", "GetGetZoomLevelMinHandler")]
			get {
				if (id_getZoomLevelMin == IntPtr.Zero)
					id_getZoomLevelMin = JNIEnv.GetMethodID (class_ref, "getZoomLevelMin", "()B");
				try {

					if (GetType () == ThresholdType)
						return  JNIEnv.CallByteMethod (Handle, id_getZoomLevelMin);
					else
						return  JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomLevelMin", "()B"));
				} finally {
				}
			}
			[Register ("setZoomLevelMin", "(B)V", "GetSetZoomLevelMin_BHandler")]
			set {
				if (id_setZoomLevelMin_B == IntPtr.Zero)
					id_setZoomLevelMin_B = JNIEnv.GetMethodID (class_ref, "setZoomLevelMin", "(B)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomLevelMin_B, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLevelMin", "(B)V"), new JValue (value));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls.ZoomControlsHideHandler']"
		[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapZoomControls$ZoomControlsHideHandler", DoNotGenerateAcw=true)]
		public partial class ZoomControlsHideHandler : global::Android.OS.Handler {

			/// <summary>
			/// Only the wrapping constructor is declared here. There is no ThresholdClass or
			/// ThresholdType override, so inherited Android.OS.Handler members use the Handler
			/// class for their dispatch checks.
			/// </summary>
			protected ZoomControlsHideHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls.ZoomInClickListener']"
		[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapZoomControls$ZoomInClickListener", DoNotGenerateAcw=true)]
		public partial class ZoomInClickListener : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener, IJavaObject, IDisposable {

			/// <summary>
			/// Class handle for the nested Java class MapZoomControls$ZoomInClickListener; the $
			/// form is how JNI names a nested class.
			/// </summary>
			internal static new IntPtr java_class_handle;

			protected ZoomInClickListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Resolves the nested listener class itself, not MapZoomControls, so onClick is looked
			/// up on the listener.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/android/maps/MapZoomControls$ZoomInClickListener", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Nonvirtual calls from managed subclasses of this listener target this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MapZoomControls.ZoomInClickListener); }
			}

			/// <summary>
			/// Delegate for onClick(View), the View.IOnClickListener callback.
			/// </summary>
			static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnClick_Landroid_view_View_Handler ()
			{
				if (cb_onClick_Landroid_view_View_ == null)
					cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
				return cb_onClick_Landroid_view_View_;
			}

			/// <summary>
			/// Wraps both the listener and the clicked View from borrowed references before calling
			/// the virtual OnClick. A null view handle gives a null p0.
			/// </summary>
			static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Mapsforge.Android.Maps.MapZoomControls.ZoomInClickListener __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls.ZoomInClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onClick with signature (Landroid/view/View;)V, cached after the first
			/// lookup.
			/// </summary>
			static IntPtr id_onClick_Landroid_view_View_;

			/// <summary>
			/// Implements View.IOnClickListener by forwarding to the Java onClick. p0 is passed as
			/// a JValue holding the view's JNI handle.
			/// </summary>
			[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
			public virtual unsafe void OnClick (global::Android.Views.View p0)
			{
				if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
					id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
				try {
					// For the exact type the Java listener runs virtually; managed subclasses
					// reach the Java base nonvirtually to avoid calling back into their own
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, new JValue (p0));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), new JValue (p0));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.android.maps']/class[@name='MapZoomControls.ZoomOutClickListener']"
		[global::Android.Runtime.Register ("org/mapsforge/android/maps/MapZoomControls$ZoomOutClickListener", DoNotGenerateAcw=true)]
		public partial class ZoomOutClickListener : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener, IJavaObject, IDisposable {

			/// <summary>
			/// Mirrors ZoomInClickListener member for member but resolves against
			/// MapZoomControls$ZoomOutClickListener, so method IDs from one listener class are
			/// never used on the other.
			/// </summary>
			internal static new IntPtr java_class_handle;

			protected ZoomOutClickListener (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up and caches the zoom-out listener's Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/mapsforge/android/maps/MapZoomControls$ZoomOutClickListener", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MapZoomControls.ZoomOutClickListener); }
			}

			static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnClick_Landroid_view_View_Handler ()
			{
				if (cb_onClick_Landroid_view_View_ == null)
					cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
				return cb_onClick_Landroid_view_View_;
			}

			/// <summary>
			/// Wraps the listener and the clicked View, then calls the virtual OnClick so a managed
			/// override sees the click.
			/// </summary>
			static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Mapsforge.Android.Maps.MapZoomControls.ZoomOutClickListener __this = global::Java.Lang.Object.GetObject<global::Mapsforge.Android.Maps.MapZoomControls.ZoomOutClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onClick_Landroid_view_View_;

			/// <summary>
			/// Forwards the click to Java's onClick on the zoom-out listener, with the same
			/// virtual-or-nonvirtual dispatch as the zoom-in listener.
			/// </summary>
			[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
			public virtual unsafe void OnClick (global::Android.Views.View p0)
			{
				if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
					id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, new JValue (p0));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), new JValue (p0));
				} finally {
				}
			}
		}
	}
}
