using System;
using Android.Graphics;
using Android.Runtime;
using Mapsforge.Android.Maps.MapGeneratorNs;

namespace Mapsforge.Android.Maps.MapGeneratorNs
{
    /// <summary>
    /// A TileCache implements a cache for mapdata.
    /// </summary>
    [Register("org/mapsforge/android/maps/mapgenerator/TileCache", "", "Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker")]
    public interface ITileCache : IJavaObject, IDisposable
    {
        /// <summary>
        /// Returns the capacity of the cache in tiles
        /// </summary>
        int Capacity
        {
            // Binds the getter to Java getCapacity with JNI signature "()I": no arguments, returns
            // int. A wrong name or signature still compiles, but the Java method lookup fails at
            // run time.
            [Register("getCapacity", "()I", "GetGetCapacityHandler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
            get;
            // Java has separate getter and setter methods, so each accessor needs its own
            // Register. "(I)V" means it takes an int and returns void.
            [Register("setCapacity", "(I)V", "GetSetCapacity_IHandler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
            set;
        }

        /// <summary>
        /// Query whether the cache is persistent.
        /// </summary>
        bool Persistent
        {
            // Java boolean getters use the "is" prefix, so this maps to isPersistent rather than
            // getPersistent. "Z" is the JNI code for boolean.
            [Register("isPersistent", "()Z", "GetIsPersistentHandler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
            get;
            // The connector must name a handler method on ITileCacheInvoker in assembly
            // BindingLibraryMapsForge. Renaming either one breaks calls from Java into managed
            // implementations.
            [Register("setPersistent", "(Z)V", "GetSetPersistent_ZHandler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
            set;
        }

        /// <summary>
        /// Returns whether the given job is present in the cache.
        /// </summary>
        /// <param name="p0">the job to look up</param>
        /// <returns>true if the bitmap for the given job is in the cache, false otherwise.</returns>
        [Register("containsKey", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Z", "GetContainsKey_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
        bool ContainsKey(MapGeneratorJob p0);

        /// <summary>
        /// Destroys the cache, freeing all allocated resources
        /// </summary>
        [Register("destroy", "()V", "GetDestroyHandler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
        void Destroy();

        /// <summary>
        /// Returns the decoded bitmap for the given job.
        /// </summary>
        /// <param name="p0">the job for which the bitmap is needed.</param>
        /// <returns>the decoded bitmap or null if the job is not yet present in the cache.</returns>
        [Register("get", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;)Landroid/graphics/Bitmap;", "GetGet_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Handler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
        Bitmap Get(MapGeneratorJob p0);

        /// <summary>
        /// Put the download or rendered Bitmap for the corresponding job.
        /// </summary>
        /// <param name="p0">the job for this Bitmap.</param>
        /// <param name="p1">the decoded Bitmap that should be cached.</param>
        [Register("put", "(Lorg/mapsforge/android/maps/mapgenerator/MapGeneratorJob;Landroid/graphics/Bitmap;)V", "GetPut_Lorg_mapsforge_android_maps_mapgenerator_MapGeneratorJob_Landroid_graphics_Bitmap_Handler:Mapsforge.Android.Maps.MapGeneratorNs.ITileCacheInvoker, BindingLibraryMapsForge")]
        void Put(MapGeneratorJob p0, Bitmap p1);
    }
}
