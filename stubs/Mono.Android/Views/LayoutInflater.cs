// Stands in for android.view.LayoutInflater: builds a view tree from the app's layout XML. An
// element names an Android widget (LinearLayout, TextView, android.support.v4.view.ViewPager, …)
// or a class of the app by its full name (case ignored); each is made with its
// (Context, IAttributeSet) constructor, which reads its own attributes. <include layout="@layout/x"/>
// inflates layout x in its place.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Util;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly string [] widgetNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
		readonly Context context;

		LayoutInflater (Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Build (AppResources.Layout (resource));
			if (root == null || !attachToRoot)
				return view;
			root.AddView (view);
			return root;
		}

		View Build (XElement element)
		{
			if (element.Name.LocalName == "include") {
				var layout = (string) element.Attribute ("layout");
				var included = Build (AppResources.Layout (AppResources.Id ("Layout", layout.Substring (layout.IndexOf ('/') + 1))));
				var id = element.Attribute (XName.Get ("id", View.AndroidNs));
				if (id != null)
					included.Id = AppResources.IdOf (id.Value);
				return included;
			}
			var view = (View) Activator.CreateInstance (TypeOf (element.Name.LocalName), context, new AttributeSet (element));
			if (view is ViewGroup group)
				foreach (var child in element.Elements ())
					group.AddView (Build (child));
			return view;
		}

		static Type TypeOf (string name)
		{
			if (!name.Contains ('.'))
				return widgetNamespaces.Select (ns => typeof (View).Assembly.GetType (ns + name)).First (t => t != null);
			return Phone.App.GetTypes ().Concat (typeof (View).Assembly.GetTypes ())
				.First (t => string.Equals (t.FullName, name, StringComparison.OrdinalIgnoreCase));
		}

		sealed class AttributeSet : Java.Lang.Object, IAttributeSet
		{
			readonly XElement element;

			public AttributeSet (XElement element)
			{
				this.element = element;
			}

			public string GetAttributeValue (string namespaceURI, string name) => (string) element.Attribute (XName.Get (name, namespaceURI ?? ""));
		}
	}
}
