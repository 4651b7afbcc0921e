using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Mapsforge.Core;

namespace Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs
{
    /// <summary>
    ///  Interface for all RenderInstructions
    /// </summary>
    [Register("org/mapsforge/android/maps/rendertheme/renderinstruction/RenderInstruction", "", "Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker")]
    public interface IRenderInstruction : IJavaObject, IDisposable
    {
        /// <summary>
        /// Destroys this RenderInstruction, freeing all used resources.
        /// </summary>
        [Register("destroy", "()V", "GetDestroyHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
        void Destroy();

        /// <summary>
        /// Renders a node
        /// </summary>
        /// <param name="p0">the RenderCallback to render onto</param>
        /// <param name="p1">the tags of the node</param>
        [Register("renderNode", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "GetRenderNode_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_Handler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
        void RenderNode(IRenderCallback p0, IList<Tag> p1);

        /// <summary>
        /// Renders a way
        /// </summary>
        /// <param name="p0">the RenderCallback to render onto</param>
        /// <param name="p1">the tags of the way</param>
        [Register("renderWay", "(Lorg/mapsforge/android/maps/rendertheme/RenderCallback;Ljava/util/List;)V", "GetRenderWay_Lorg_mapsforge_android_maps_rendertheme_RenderCallback_Ljava_util_List_Handler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
        void RenderWay(IRenderCallback p0, IList<Tag> p1);

        /// <summary>
        /// scales stroke width like line width.
        /// </summary>
        /// <param name="p0">scale factor value to scale</param>
        [Register("scaleStrokeWidth", "(F)V", "GetScaleStrokeWidth_FHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
        void ScaleStrokeWidth(float p0);

        /// <summary>
        /// scales the text size, by the given factor.
        /// </summary>
        /// <param name="p0">the scale factor to scale</param>
        [Register("scaleTextSize", "(F)V", "GetScaleTextSize_FHandler:Mapsforge.Android.Maps.RenderThemeNs.RenderInstructionNs.IRenderInstructionInvoker, BindingLibraryMapsForge")]
        void ScaleTextSize(float p0);
    }
}
