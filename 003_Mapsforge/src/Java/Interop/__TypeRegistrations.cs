/*
 * Maps Java class names from the Mapsforge packages to managed binding types, so the runtime can
 * find the managed wrapper type for a Java class. RegisterPackages hands TypeManager a list of
 * Java package paths and, in matching order, one lookup function per package. Each lookup function
 * builds its package's table of "javaName:ManagedName" strings on first use and keeps it in a
 * static field. It then passes that table and the requested class name to Lookup. Lookup asks
 * TypeManager for the managed name and turns it into a Type with Type.GetType, returning null when
 * either step finds nothing.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Provides the type mappings that were obtained from the assemblies and/or class libraries.
	/// </summary>
	internal class __TypeRegistrations
	{
		/// <summary>
		/// One table per Java package, left null until the first lookup in that package fills it.
		/// Entries read "java/path/Class:Managed.Namespace.Class"; an inner class is written with
		/// "$" on the Java side and "/" on the managed side.
		/// </summary>
		static string[] package_org_mapsforge_android_mappings;
		static string[] package_org_mapsforge_android_maps_mappings;
		static string[] package_org_mapsforge_android_maps_mapgenerator_mappings;
		static string[] package_org_mapsforge_android_maps_mapgenerator_databaserenderer_mappings;
		static string[] package_org_mapsforge_android_maps_mapgenerator_tiledownloader_mappings;
		static string[] package_org_mapsforge_android_maps_overlay_mappings;
		static string[] package_org_mapsforge_android_maps_rendertheme_mappings;
		static string[] package_org_mapsforge_android_maps_rendertheme_renderinstruction_mappings;

		/// <summary>
		/// Register all packages found during manifest/resource processing.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the package path at each index belongs with the lookup
			// function at the same index. Adding a package means adding to both arrays at the same
			// position.
			TypeManager.RegisterPackages (
					new string[]{
						"org/mapsforge/android",
						"org/mapsforge/android/maps",
						"org/mapsforge/android/maps/mapgenerator",
						"org/mapsforge/android/maps/mapgenerator/databaserenderer",
						"org/mapsforge/android/maps/mapgenerator/tiledownloader",
						"org/mapsforge/android/maps/overlay",
						"org/mapsforge/android/maps/rendertheme",
						"org/mapsforge/android/maps/rendertheme/renderinstruction"
					},
					new Converter<string, Type>[]{
						lookup_org_mapsforge_android_package,
						lookup_org_mapsforge_android_maps_package,
						lookup_org_mapsforge_android_maps_mapgenerator_package,
						lookup_org_mapsforge_android_maps_mapgenerator_databaserenderer_package,
						lookup_org_mapsforge_android_maps_mapgenerator_tiledownloader_package,
						lookup_org_mapsforge_android_maps_overlay_package,
						lookup_org_mapsforge_android_maps_rendertheme_package,
						lookup_org_mapsforge_android_maps_rendertheme_renderinstruction_package
					});
		}

		/// <summary>
		/// Shared by every package lookup below; a null result covers both a Java name absent from
		/// the table and a managed name that cannot be resolved.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Yields the managed type name as a string, or null when javaType has no entry in
			// mappings.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;

			// Type.GetType with a plain name returns null if the name does not resolve, so that
			// case also reaches the caller as null.
			return Type.GetType (type);
		}

		/// <summary>
		/// Covers the root org/mapsforge/android package, which holds a single mapping.
		/// </summary>
		static Type lookup_org_mapsforge_android_package (string klass)
		{
			// The table is built once and then reused; no array exists until a class from this
			// package is looked up.
			if (package_org_mapsforge_android_mappings == null) {
				package_org_mapsforge_android_mappings = new string [] {
					"org/mapsforge/android/AndroidUtils:Mapsforge.Android.AndroidUtils"
				};
			}
			// Any klass that is not in the table gives null.
			return Lookup (package_org_mapsforge_android_mappings, klass);
		}

		/// <summary>
		/// The largest table, with 14 entries: the core map classes plus inner classes of
		/// MapScaleBar and MapZoomControls, each listed separately because an inner class has its
		/// own Java name.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_package (string klass)
		{
			if (package_org_mapsforge_android_maps_mappings == null) {
				package_org_mapsforge_android_maps_mappings = new string [] {
					"org/mapsforge/android/maps/DebugSettings:Mapsforge.Android.Maps.DebugSettings",
					"org/mapsforge/android/maps/FpsCounter:Mapsforge.Android.Maps.FpsCounter",
					"org/mapsforge/android/maps/FrameBuffer:Mapsforge.Android.Maps.FrameBuffer",
					"org/mapsforge/android/maps/MapActivity:Mapsforge.Android.Maps.MapActivity",
					"org/mapsforge/android/maps/MapController:Mapsforge.Android.Maps.MapController",
					"org/mapsforge/android/maps/MapScaleBar:Mapsforge.Android.Maps.MapScaleBar",
					"org/mapsforge/android/maps/MapScaleBar$TextField:Mapsforge.Android.Maps.MapScaleBar/TextField",
					"org/mapsforge/android/maps/MapView:Mapsforge.Android.Maps.MapView",
					"org/mapsforge/android/maps/MapViewPosition:Mapsforge.Android.Maps.MapViewPosition",
					"org/mapsforge/android/maps/MapZoomControls:Mapsforge.Android.Maps.MapZoomControls",
					"org/mapsforge/android/maps/MapZoomControls$ZoomControlsHideHandler:Mapsforge.Android.Maps.MapZoomControls/ZoomControlsHideHandler",
					"org/mapsforge/android/maps/MapZoomControls$ZoomInClickListener:Mapsforge.Android.Maps.MapZoomControls/ZoomInClickListener",
					"org/mapsforge/android/maps/MapZoomControls$ZoomOutClickListener:Mapsforge.Android.Maps.MapZoomControls/ZoomOutClickListener",
					"org/mapsforge/android/maps/PausableThread:Mapsforge.Android.Maps.PausableThread"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_mappings, klass);
		}

		/// <summary>
		/// The Java package mapgenerator maps to the managed namespace MapGeneratorNs. Namespaces
		/// below Maps carry an Ns suffix, as the databaserenderer, tiledownloader, overlay,
		/// rendertheme and renderinstruction tables also show.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_mapgenerator_package (string klass)
		{
			if (package_org_mapsforge_android_maps_mapgenerator_mappings == null) {
				package_org_mapsforge_android_maps_mapgenerator_mappings = new string [] {
					"org/mapsforge/android/maps/mapgenerator/FileSystemTileCache:Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache",
					"org/mapsforge/android/maps/mapgenerator/FileSystemTileCache$ImageFileNameFilter:Mapsforge.Android.Maps.MapGeneratorNs.FileSystemTileCache/ImageFileNameFilter",
					"org/mapsforge/android/maps/mapgenerator/InMemoryTileCache:Mapsforge.Android.Maps.MapGeneratorNs.InMemoryTileCache",
					"org/mapsforge/android/maps/mapgenerator/JobParameters:Mapsforge.Android.Maps.MapGeneratorNs.JobParameters",
					"org/mapsforge/android/maps/mapgenerator/JobQueue:Mapsforge.Android.Maps.MapGeneratorNs.JobQueue",
					"org/mapsforge/android/maps/mapgenerator/MapGeneratorFactory:Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorFactory",
					"org/mapsforge/android/maps/mapgenerator/MapGeneratorInternal:Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorInternal",
					"org/mapsforge/android/maps/mapgenerator/MapGeneratorJob:Mapsforge.Android.Maps.MapGeneratorNs.MapGeneratorJob",
					"org/mapsforge/android/maps/mapgenerator/MapWorker:Mapsforge.Android.Maps.MapGeneratorNs.MapWorker"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_mapgenerator_mappings, klass);
		}

		/// <summary>
		/// Only two entries, so any other class name under this package resolves to null.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_mapgenerator_databaserenderer_package (string klass)
		{
			if (package_org_mapsforge_android_maps_mapgenerator_databaserenderer_mappings == null) {
				package_org_mapsforge_android_maps_mapgenerator_databaserenderer_mappings = new string [] {
					"org/mapsforge/android/maps/mapgenerator/databaserenderer/DatabaseRenderer:Mapsforge.Android.Maps.MapGeneratorNs.DatabaseRendererNs.DatabaseRenderer",
					"org/mapsforge/android/maps/mapgenerator/databaserenderer/ExternalRenderTheme:Mapsforge.Android.Maps.MapGeneratorNs.DatabaseRendererNs.ExternalRenderTheme"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_mapgenerator_databaserenderer_mappings, klass);
		}

		/// <summary>
		/// Example: org/mapsforge/android/maps/mapgenerator/tiledownloader/TileDownloader pairs
		/// with Mapsforge.Android.Maps.MapGeneratorNs.TileDownloaderNs.TileDownloader, and that
		/// right-hand string is what Lookup hands to Type.GetType.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_mapgenerator_tiledownloader_package (string klass)
		{
			if (package_org_mapsforge_android_maps_mapgenerator_tiledownloader_mappings == null) {
				package_org_mapsforge_android_maps_mapgenerator_tiledownloader_mappings = new string [] {
					"org/mapsforge/android/maps/mapgenerator/tiledownloader/MapnikTileDownloader:Mapsforge.Android.Maps.MapGeneratorNs.TileDownloaderNs.MapnikTileDownloader",
					"org/mapsforge/android/maps/mapgenerator/tiledownloader/OpenCycleMapTileDownloader:Mapsforge.Android.Maps.MapGeneratorNs.TileDownloaderNs.OpenCycleMapTileDownloader",
					"org/mapsforge/android/maps/mapgenerator/tiledownloader/TileDownloader:Mapsforge.Android.Maps.MapGeneratorNs.TileDownloaderNs.TileDownloader"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_mapgenerator_tiledownloader_mappings, klass);
		}

		/// <summary>
		/// Overlay$EventType is an inner type, so its managed name is written Overlay/EventType.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_overlay_package (string klass)
		{
			if (package_org_mapsforge_android_maps_overlay_mappings == null) {
				package_org_mapsforge_android_maps_overlay_mappings = new string [] {
					"org/mapsforge/android/maps/overlay/ArrayCircleOverlay:Mapsforge.Android.Maps.OverlayNs.ArrayCircleOverlay",
					"org/mapsforge/android/maps/overlay/ArrayItemizedOverlay:Mapsforge.Android.Maps.OverlayNs.ArrayItemizedOverlay",
					"org/mapsforge/android/maps/overlay/ArrayWayOverlay:Mapsforge.Android.Maps.OverlayNs.ArrayWayOverlay",
					"org/mapsforge/android/maps/overlay/CircleOverlay:Mapsforge.Android.Maps.OverlayNs.CircleOverlay",
					"org/mapsforge/android/maps/overlay/ItemizedOverlay:Mapsforge.Android.Maps.OverlayNs.ItemizedOverlay",
					"org/mapsforge/android/maps/overlay/Overlay:Mapsforge.Android.Maps.OverlayNs.Overlay",
					"org/mapsforge/android/maps/overlay/Overlay$EventType:Mapsforge.Android.Maps.OverlayNs.Overlay/EventType",
					"org/mapsforge/android/maps/overlay/OverlayCircle:Mapsforge.Android.Maps.OverlayNs.OverlayCircle",
					"org/mapsforge/android/maps/overlay/OverlayItem:Mapsforge.Android.Maps.OverlayNs.OverlayItem",
					"org/mapsforge/android/maps/overlay/OverlayList:Mapsforge.Android.Maps.OverlayNs.OverlayList",
					"org/mapsforge/android/maps/overlay/OverlayWay:Mapsforge.Android.Maps.OverlayNs.OverlayWay",
					"org/mapsforge/android/maps/overlay/WayOverlay:Mapsforge.Android.Maps.OverlayNs.WayOverlay"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_overlay_mappings, klass);
		}

		/// <summary>
		/// RenderThemeHandler$Element follows the same inner-type rule, becoming
		/// RenderThemeHandler/Element.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_rendertheme_package (string klass)
		{
			if (package_org_mapsforge_android_maps_rendertheme_mappings == null) {
				package_org_mapsforge_android_maps_rendertheme_mappings = new string [] {
					"org/mapsforge/android/maps/rendertheme/InternalRenderTheme:Mapsforge.Android.Maps.RenderThemeNs.InternalRenderTheme",
					"org/mapsforge/android/maps/rendertheme/RenderTheme:Mapsforge.Android.Maps.RenderThemeNs.RenderTheme",
					"org/mapsforge/android/maps/rendertheme/RenderThemeHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderThemeHandler",
					"org/mapsforge/android/maps/rendertheme/RenderThemeHandler$Element:Mapsforge.Android.Maps.RenderThemeNs.RenderThemeHandler/Element"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_rendertheme_mappings, klass);
		}

		/// <summary>
		/// The last package table: each render-instruction Java class maps to the same simple name
		/// under RenderThemeNs.RenderInstructionNs.
		/// </summary>
		static Type lookup_org_mapsforge_android_maps_rendertheme_renderinstruction_package (string klass)
		{
			if (package_org_mapsforge_android_maps_rendertheme_renderinstruction_mappings == null) {
				package_org_mapsforge_android_maps_rendertheme_renderinstruction_mappings = new string [] {
					"org/mapsforge/android/maps/rendertheme/renderinstruction/Area:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.Area",
					"org/mapsforge/android/maps/rendertheme/renderinstruction/Caption:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.Caption",
					"org/mapsforge/android/maps/rendertheme/renderinstruction/Circle:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.Circle",
					"org/mapsforge/android/maps/rendertheme/renderinstruction/Line:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.Line",
					"org/mapsforge/android/maps/rendertheme/renderinstruction/LineSymbol:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.LineSymbol",
					"org/mapsforge/android/maps/rendertheme/renderinstruction/PathText:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.PathText",
					"org/mapsforge/android/maps/rendertheme/renderinstruction/Symbol:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.Symbol"
				};
			}
			return Lookup (package_org_mapsforge_android_maps_rendertheme_renderinstruction_mappings, klass);
		}
	}
}
