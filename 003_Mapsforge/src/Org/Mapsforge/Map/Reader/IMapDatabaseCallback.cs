using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Mapsforge.Core;

namespace Org.Mapsforge.Map.Reader
{
    /// <summary>
    /// Interface for callback to retrieve information while reading a sub file.
    /// </summary>
    [Register("org/mapsforge/map/reader/MapDatabaseCallback", "", "Org.Mapsforge.Map.Reader.IMapDatabaseCallbackInvoker")]
    public interface IMapDatabaseCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// JNI "B" is Java's signed byte, so the first parameter is sbyte, not byte. It is followed
        /// by two ints and a java.util.List surfaced as IList&lt;Tag&gt;. The order must match the
        /// signature exactly.
        /// </summary>
        [Register("renderPointOfInterest", "(BIILjava/util/List;)V", "GetRenderPointOfInterest_BIILjava_util_List_Handler:Org.Mapsforge.Map.Reader.IMapDatabaseCallbackInvoker, BindingLibraryMapsForge")]
        void RenderPointOfInterest(sbyte p0, int p1, int p2, IList<Tag> p3);
        /// <summary>
        /// Signals the renderer that the map background is an empty ocean area.
        /// </summary>
        [Register("renderWaterBackground", "()V", "GetRenderWaterBackgroundHandler:Org.Mapsforge.Map.Reader.IMapDatabaseCallbackInvoker, BindingLibraryMapsForge")]
        void RenderWaterBackground();
        /// <summary>
        /// Renders a way.
        /// </summary>
        [Register("renderWay", "(B[FLjava/util/List;[[F)V", "GetRenderWay_BarrayFLjava_util_List_arrayarrayFHandler:Org.Mapsforge.Map.Reader.IMapDatabaseCallbackInvoker, BindingLibraryMapsForge")]
        void RenderWay(sbyte p0, float[] p1, IList<Tag> p2, float[][] p3);
    }
}
