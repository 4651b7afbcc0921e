// Stands in for the Java side of the mapsforge library (its .jar) in the stand-in VM. The library
// is a renderer and is not rebuilt: only what the map screen reaches keeps state (a MapView's map
// file, centre, zoom and overlays; an itemized overlay's marker and items; an item's point, title
// and snippet), and a tap on a marker calls the overlay's onTap(index), which reaches a managed
// override through its registered connector, as on a phone.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Runtime
{
	static class MapsforgeJava
	{
		const string Maps = "org/mapsforge/android/maps/";
		const string Overlays = Maps + "overlay/";
		static readonly List<JObject> mapViews = new List<JObject> ();

		public static void Define ()
		{
			Jvm.Define ("org/mapsforge/core/GeoPoint", "<init>(DD)V", (o, a) => {
				o ["latitude"] = a [0];
				o ["longitude"] = a [1];
				return null;
			});
			Jvm.Define (Maps + "MapView", "<init>(Landroid/content/Context;)V", (o, a) => {
				((View) o.Peer).Context = (Context) ((JObject) a [0]).Peer;
				o ["controller"] = new JObject { Class = Jvm.Class (Maps + "MapController"), ["mapView"] = o };
				o ["overlays"] = new JObject { Class = Jvm.Class (Overlays + "OverlayList"), Value = new List<object> () };
				lock (mapViews)
					mapViews.Add (o);
				return null;
			});
			Jvm.Define (Maps + "MapView", "setMapFile(Ljava/io/File;)Lorg/mapsforge/map/reader/header/FileOpenResult;", (o, a) => {
				var path = ((Java.IO.File) ((JObject) a [0]).Peer).Path;
				o ["mapFile"] = path;
				var result = new JObject { Class = Jvm.Class ("org/mapsforge/map/reader/header/FileOpenResult"), ["success"] = File.Exists (path) };
				if (!File.Exists (path))
					result ["errorMessage"] = Jvm.String ("file does not exist: " + path);
				return result;
			});
			Jvm.Define ("org/mapsforge/map/reader/header/FileOpenResult", "isSuccess()Z", (o, a) => o ["success"]);
			Jvm.Define ("org/mapsforge/map/reader/header/FileOpenResult", "getErrorMessage()Ljava/lang/String;", (o, a) => o ["errorMessage"]);
			Jvm.Define (Maps + "MapView", "setBuiltInZoomControls(Z)V", (o, a) => o ["builtInZoomControls"] = a [0]);
			Jvm.Define (Maps + "MapView", "setCenter(Lorg/mapsforge/core/GeoPoint;)V", (o, a) => o ["center"] = a [0]);
			Jvm.Define (Maps + "MapView", "getController()Lorg/mapsforge/android/maps/MapController;", (o, a) => o ["controller"]);
			Jvm.Define (Maps + "MapView", "getOverlays()Ljava/util/List;", (o, a) => o ["overlays"]);
			Jvm.Define (Maps + "MapController", "setZoom(I)V", (o, a) => ((JObject) o ["mapView"]) ["zoom"] = a [0]);
			Jvm.Define (Overlays + "ArrayItemizedOverlay", "<init>(Landroid/graphics/drawable/Drawable;)V", (o, a) => {
				o ["marker"] = a [0];
				o ["items"] = new List<object> ();
				return null;
			});
			Jvm.Define (Overlays + "ArrayItemizedOverlay", "addItem(Lorg/mapsforge/android/maps/overlay/OverlayItem;)V", (o, a) => {
				((List<object>) o ["items"]).Add (a [0]);
				return null;
			});
			Jvm.Define (Overlays + "OverlayItem", "<init>(Lorg/mapsforge/core/GeoPoint;Ljava/lang/String;Ljava/lang/String;)V", (o, a) => {
				o ["point"] = a [0];
				o ["title"] = a [1];
				o ["snippet"] = a [2];
				return null;
			});
		}

		// The MapView whose view tree is on screen: in the top activity or its current tab.
		static JObject Current ()
		{
			var top = Phone.Top;
			var roots = new [] { top?.ContentView, (top as TabActivity)?.CurrentActivity?.ContentView };
			lock (mapViews)
				return Enumerable.Reverse (mapViews).FirstOrDefault (m => roots.Contains (Root ((View) m.Peer)));
		}

		static View Root (View view)
		{
			while (view?.Parent != null)
				view = view.Parent;
			return view;
		}

		static IEnumerable<(JObject Overlay, int Index, JObject Item)> Markers (JObject map)
			=> ((List<object>) ((JObject) map ["overlays"]).Value).Cast<JObject> ()
				.SelectMany (overlay => ((List<object>) overlay ["items"] ?? new List<object> ()).Cast<JObject> ().Select ((item, i) => (overlay, i, item)));

		public static MapState State ()
		{
			var map = Current ();
			if (map == null)
				return null;
			var center = (JObject) map ["center"];
			string Text (object s) => (string) ((JObject) s)?.Value;
			return new MapState ((string) map ["mapFile"], (double?) center? ["latitude"] ?? 0, (double?) center? ["longitude"] ?? 0, (int?) map ["zoom"] ?? 0,
				Markers (map).Select (m => new MapMarker (Text (m.Item ["title"]), Text (m.Item ["snippet"]),
					(double) ((JObject) m.Item ["point"]) ["latitude"], (double) ((JObject) m.Item ["point"]) ["longitude"])).ToList ());
		}

		// Java's onTap(index) on the overlay that holds marker n, counted over all overlays.
		public static bool Tap (int n)
		{
			var map = Current ();
			var marker = map == null ? default : Markers (map).ElementAtOrDefault (n);
			return marker.Overlay != null && (bool) (Jvm.Call (marker.Overlay, "onTap(I)Z", marker.Index) ?? false);
		}
	}
}

namespace Android.App
{
	public sealed record MapMarker (string Title, string Snippet, double Latitude, double Longitude);

	public sealed record MapState (string MapFile, double Latitude, double Longitude, int Zoom, IReadOnlyList<MapMarker> Markers);
}
