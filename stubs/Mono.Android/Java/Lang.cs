// Stands in for Java.Lang (Object, Class, Enum, String, Integer and the interfaces the binding
// implements) and the Java.Util / Java.IO interfaces that 003's classes name. A Java.Lang.Object
// is a managed peer; its Java object lives in the stand-in VM (Runtime/Jvm.cs). Objects the app
// makes itself get their Java object on first use of Handle.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		static readonly object gate = new object ();
		IntPtr handle;
		readonly bool javaOnDemand;

		public Object ()
		{
			javaOnDemand = true;
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && javaOnDemand)
					lock (gate)
						if (handle == IntPtr.Zero)
							handle = Jvm.Ref (new JObject { Class = Jvm.ClassOf (GetType ()), Peer = this });
				return handle;
			}
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var o = Jvm.Obj (value);
			handle = Jvm.Ref (o);
			o.Peer = this;
			JNIEnv.Release (value, transfer);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		public Class Class => new Class (Jvm.JavaName (GetType ()));

		public void Dispose ()
		{
			Dispose (true);
		}

		// Lets go of the Java object; the managed object keeps its state.
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			var o = Jvm.Obj (handle);
			if (o.Peer == this)
				o.Peer = null;
			Jvm.Unref (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = (T) Jvm.Peer (Jvm.Obj (handle), typeof (T));
			JNIEnv.Release (handle, transfer);
			return peer;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static explicit operator int (Object value) => ((Integer) value).IntValue ();
		public static explicit operator string (Object value) => value?.ToString ();
	}

	public sealed class Class : Object
	{
		public Class (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public override string ToString () => "class " + Name;
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public sealed class String : Object
	{
		readonly string value;

		public String (string value)
		{
			this.value = value;
		}

		public override string ToString () => value;
	}

	public sealed class Integer : Object
	{
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public int IntValue () => value;

		public override string ToString () => value.ToString ();
	}

	/// <summary>
	/// These interfaces declare no members in this stub. Java's Comparable declares compareTo and
	/// Iterable declares iterator.
	/// </summary>
	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	public interface IComparable : IJavaObject
	{
	}

	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public interface IIterable : IJavaObject
	{
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public interface ISerializable : IJavaObject
	{
	}

	[Register ("java/io/FilenameFilter", DoNotGenerateAcw = true)]
	public interface IFilenameFilter : IJavaObject
	{
	}
}

namespace Java.Util
{
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public interface ICollection : Java.Lang.IIterable
	{
		bool AddAll (System.Collections.ICollection collection);
		bool AddAll (int location, System.Collections.ICollection collection);
	}

	[Register ("java/util/List", DoNotGenerateAcw = true)]
	public interface IList : ICollection
	{
		bool ContainsAll (System.Collections.ICollection collection);
		bool RemoveAll (System.Collections.ICollection collection);
		bool RetainAll (System.Collections.ICollection collection);
		System.Collections.IList SubList (int start, int end);
	}

	[Register ("java/util/RandomAccess", DoNotGenerateAcw = true)]
	public interface IRandomAccess : IJavaObject
	{
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	public interface IIterator : IJavaObject
	{
	}

	[Register ("java/util/ListIterator", DoNotGenerateAcw = true)]
	public interface IListIterator : IIterator
	{
	}
}
