/*
 * Builds a JSON description of an editor-configured mesh pipeline as a Newtonsoft JObject, filled
 * through a dynamic reference. It writes the pipeline name from PipelineType, fixed version
 * fields, and the global and pipeline settings. It then adds the one processor section that
 * matches the type, every material caster, and every cascaded pipeline. Each nested part is
 * serialized by its own SaveJson, and the serializeUIComponents flag is passed unchanged to every
 * such call.
 */
using System;
using UnityEditor;
using UnityEngine;
using System.Runtime.CompilerServices;

using Pelretor;
using Pelretor.Unity;
using Pelretor.Unity.EditorPlugin;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <summary>
        /// The keys come out in insertion order: Settings, Pipeline, Version, Build, Commit,
        /// Cascaded. Inside Settings the order is GlobalSettings, PipelineSettings, the processor
        /// entry when one is written, then MaterialCaster.
        /// </summary>
        public JObject SaveJson(bool serializeUIComponents)
        {
            // Through dynamic, assigning a member adds a property of that name, and a string value
            // is stored as a JSON string value.
            dynamic jsonSplitDocument = new JObject();
            // Settings is created before anything else because later lines set members on it
            // through the dynamic reference, which needs an existing object to add them to.
            jsonSplitDocument.Settings = new JObject();

            // These checks are independent ifs, so at most one can match. A PipelineType that none
            // of them lists leaves the Pipeline key out of the document.
            if (PipelineType == EPelretorPipeline.Passthrough)
            {
                jsonSplitDocument.Pipeline = "Passthrough";
            }
            if (PipelineType == EPelretorPipeline.ReductionPipeline)
            {
                jsonSplitDocument.Pipeline = "Reduction";
            }
            if (PipelineType == EPelretorPipeline.QuadReductionPipeline)
            {
                jsonSplitDocument.Pipeline = "QuadReduction";
            }
            if (PipelineType == EPelretorPipeline.RemeshingPipeline)
            {
                jsonSplitDocument.Pipeline = "Remeshing";
            }
            if (PipelineType == EPelretorPipeline.AggregationPipeline)
            {
                jsonSplitDocument.Pipeline = "Aggregation";
            }
            if (PipelineType == EPelretorPipeline.BillboardCloudPipeline)
            {
                jsonSplitDocument.Pipeline = "BillboardCloud";
            }
            if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
            {
                jsonSplitDocument.Pipeline = "BillboardCloudVegetation";
            }
            if (PipelineType == EPelretorPipeline.FlipbookPipeline)
            {
                jsonSplitDocument.Pipeline = "Flipbook";
            }
            if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
            {
                jsonSplitDocument.Pipeline = "ImpostorFromSingleView";
            }
            if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
            {
                jsonSplitDocument.Pipeline = "OcclusionMesh";
            }
            if (PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline)
            {
                jsonSplitDocument.Pipeline = "HighDensityMeshReduction";
            }
            // These three values are constant strings and do not depend on the pipeline being
            // saved.
            jsonSplitDocument.Version = "10.3";
            jsonSplitDocument.Build = "10.3.5200.0";
            jsonSplitDocument.Commit = "Get-BuildCommit";
            jsonSplitDocument.Settings.GlobalSettings = GlobalSettings.SaveJson(serializeUIComponents);
            jsonSplitDocument.Settings.PipelineSettings = PipelineSettings.SaveJson(serializeUIComponents);

            // Passthrough has no case here, so its Settings holds only the global and pipeline
            // settings and the caster list. Each other type writes its own processor section under
            // its own key name.
            if (PipelineType == EPelretorPipeline.ReductionPipeline)
            {
                jsonSplitDocument.Settings.ReductionProcessor = SaveJsonReductionPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.QuadReductionPipeline)
            {
                jsonSplitDocument.Settings.QuadReductionProcessor = SaveJsonQuadReductionPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.RemeshingPipeline)
            {
                jsonSplitDocument.Settings.RemeshingProcessor = SaveJsonRemeshingPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.AggregationPipeline)
            {
                jsonSplitDocument.Settings.AggregationProcessor = SaveJsonAggregationPipeline(serializeUIComponents);
            }
            // BillboardCloud, BillboardCloudVegetation, Flipbook and ImpostorFromSingleView all
            // write under the same ImpostorProcessor key, so only Pipeline tells them apart.
            if (PipelineType == EPelretorPipeline.BillboardCloudPipeline)
            {
                jsonSplitDocument.Settings.ImpostorProcessor = SaveJsonBillboardCloudPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
            {
                jsonSplitDocument.Settings.ImpostorProcessor = SaveJsonBillboardCloudVegetationPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.FlipbookPipeline)
            {
                jsonSplitDocument.Settings.ImpostorProcessor = SaveJsonFlipbookPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
            {
                jsonSplitDocument.Settings.ImpostorProcessor = SaveJsonImpostorFromSingleViewPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
            {
                jsonSplitDocument.Settings.OcclusionMeshProcessor = SaveJsonOcclusionMeshPipeline(serializeUIComponents);
            }
            if (PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline)
            {
                jsonSplitDocument.Settings.HighDensityMeshReductionProcessor = SaveJsonHighDensityMeshReductionPipeline(serializeUIComponents);
            }

            // The array is always written, and it stays empty when MaterialCasters holds no items.
            // Entries keep the collection's order.
            jsonSplitDocument.Settings.MaterialCaster = new JArray();
            foreach (var item in MaterialCasters)
            {
                jsonSplitDocument.Settings.MaterialCaster.Add(item.SaveJson(serializeUIComponents));
            }

            // Each cascaded entry adds its own complete document from its SaveJson, so nested
            // pipelines bring their own Settings and Cascaded arrays.
            jsonSplitDocument.Cascaded = new JArray();
            foreach (var Pipeline in CascadedPipelines)
            {
                jsonSplitDocument.Cascaded.Add(Pipeline.SaveJson(serializeUIComponents));
            }

            // The dynamic value is a JObject at runtime, so returning it as the declared JObject
            // type succeeds.
            return jsonSplitDocument;
        }
    }
}
