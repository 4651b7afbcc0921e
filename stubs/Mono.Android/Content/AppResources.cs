// Stands in for the packaged resources of the app (the APK's resource table, assets and
// manifest): the app's Resources/, Assets/ and AndroidManifest.xml are read from the folder of
// the app's assembly, and resource ids are the constants of the app's Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
	static class AppResources
	{
		static Type designer;
		static Dictionary<string, string> values;

		public static string Folder => Path.GetDirectoryName (Phone.App.Location);

		// The app's Resource class: the class named Resource with a nested class Id.
		public static Type Designer => designer ?? (designer = Phone.App.GetTypes ()
			.First (t => t.Name == "Resource" && t.GetNestedType ("Id") != null));

		public static int Id (string kind, string name) => (int) Designer.GetNestedType (kind).GetField (name).GetValue (null);

		public static string Name (string kind, int id)
			=> Designer.GetNestedType (kind).GetFields (BindingFlags.Public | BindingFlags.Static).First (f => (int) f.GetValue (null) == id).Name;

		// "@+id/x" and "@id/x" name Resource.Id.x; "@android:id/x" names the platform's id.
		public static int IdOf (string reference)
		{
			var name = reference.Substring (reference.IndexOf ('/') + 1);
			if (reference.StartsWith ("@android:", StringComparison.Ordinal))
				return (int) typeof (Android.Resource.Id).GetField (name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase).GetValue (null);
			return Id ("Id", name);
		}

		// Resources/layout/<name>.xml (or .axml), the name compared without case.
		public static XElement Layout (int id)
		{
			var name = Name ("Layout", id);
			var file = Directory.GetFiles (Path.Combine (Folder, "Resources", "layout"))
				.First (f => string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase));
			return XDocument.Load (file).Root;
		}

		// <color> and <string> entries of Resources/values/*.xml, keyed "color/name".
		public static string Value (string kind, string name)
		{
			if (values == null) {
				var all = new Dictionary<string, string> ();
				var folder = Path.Combine (Folder, "Resources", "values");
				if (Directory.Exists (folder))
					foreach (var file in Directory.GetFiles (folder, "*.xml"))
						foreach (var e in XDocument.Load (file).Root.Elements ())
							all [e.Name.LocalName + "/" + (string) e.Attribute ("name")] = e.Value.Trim ();
				values = all;
			}
			return values [kind + "/" + name];
		}

		// A "@string/x" reference, or the literal text.
		public static string Text (string text) => text != null && text.StartsWith ("@string/", StringComparison.Ordinal) ? Value ("string", text.Substring (8)) : text;

		public static XElement Manifest => XDocument.Load (new [] { "Properties/AndroidManifest.xml", "AndroidManifest.xml" }
			.Select (f => Path.Combine (Folder, f)).First (File.Exists)).Root;

		public static string Assets => Path.Combine (Folder, "Assets");

		internal static void Reset ()
		{
			designer = null;
			values = null;
		}
	}
}

namespace Android
{
	public static class Resource
	{
		// The platform's ids that layouts may name as "@android:id/x".
		public static class Id
		{
			public const int Tabcontent = 16908305;
			public const int Tabhost = 16908306;
			public const int Tabs = 16908307;
		}
	}
}

namespace Android.Runtime
{
	using Android.Content;

	public static class ResourceIdManager
	{
		static bool done;

		// Calls the app's Resource.UpdateIdValues once, which hands ids to the libraries' Resource classes.
		public static void UpdateIdValues ()
		{
			if (done || Phone.App == null)
				return;
			done = true;
			AppResources.Designer.GetMethod ("UpdateIdValues")?.Invoke (null, null);
		}
	}
}
