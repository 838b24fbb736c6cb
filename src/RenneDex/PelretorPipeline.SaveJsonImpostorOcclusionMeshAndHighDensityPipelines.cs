/*
 * Builds the JSON for three pipeline kinds by asking each settings object to save itself and
 * placing the results under named properties of a new JObject. Each method passes its
 * serializeUIComponents flag unchanged to every SaveJson call it makes.
 */
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UIElements;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <summary>
        /// Get the serialized json of the full Impostor pipeline
        /// </summary>
        /// <returns></returns>
        public JObject SaveJsonImpostorFromSingleViewPipeline(bool serializeUIComponents)
        {
            // Declaring the JObject as dynamic lets plain member assignments below add JSON
            // properties by name.
            dynamic json = new JObject();

            // ImpostorSettings has to exist before the next line, which adds a property inside it.
            json.ImpostorSettings = new JObject();
            json.ImpostorSettings.ImpostorFromSingleViewSettings = ImpostorFromSingleViewSettings.SaveJson(serializeUIComponents);

            // The type is always single view, whatever the impostor settings object holds.
            json.ImpostorSettings.ImpostorType = Pelretor.EImpostorType.FromSingleView;

            // Tessellation and mapping image settings sit at the top level, beside
            // ImpostorSettings rather than inside it.
            json.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            json.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);

            return json;
        }

        /// <summary>
        /// Get the serialized json of the full OcclusionMesh pipeline
        /// </summary>
        /// <returns></returns>
        public JObject SaveJsonOcclusionMeshPipeline(bool serializeUIComponents)
        {
            dynamic json = new JObject();
            // The occlusion mesh result has this one top-level property.
            json.OcclusionMeshSettings = OcclusionMeshSettings.SaveJson(serializeUIComponents);

            return json;
        }

        /// <summary>
        /// Get the serialized json of the full High Density Mesh Reduction pipeline
        /// </summary>
        /// <returns></returns>
        public JObject SaveJsonHighDensityMeshReductionPipeline(bool serializeUIComponents)
        {
            dynamic json = new JObject();
            // The high density reduction result likewise has a single top-level property.
            json.HighDensityMeshReductionSettings = HighDensityMeshReductionSettings.SaveJson(serializeUIComponents);

            return json;
        }
    }
}
