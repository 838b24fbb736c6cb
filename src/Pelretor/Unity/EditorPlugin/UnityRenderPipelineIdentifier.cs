/*
 * Tells which render pipeline the project renders with, from the pipeline asset in the graphics settings.
 */
using UnityEngine.Rendering;

namespace Pelretor.Unity.EditorPlugin
{
    public static class UnityRenderPipelineIdentifier
    {
        public static bool IsUnityUsingURP() => GraphicsSettings.renderPipelineAsset != null && GraphicsSettings.renderPipelineAsset.GetType().Name.Contains("Universal");

        public static bool IsUnityUsingHDRP() => GraphicsSettings.renderPipelineAsset != null && GraphicsSettings.renderPipelineAsset.GetType().Name.Contains("HDRenderPipeline");
    }
}
