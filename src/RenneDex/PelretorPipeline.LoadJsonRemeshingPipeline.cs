/*
 * Turns one dynamic JSON object into settings entries by reading six named members and passing
 * each to the matching settings constructor.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

//Pipeline item
namespace RenneDex
{   
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {        
        /// <summary>
        /// Because the parameter is dynamic, each member lookup below is bound at runtime, not
        /// checked by the compiler.
        /// </summary>
        protected void LoadJsonRemeshingPipeline(dynamic jsonData)
        {
            // Null input adds nothing and leaves Settings unchanged.
            if(jsonData != null)
            {
                // The order of these Add calls sets the order of the groups in Settings.
                Settings.Add(new PelretorRemeshingSettings(jsonData.RemeshingSettings));
                Settings.Add(new PelretorBoneSettings(jsonData.BoneSettings));
                Settings.Add(new PelretorGeometryCullingSettings(jsonData.GeometryCullingSettings));
                Settings.Add(new PelretorVisibilitySettings(jsonData.VisibilitySettings));
                Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
                Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
            }           
        }
    }
}
