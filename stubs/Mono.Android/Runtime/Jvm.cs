// Stands in for the Java VM behind JNI. Java objects are plain C# objects (JObject) held in a
// handle table; a class is its name, its superclass and, for a managed subclass, the managed type.
// The Java code that the app reaches is a table of C# functions (MapsforgeJava.cs); a call that
// nothing defines returns Java's default (0, false, null). A virtual call on an object of a managed
// subclass that overrides the [Register]ed method goes to the managed override through its
// connector, as the Android runtime does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	sealed class JClass
	{
		public string Name;
		public JClass Super;
		public Type Managed;
	}

	sealed class JObject
	{
		public JClass Class;
		public object Value;
		public Java.Lang.Object Peer;
		readonly Dictionary<string, object> fields = new Dictionary<string, object> ();

		public object this [string field] {
			get { lock (fields) return fields.TryGetValue (field, out var v) ? v : null; }
			set { lock (fields) fields [field] = value; }
		}
	}

	sealed class JMember
	{
		public JClass Class;
		public string Name, Signature;
	}

	static class Jvm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> managed = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly List<JMember> members = new List<JMember> { null };
		static readonly Dictionary<string, Func<JObject, object [], object>> code = new Dictionary<string, Func<JObject, object [], object>> ();
		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate> ();
		static long next = 0x1000;

		static Jvm ()
		{
			MapsforgeJava.Define ();
		}

		public static IntPtr Ref (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (next++);
				refs [handle] = target;
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs [handle];
		}

		public static JObject Obj (IntPtr handle) => (JObject) Deref (handle);

		public static void Unref (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		public static JClass Class (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JClass { Name = name };
				return c;
			}
		}

		// A bound class ([Register(DoNotGenerateAcw=true)]) is the Java class it names; any other
		// managed type gets a callable wrapper class whose superclass is its base type's class.
		public static JClass ClassOf (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && r.DoNotGenerateAcw)
				return Class (r.Name);
			lock (gate)
				if (managed.TryGetValue (type, out var c))
					return c;
			var wrapper = new JClass { Name = JavaName (type).Replace ('.', '/'), Managed = type, Super = ClassOf (type.BaseType) };
			lock (gate)
				return managed [type] = wrapper;
		}

		// Names as Xamarin.Android gives callable wrappers: the lower-cased namespace and the type name.
		public static string JavaName (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			return r != null ? r.Name.Replace ('/', '.') : (type.Namespace == null ? "" : type.Namespace.ToLowerInvariant () + ".") + type.Name;
		}

		public static bool Is (JObject obj, JClass cls)
		{
			for (var c = obj.Class; c != null; c = c.Super)
				if (c.Name == cls.Name)
					return true;
			return obj.Peer != null && obj.Peer.GetType ().GetInterfaces ()
				.Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == cls.Name);
		}

		public static IntPtr Member (IntPtr cls, string name, string signature)
		{
			var c = (JClass) Deref (cls);
			var key = c.Name + "." + name + signature;
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					members.Add (new JMember { Class = c, Name = name, Signature = signature });
					memberIds [key] = id = new IntPtr (members.Count - 1);
				}
				return id;
			}
		}

		public static JMember Member (IntPtr id)
		{
			lock (gate)
				return members [(int) id];
		}

		// Defines the Java body of a method ("name" + JNI signature) of a class.
		public static void Define (string cls, string method, Func<JObject, object [], object> body)
		{
			code [cls + "." + method] = body;
		}

		// A virtual call (cls null) starts at the object's class and goes to a managed override
		// first; a nonvirtual or static call starts at cls. Arguments: primitives, JObjects or null.
		public static object Call (JObject self, JClass cls, JMember m, params object [] args)
		{
			if (cls == null && self.Class.Managed != null) {
				var connector = Connector (self.Class.Managed, m.Name, m.Signature);
				if (connector != null)
					return Invoke (connector, self, m.Signature, args);
			}
			for (var c = cls ?? self.Class; c != null; c = c.Super) {
				Func<JObject, object [], object> body;
				lock (gate)
					code.TryGetValue (c.Name + "." + m.Name + m.Signature, out body);
				if (body != null)
					return body (self, args);
			}
			return null;
		}

		public static object Call (JObject self, string method, params object [] args)
		{
			var paren = method.IndexOf ('(');
			return Call (self, null, new JMember { Class = self.Class, Name = method.Substring (0, paren), Signature = method.Substring (paren) }, args);
		}

		// The connector of a [Register]ed method that the managed type overrides outside the bound
		// classes: the static Get…Handler method named by the attribute, on the declaring type.
		static Delegate Connector (Type type, string name, string signature)
		{
			var key = type.AssemblyQualifiedName + "." + name + signature;
			lock (gate)
				if (connectors.TryGetValue (key, out var known))
					return known;
			Delegate found = null;
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var b = m.GetBaseDefinition ();
				var r = b.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || r.Name != name || r.Signature != signature
						|| m.DeclaringType.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true)
					continue;
				var handler = b.DeclaringType.GetMethod (r.Connector.Split (':') [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				found = (Delegate) handler.Invoke (null, null);
				break;
			}
			lock (gate)
				return connectors [key] = found;
		}

		static object Invoke (Delegate connector, JObject self, string signature, object [] args)
		{
			var kinds = Parameters (signature);
			var local = new List<IntPtr> ();
			IntPtr Local (object o) { var h = Ref (o); local.Add (h); return h; }
			var native = new object [] { IntPtr.Zero, Local (self) }
				.Concat (args.Select ((a, i) => kinds [i] == 'L' ? Local (a) : a)).ToArray ();
			try {
				var result = connector.DynamicInvoke (native);
				var ret = signature [signature.IndexOf (')') + 1];
				if (result is IntPtr h && (ret == 'L' || ret == '[')) {
					var target = Deref (h);
					Unref (h);
					return target;
				}
				return result;
			} finally {
				foreach (var h in local)
					Unref (h);
			}
		}

		// One letter per parameter: its JNI type letter, or 'L' for objects and arrays.
		static List<char> Parameters (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++) {
				var array = false;
				while (signature [i] == '[') {
					array = true;
					i++;
				}
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (array ? 'L' : signature [i]);
			}
			return kinds;
		}

		public static JObject String (string value) => value == null ? null : new JObject { Class = Class ("java/lang/String"), Value = value };

		public static JObject List (IEnumerable<object> items = null) => new JObject { Class = Class ("java/util/ArrayList"), Value = new List<object> (items ?? new object [0]) };

		// Managed value → Java value: peers become their Java objects, arrays Java arrays.
		public static object ToJava (object value)
		{
			switch (value) {
			case null:
				return null;
			case IJavaObject o:
				return Obj (o.Handle);
			case string s:
				return String (s);
			case Array a when !a.GetType ().GetElementType ().IsPrimitive:
				return new JObject { Class = Class ("[Ljava/lang/Object;"), Value = a.Cast<object> ().Select (ToJava).ToArray () };
			case Array a:
				return new JObject { Class = Class ("[" + a.GetType ().GetElementType ().Name), Value = a.Clone () };
			default:
				return value;
			}
		}

		// Java value → managed value of the given type.
		public static object ToManaged (object value, Type type)
		{
			if (!(value is JObject o))
				return value;
			if (type == typeof (string))
				return (string) o.Value;
			if (type.IsArray) {
				var items = (Array) o.Value;
				var array = Array.CreateInstance (type.GetElementType (), items.Length);
				for (int i = 0; i < items.Length; i++)
					array.SetValue (ToManaged (items.GetValue (i), type.GetElementType ()), i);
				return array;
			}
			return Peer (o, type);
		}

		// The managed peer of a Java object: the one it has, or a new instance of the registered
		// type for its class (an Invoker for interfaces and abstract classes) made through the
		// (IntPtr, JniHandleOwnership) constructor.
		public static object Peer (JObject o, Type type)
		{
			var peer = o.Peer;
			if (peer != null)
				return peer;
			var t = TypeManager.ManagedTypeOf (o.Class.Name);
			if (t == null || !type.IsAssignableFrom (t))
				t = type;
			if (t.IsInterface || t.IsAbstract)
				t = t.Assembly.GetType (t.FullName + "Invoker", true);
			var handle = Ref (o);
			try {
				return Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			} finally {
				Unref (handle);
			}
		}
	}
}
