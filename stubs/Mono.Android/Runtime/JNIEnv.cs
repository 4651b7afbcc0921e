// Stands in for Android.Runtime's JNI layer (JNIEnv, JValue, RegisterAttribute, TypeManager, the
// collection and stream adapters) as the map binding (003) calls it. It works on the stand-in VM
// of Jvm.cs: handles are entries of its table, references are deleted by removing them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
			| AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public struct JValue
	{
		internal readonly object Value;

		public JValue (bool value) { Value = value; }
		public JValue (sbyte value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = value; }
		public JValue (float value) { Value = value; }
		public JValue (double value) { Value = value; }
		public JValue (IntPtr handle) { Value = handle; }
		public JValue (IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }

		internal static object [] Args (JValue [] values) => values.Select (v => v.Value is IntPtr h ? Jvm.Deref (h) : v.Value).ToArray ();
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Hands back the delegate it was given. Xamarin.Android's CreateDelegate wraps it so that
		/// a managed exception thrown inside a callback is handled by the runtime; here no wrapper
		/// catches it.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		/// <summary>
		/// Never fails: Jvm.Class makes a class for any name it has not seen, whereas on Android
		/// FindClass throws for a class that does not exist. Each call adds a new handle to the
		/// table; only the cached overload below reuses one.
		/// </summary>
		public static IntPtr FindClass (string classname) => Jvm.Ref (Jvm.Class (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.Ref (Jvm.Obj (jobject).Class);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.Is (Jvm.Obj (obj), (JClass) Jvm.Deref (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.Obj (jobject).Class.Name.Replace ('/', '.');
		public static IntPtr NewGlobalRef (IntPtr jobject) => Jvm.Ref (Jvm.Deref (jobject));
		/// <summary>
		/// Global and local references are one kind here, and either delete only removes the handle
		/// from the Jvm table. JNI keeps the two kinds apart.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) => Jvm.Unref (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Jvm.Unref (jobject);

		/// <summary>
		/// None of the four ID lookups checks that the member exists. Each only numbers the class,
		/// name and signature, and the same triple gives the same ID. JNI instead throws
		/// NoSuchMethodError or NoSuchFieldError for a missing member.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.Member (kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jvm.Member (kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Jvm.Member (kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.Member (kls, name, signature);

		static object Call (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue [] parms)
			=> Jvm.Call (Jvm.Obj (jobject), (JClass) Jvm.Deref (jclass), Jvm.Member (jmethod), JValue.Args (parms));

		static T As<T> (object value) => value == null ? default (T) : (T) Convert.ChangeType (value, typeof (T));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, IntPtr.Zero, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => As<bool> (Call (jobject, IntPtr.Zero, jmethod, parms));
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => As<sbyte> (Call (jobject, IntPtr.Zero, jmethod, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => As<int> (Call (jobject, IntPtr.Zero, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => As<long> (Call (jobject, IntPtr.Zero, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Jvm.Ref (Call (jobject, IntPtr.Zero, jmethod, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (jobject, jclass, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => As<bool> (Call (jobject, jclass, jmethod, parms));
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => As<sbyte> (Call (jobject, jclass, jmethod, parms));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => As<int> (Call (jobject, jclass, jmethod, parms));
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => As<long> (Call (jobject, jclass, jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Jvm.Ref (Call (jobject, jclass, jmethod, parms));

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
			=> As<bool> (Jvm.Call (null, (JClass) Jvm.Deref (jclass), Jvm.Member (jmethod), JValue.Args (parms)));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
			=> Jvm.Ref (Jvm.Call (null, (JClass) Jvm.Deref (jclass), Jvm.Member (jmethod), JValue.Args (parms)));

		static object Field (IntPtr jobject, IntPtr jfieldID) => Jvm.Obj (jobject) [Jvm.Member (jfieldID).Name];
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => As<bool> (Field (jobject, jfieldID));
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => As<sbyte> (Field (jobject, jfieldID));
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => As<float> (Field (jobject, jfieldID));
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => As<long> (Field (jobject, jfieldID));
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Jvm.Ref (Field (jobject, jfieldID));
		/// <summary>
		/// Always IntPtr.Zero, whatever the class and field, so every static object field reads as
		/// null in this stub. JNI returns the field's value.
		/// </summary>
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;

		static void Set (IntPtr jobject, IntPtr jfieldID, object value) => Jvm.Obj (jobject) [Jvm.Member (jfieldID).Name] = value;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool value) => Set (jobject, jfieldID, value);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte value) => Set (jobject, jfieldID, value);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float value) => Set (jobject, jfieldID, value);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long value) => Set (jobject, jfieldID, value);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value) => Set (jobject, jfieldID, Jvm.Deref (value));

		public static IntPtr NewString (string text) => Jvm.Ref (Jvm.String (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Jvm.Obj (value)?.Value;
			Release (value, transfer);
			return s;
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Unref (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jvm.Ref (Jvm.Obj (value.Handle));

		public static IntPtr NewArray<T> (T [] array) => Jvm.Ref (Jvm.ToJava (array));

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var array = (Array) Jvm.ToManaged (Jvm.Deref (array_ptr), element_type.MakeArrayType ());
			Release (array_ptr, transfer);
			return array;
		}

		public static void CopyArray (Array source, IntPtr dest)
		{
			var target = (Array) Jvm.Obj (dest).Value;
			for (int i = 0; i < source.Length; i++)
				target.SetValue (Jvm.ToJava (source.GetValue (i)), i);
		}

		public static void CopyArray<T> (T [] source, IntPtr dest) => CopyArray ((Array) source, dest);

		public static void CopyArray (IntPtr source, Array dest)
		{
			var items = (Array) Jvm.Obj (source).Value;
			for (int i = 0; i < dest.Length; i++)
				dest.SetValue (Jvm.ToManaged (items.GetValue (i), dest.GetType ().GetElementType ()), i);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
			=> Jvm.Ref (new JObject { Class = (JClass) Jvm.Deref (jclass) });

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
			=> Jvm.Ref (new JObject { Class = Jvm.ClassOf (type) });

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
			=> Call (instance, jclass, constructorId, constructorParameters);

		// The constructor of the Java class that the managed subclass extends.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var o = Jvm.Obj (instance);
			Jvm.Call (o, o.Class.Super, new JMember { Class = o.Class.Super, Name = "<init>", Signature = jniCtorSignature }, JValue.Args (constructorParameters));
		}
	}

	// Maps Java class names to managed types through the tables that binding assemblies register
	// (their Java.Interop.__TypeRegistrations.RegisterPackages, looked for in loaded assemblies).
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<Assembly> seen = new HashSet<Assembly> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length).Replace ('/', '+');
		}

		internal static Type ManagedTypeOf (string javaType)
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (seen)
					if (!seen.Add (a))
						continue;
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
			Converter<string, Type> lookup;
			lock (packages)
				packages.TryGetValue (javaType.Substring (0, Math.Max (0, javaType.LastIndexOf ('/'))), out lookup);
			return lookup?.Invoke (javaType);
		}
	}

	// A java.util.List seen as an IList<T>; the Java list's elements are kept in its object.
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : Jvm.Ref (Jvm.List (items.Select (i => Jvm.ToJava (i))));

		List<object> Items => (List<object>) Jvm.Obj (Handle).Value;
		static T In (object value) => (T) Jvm.ToManaged (value, typeof (T));

		public T this [int index] { get => In (Items [index]); set => Items [index] = Jvm.ToJava (value); }
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, Jvm.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (Jvm.ToJava (item));
		public bool Contains (T item) => IndexOf (item) >= 0;
		public bool Remove (T item) => Items.Remove (Jvm.ToJava (item));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void Clear () => Items.Clear ();
		public void CopyTo (T [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => Items.ToList ().Select (In).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class JavaCollection<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : Jvm.Ref (Jvm.List (items.Select (i => Jvm.ToJava (i))));
	}

	public static class JavaArray<T>
	{
		/// <summary>
		/// Returns a managed copy of the array, so writes to the returned list do not reach the
		/// Java array. Xamarin.Android's JavaArray&lt;T&gt; reads and writes through to the Java
		/// array.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}

	// A java.io.InputStream is a Java object holding a .NET Stream.
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var s = (Stream) Jvm.Obj (handle)?.Value;
			JNIEnv.Release (handle, transfer);
			return s;
		}
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
			=> Jvm.Ref (value == null ? null : new JObject { Class = Jvm.Class ("java/io/InputStream"), Value = value });
	}
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParameters : Attribute
	{
		public JavaTypeParameters (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}
}
