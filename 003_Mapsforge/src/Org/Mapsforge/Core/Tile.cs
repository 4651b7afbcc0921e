/*
 * Wraps the Java map tile class: its tile X, tile Y and zoom-level fields are read and written
 * straight over JNI, and its pixel-position getters are called as Java methods that C# subclasses
 * may override. The size consts fit together: TileSizeInBytes 131072 equals TileSize 256 × 256 ×
 * TileBytesPerPixel 2. For each getter, the C# property calls into Java, while the n_ callback and
 * its handler let Java call back into a C# override, so both directions meet at the same virtual
 * property.
 */
using System;
using Android.Runtime;

namespace Org.Mapsforge.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']"
	[global::Android.Runtime.Register ("org/mapsforge/core/Tile", DoNotGenerateAcw=true)]
	public class Tile : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		static IntPtr id_ctor_JJB;
		static IntPtr tileX_jfieldId;
		static IntPtr tileY_jfieldId;
		static IntPtr zoomLevel_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/field[@name='tileX']"
		[Register ("tileX")]
		public long TileX {
			get {
				if (tileX_jfieldId == IntPtr.Zero)
					tileX_jfieldId = JNIEnv.GetFieldID (class_ref, "tileX", "J");
				// Signature "J" is a Java long, which matches the 64-bit C# long.
				return JNIEnv.GetLongField (Handle, tileX_jfieldId);
			}
			set {
				if (tileX_jfieldId == IntPtr.Zero)
					tileX_jfieldId = JNIEnv.GetFieldID (class_ref, "tileX", "J");
				try {
					JNIEnv.SetField (Handle, tileX_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/field[@name='tileY']"
		[Register ("tileY")]
		public long TileY {
			get {
				if (tileY_jfieldId == IntPtr.Zero)
					tileY_jfieldId = JNIEnv.GetFieldID (class_ref, "tileY", "J");
				return JNIEnv.GetLongField (Handle, tileY_jfieldId);
			}
			set {
				if (tileY_jfieldId == IntPtr.Zero)
					tileY_jfieldId = JNIEnv.GetFieldID (class_ref, "tileY", "J");
				try {
					JNIEnv.SetField (Handle, tileY_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/field[@name='zoomLevel']"
		[Register ("zoomLevel")]
		public sbyte ZoomLevel {
			get {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "B");
				// Signature "B" is a Java byte, which is signed and so maps to sbyte; zoom values
				// must lie in -128..127.
				return JNIEnv.GetByteField (Handle, zoomLevel_jfieldId);
			}
			set {
				if (zoomLevel_jfieldId == IntPtr.Zero)
					zoomLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "zoomLevel", "B");
				try {
					JNIEnv.SetField (Handle, zoomLevel_jfieldId, value);
				} finally {
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/field[@name='TILE_BYTES_PER_PIXEL']"
		[Register ("TILE_BYTES_PER_PIXEL")]
		public const sbyte TileBytesPerPixel = (sbyte) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/field[@name='TILE_SIZE']"
		[Register ("TILE_SIZE")]
		public const int TileSize = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/field[@name='TILE_SIZE_IN_BYTES']"
		[Register ("TILE_SIZE_IN_BYTES")]
		public const int TileSizeInBytes = (int) 131072;
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/mapsforge/core/Tile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return typeof (Tile); }
		}

		/// <summary>
		/// Wraps an existing Java Tile reference; transfer says whether this object takes over the
		/// handle.
		/// </summary>
		protected Tile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/method[@name='getPixelX' and count(parameter)=0]"
		public virtual unsafe long PixelX {
			[Register ("getPixelX", "()J", "GetGetPixelXHandler")]
			get {
				if (id_getPixelX == IntPtr.Zero)
					id_getPixelX = JNIEnv.GetMethodID (class_ref, "getPixelX", "()J");
				try {
					// For the exact Tile type a normal virtual call is made. For a C# subclass the
					// call is nonvirtual on the Java Tile class, so an override that calls base
					// reaches Java's getPixelX instead of looping back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getPixelX);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPixelX", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getPixelX;
		static IntPtr id_getPixelX;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on PixelX names this method, and the runtime calls it by that
		/// name to get the delegate Java invokes for getPixelX. Keeping the delegate in a static
		/// creates it once and stops it being collected while native code holds it.
		/// </summary>
		static Delegate GetGetPixelXHandler ()
		{
			if (cb_getPixelX == null)
				cb_getPixelX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPixelX);
			return cb_getPixelX;
		}

		static long n_GetPixelX (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java handle without taking ownership, then reads
			// the virtual property so a C# override supplies the value.
			global::Org.Mapsforge.Core.Tile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.PixelX;
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.mapsforge.core']/class[@name='Tile']/method[@name='getPixelY' and count(parameter)=0]"
		public virtual unsafe long PixelY {
			[Register ("getPixelY", "()J", "GetGetPixelYHandler")]
			get {
				if (id_getPixelY == IntPtr.Zero)
					id_getPixelY = JNIEnv.GetMethodID (class_ref, "getPixelY", "()J");
				try {
					// Uses the same virtual/nonvirtual split as PixelX, with the getPixelY method
					// ID.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getPixelY);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPixelY", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getPixelY;
		static IntPtr id_getPixelY;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getPixelY, found by the name in PixelY's Register attribute and cached like
		/// the PixelX delegate.
		/// </summary>
		static Delegate GetGetPixelYHandler ()
		{
			if (cb_getPixelY == null)
				cb_getPixelY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPixelY);
			return cb_getPixelY;
		}

		static long n_GetPixelY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Mapsforge.Core.Tile __this = global::Java.Lang.Object.GetObject<global::Org.Mapsforge.Core.Tile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.PixelY;
			return __ret;
		}
#pragma warning restore 0169
	}
}
