using System;
using Android.Graphics;
using Android.Runtime;

namespace Mapsforge.Android.Maps.RenderThemeNs
{
    /// <summary>
    /// Interface used by the RenderTheme, RenderInstructions and RenderContext.
    /// </summary>
    [Register("org/mapsforge/android/maps/rendertheme/RenderCallback", "", "Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker")]
    public interface IRenderCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// Renders an area (polygon).
        /// </summary>
        /// <param name="p0">the paint with which the area should be rendered.</param>
        /// <param name="p1">the relative zoom level of the map.</param>
        [Register("renderArea", "(Landroid/graphics/Paint;I)V", "GetRenderArea_Landroid_graphics_Paint_IHandler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderArea(Paint p0, int p1);

        /// <summary>
        /// Renders a text at the center of an area (polygon).
        /// </summary>
        /// <param name="p0">the text to be rendered.</param>
        /// <param name="p1">the height of the text divided by two.</param>
        /// <param name="p2">the paint with which the text should be rendered.</param>
        /// <param name="p3">the paint used for rendering the outline of the text.</param>
        [Register("renderAreaCaption", "(Ljava/lang/String;FLandroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetRenderAreaCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_Handler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderAreaCaption(string p0, float p1, Paint p2, Paint p3);

        /// <summary>
        /// Renders a symbol in the center of an area (polygon).
        /// </summary>
        /// <param name="p0">the symbol to be rendered.</param>
        [Register("renderAreaSymbol", "(Landroid/graphics/Bitmap;)V", "GetRenderAreaSymbol_Landroid_graphics_Bitmap_Handler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderAreaSymbol(Bitmap p0);

        /// <summary>
        /// Renders a text below a point of interest.
        /// </summary>
        /// <param name="p0">the text to be rendered.</param>
        /// <param name="p1">the height of the text divided by two.</param>
        /// <param name="p2">the paint with which the text should be rendered.</param>
        /// <param name="p3">the paint used for rendering the outline of the text.</param>
        [Register("renderPointOfInterestCaption", "(Ljava/lang/String;FLandroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetRenderPointOfInterestCaption_Ljava_lang_String_FLandroid_graphics_Paint_Landroid_graphics_Paint_Handler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderPointOfInterestCaption(string p0, float p1, Paint p2, Paint p3);

        /// <summary>
        /// Renders a circle around a point of interest.
        /// </summary>
        /// <param name="p0">the radius of the circle to be rendered.</param>
        /// <param name="p1">the paint with which the circle should be rendered.</param>
        /// <param name="p2">the relative zoom level of the map.</param>
        [Register("renderPointOfInterestCircle", "(FLandroid/graphics/Paint;I)V", "GetRenderPointOfInterestCircle_FLandroid_graphics_Paint_IHandler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderPointOfInterestCircle(float p0, Paint p1, int p2);

        /// <summary>
        /// Renders a symbol at the center of a point of interest.
        /// </summary>
        /// <param name="p0">the symbol to be rendered.</param>
        [Register("renderPointOfInterestSymbol", "(Landroid/graphics/Bitmap;)V", "GetRenderPointOfInterestSymbol_Landroid_graphics_Bitmap_Handler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderPointOfInterestSymbol(Bitmap p0);

        /// <summary>
        /// Renders a way (line).
        /// </summary>
        /// <param name="p0">the paint with which the way should be rendered.</param>
        /// <param name="p1">the relative zoom level of the map.</param>
        [Register("renderWay", "(Landroid/graphics/Paint;I)V", "GetRenderWay_Landroid_graphics_Paint_IHandler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderWay(Paint p0, int p1);

        /// <summary>
        /// Renders a symbol along a way.
        /// </summary>
        /// <param name="p0">the symbol to be rendered.</param>
        /// <param name="p1">the symbol should be rotated along the way.</param>
        /// <param name="p2">the symbol should be repeated along the way.</param>
        [Register("renderWaySymbol", "(Landroid/graphics/Bitmap;ZZ)V", "GetRenderWaySymbol_Landroid_graphics_Bitmap_ZZHandler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderWaySymbol(Bitmap p0, bool p1, bool p2);

        /// <summary>
        /// Renders a text along a way.
        /// </summary>
        /// <param name="p0">the text to be rendered.</param>
        /// <param name="p1">the paint with which the text should be rendered.</param>
        /// <param name="p2">the paint used for rendering the outline of the text.</param>
        [Register("renderWayText", "(Ljava/lang/String;Landroid/graphics/Paint;Landroid/graphics/Paint;)V", "GetRenderWayText_Ljava_lang_String_Landroid_graphics_Paint_Landroid_graphics_Paint_Handler:Mapsforge.Android.Maps.RenderThemeNs.IRenderCallbackInvoker, BindingLibraryMapsForge")]
        void RenderWayText(string p0, Paint p1, Paint p2);
    }
}
