/*
 * Converts a loaded legacy pipeline description into a tree of PelretorPipeline objects. Import
 * loads the file and inspects the root of its process graph: a root process node, or a container
 * holding exactly one process node, becomes a single pipeline, while most other roots become a
 * Passthrough pipeline with each process-node child cascaded beneath it. ImportProcessNode picks
 * the pipeline kind from the processor's type string, copies each enabled settings block through a
 * per-block helper, adds material casters, sets mapping-image flags, then recurses into child
 * process nodes. The overloaded Migrate helpers translate legacy enum and integer values into the
 * editor's own enums.
 */
using System.Linq;

namespace RenneDex.SPL
{
    /// <summary>
    /// Holds no state: every member is static, and each call to Import builds a new pipeline tree
    /// from the file. As a result, repeated imports share nothing through this class. Import is the
    /// only public entry point; every helper below is private and is reached through
    /// ImportProcessNode.
    /// </summary>
    public static class Importer
    {
        /// <summary>
        /// Imports from an SPL file
        /// </summary>
        /// <param name="filePath">Path to the SPL file</param>
        public static PelretorPipeline Import(string filePath)
        {
            // Every later step reads only from this loaded object. Import has no try/catch, so any
            // exception raised while loading reaches the caller unchanged.
            Pelretor.SPL.v80.SPL spl = Pelretor.SPL.v80.SPL.Load(filePath);

            // Check if process graph root is a process node, if it is, assume that this spl does
            // not contain any specific spl pipeline setup, like billboards, flipbook, aggregation.
            if (spl.ProcessGraph is Pelretor.SPL.v80.Node.ProcessNode)
            {
                // A bare process node at the root yields one pipeline of that processor's kind.
                // Any process nodes nested below it still become cascades, because
                // ImportProcessNode recurses into its children.
                return ImportProcessNode(spl.ProcessGraph as Pelretor.SPL.v80.Node.ProcessNode);
            }
            // Check if the root process graph is a container node with one child, in that case this should
            // be a spl pipeline version 2
            else if (spl.ProcessGraph is Pelretor.SPL.v80.Node.ContainerNode && spl.ProcessGraph.Children.Count == 1)
            {
                // First() cannot fail here because the condition above has already established
                // that there is exactly one child.
                var node = spl.ProcessGraph.Children.First();
                // If the single child is not a process node, no pipeline is built in this branch,
                // and control falls through to the final return of null.
                if (node is Pelretor.SPL.v80.Node.ProcessNode)
                {
                    return ImportProcessNode(node as Pelretor.SPL.v80.Node.ProcessNode);
                }
            }
            // Other cases (2.0), where we have obvious spl main pipelines, like billboards, flipbook, aggregation
            else
            {
                // Passthrough because we are unable to resolve the main pipelines
                var newPipeline = new PelretorPipeline(EPelretorPipeline.Passthrough);

                // Add all child pipes to the main pipeline cascades
                foreach (var child in spl.ProcessGraph.Children)
                {
                    // This branch covers containers with zero children or with two or more
                    // children, as well as any root that is neither a process node nor a
                    // container. Children that are not process nodes are skipped. For example, a
                    // container with three children (process, other, process) yields a Passthrough
                    // pipeline with two cascades, kept in the file's order.
                    if (child is Pelretor.SPL.v80.Node.ProcessNode)
                    {
                        // An unsupported processor type in any child throws out of
                        // ImportProcessNode. That aborts the whole import, so no partially built
                        // Passthrough pipeline is returned.
                        var cp = ImportProcessNode(child as Pelretor.SPL.v80.Node.ProcessNode);

                        if (cp != null)
                        {
                            newPipeline.CascadedPipelines.Add(cp);
                        }
                    }
                }

                // This is returned even if no child was a process node. In that case the result is
                // a Passthrough pipeline with an empty cascade list.
                return newPipeline;
            }

            // Reached only when the root is a container whose single child is not a process node,
            // so callers of Import must handle a null result.
            return null;
        }

        /// <summary>
        /// Builds one pipeline from a process node in a fixed order. First the pipeline kind is
        /// chosen by comparing the processor's type string against exact, case-sensitive literals.
        /// Next, only the settings blocks whose Enabled flag is set are copied, then the material
        /// casters are added, then three mapping-image flags are derived from the caster count.
        /// Finally the method recurses into child process nodes. An unrecognised processor type, or
        /// a foliage processor with an unhandled foliage type, throws instead of returning.
        /// </summary>
        private static PelretorPipeline ImportProcessNode(Pelretor.SPL.v80.Node.ProcessNode splProcessNode)
        {
            // Each branch below assigns this only when it recognises the processor, so a null here
            // after dispatch means nothing matched, and the check further down throws.
            PelretorPipeline newPipeline = null;

            // Are we writing reduction options?
            if (splProcessNode.Processor.Type == "ReductionProcessor")
            {
                // The processor is viewed as the concrete class that its type string names, so
                // that processor-specific settings blocks can be read.
                var splReductionProcessor = splProcessNode.Processor as Pelretor.SPL.v80.Processor.ReductionProcessor;
                newPipeline = new PelretorPipeline(EPelretorPipeline.ReductionPipeline);

                // Reduction setttings?
                if (splReductionProcessor.ReductionSettings.Enabled)
                {
                    // A block whose Enabled flag is off is not read at all, so the matching part
                    // of the new pipeline keeps whatever values the PelretorPipeline constructor
                    // gave it.
                    ImportReductionSettings(splReductionProcessor.ReductionSettings, newPipeline);
                }

                // Mapping image settings?
                if (splReductionProcessor.MappingImageSettings.Enabled)
                {
                    // The flags GenerateMappingImage and UseFullRetexturing copied by this call do
                    // not survive: after the caster loop they are overwritten from the caster
                    // count.
                    ImportMappingImageSettings(splReductionProcessor.MappingImageSettings, newPipeline);
                }

                // Normal calculation settings?
                if (splReductionProcessor.NormalCalculationSettings.Enabled)
                {
                    // Normal calculation and repair settings are imported only for reduction
                    // pipelines. Each helper writes its own sub-object of the pipeline, so the
                    // order of these blocks does not affect the result.
                    ImportNormalCalculationSettings(splReductionProcessor.NormalCalculationSettings, newPipeline);
                }

                // Repair settings?
                if (splReductionProcessor.RepairSettings.Enabled)
                {
                    ImportRepairSettings(splReductionProcessor.RepairSettings, newPipeline);
                }

                // Visibility settings?
                if (splReductionProcessor.VisibilitySettings.Enabled)
                {
                    ImportVisibilitySettings(splReductionProcessor.VisibilitySettings, newPipeline);
                }

                // Bone settings?
                if (splReductionProcessor.BoneSettings.Enabled)
                {
                    ImportBoneSettings(splReductionProcessor.BoneSettings, newPipeline);
                }
            }
            // Are we writing remeshing options?
            else if (splProcessNode.Processor.Type == "RemeshingProcessor")
            {
                var splRemeshingProcessor = splProcessNode.Processor as Pelretor.SPL.v80.Processor.RemeshingProcessor;
                // Remeshing imports its own settings, mapping image settings and bone settings.
                // Unlike reduction, it imports no normal calculation, repair or visibility
                // settings.
                newPipeline = new PelretorPipeline(EPelretorPipeline.RemeshingPipeline);

                // Remeshing settings?
                if (splRemeshingProcessor.RemeshingSettings.Enabled)
                {
                    // Remeshing settings are copied only when the block is enabled. The hard edge
                    // angle is converted from radians to degrees and clamped on the way.
                    ImportRemeshingSettings(splRemeshingProcessor.RemeshingSettings, newPipeline);
                    ImportGeometryCullingSettings(splRemeshingProcessor.RemeshingSettings, newPipeline);
                }

                // Mapping image settings?
                if (splRemeshingProcessor.MappingImageSettings.Enabled)
                {
                    ImportMappingImageSettings(splRemeshingProcessor.MappingImageSettings, newPipeline);
                }

                // Visibility settings are not supported for remeshing
                _ = splRemeshingProcessor.VisibilitySettings.Enabled;

                // Bone settings?
                if (splRemeshingProcessor.BoneSettings.Enabled)
                {
                    // Bone settings go through the same helper that reduction uses, including its
                    // mapping of reduction targets to enabled flags.
                    ImportBoneSettings(splRemeshingProcessor.BoneSettings, newPipeline);
                }
            }
            // Are we writing aggregation options?
            else if (splProcessNode.Processor.Type == "AggregationProcessor")
            {
                var splAggregationProcessor = splProcessNode.Processor as Pelretor.SPL.v80.Processor.AggregationProcessor;
                // Aggregation imports its own settings, mapping image settings and visibility
                // settings. No bone, repair or normal calculation settings are read for this kind.
                newPipeline = new PelretorPipeline(EPelretorPipeline.AggregationPipeline);

                // Aggregation settings?
                if (splAggregationProcessor.AggregationSettings.Enabled)
                {
                    ImportAggregationSettings(splAggregationProcessor.AggregationSettings, newPipeline);
                }

                // Mapping image settings?
                if (splAggregationProcessor.MappingImageSettings.Enabled)
                {
                    ImportMappingImageSettings(splAggregationProcessor.MappingImageSettings, newPipeline);
                }

                // Visibility settings?
                if (splAggregationProcessor.VisibilitySettings.Enabled)
                {
                    ImportVisibilitySettings(splAggregationProcessor.VisibilitySettings, newPipeline);
                }
            }
            // Are we writing foliage options?
            else if (splProcessNode.Processor.Type == "FoliageProcessor")
            {
                // A foliage processor can become one of two pipeline kinds, chosen by its
                // FoliageType. Any other foliage type leaves newPipeline null, so the method
                // throws with the message "FoliageProcessor".
                var splFoliageProcessor = splProcessNode.Processor as Pelretor.SPL.v80.Processor.FoliageProcessor;
                
                // Are we writing billboard options, they were represented as SG_FOLIAGETYPE_LEGACY_VEGETATIONPACKAGE
                // before pipeline 4.0 (or actually pipeline 2.0) were introduced
                if (splFoliageProcessor.FoliageSettings.FoliageType == Pelretor.SPL.v80.Enum.FoliageType.SG_FOLIAGETYPE_LEGACY_VEGETATIONPACKAGE)
                {
                    // The billboard pipeline is created whenever the type matches, even if the
                    // foliage block is disabled. In that case only the mapping image settings, if
                    // enabled, are copied into it.
                    newPipeline = new PelretorPipeline(EPelretorPipeline.BillboardCloudVegetationPipeline);

                    // Billboard settings?
                    if (splFoliageProcessor.FoliageSettings.Enabled)
                    {
                        // The same FoliageSettings object feeds either the billboard helper or the
                        // flipbook helper. Each helper reads a different subset of its fields.
                        ImportBillboardCloudForVegetationSettings(splFoliageProcessor.FoliageSettings, newPipeline);
                    }

                    // Mapping image settings?
                    if (splFoliageProcessor.MappingImageSettings.Enabled)
                    {
                        ImportMappingImageSettings(splFoliageProcessor.MappingImageSettings, newPipeline);
                    }
                }
                else if (splFoliageProcessor.FoliageSettings.FoliageType == Pelretor.SPL.v80.Enum.FoliageType.SG_FOLIAGETYPE_FLIPBOOK)
                {
                    // The flipbook pipeline shares the FoliageSettings block with the billboard
                    // case but reads only the flipbook view count and the vertical angle from it.
                    newPipeline = new PelretorPipeline(EPelretorPipeline.FlipbookPipeline);

                    // Flipbook settings?
                    if (splFoliageProcessor.FoliageSettings.Enabled)
                    {
                        ImportFlipbookSettings(splFoliageProcessor.FoliageSettings, newPipeline);
                    }

                    // Mapping image settings?
                    if (splFoliageProcessor.MappingImageSettings.Enabled)
                    {
                        ImportMappingImageSettings(splFoliageProcessor.MappingImageSettings, newPipeline);
                    }
                }
            }

            // If we failed to resolve an spl pipeline that we can import, break!
            if (newPipeline == null)
            {
                // The message names the processor type string. A foliage processor rejected
                // because of its foliage type therefore reports "FoliageProcessor", not the
                // foliage type itself.
                throw new System.Exception("No legacy import support for " + splProcessNode.Processor.Type);
            }

            

            // Casters are matched by type string and added in the file's order. A caster of any
            // other type is skipped without an error, so the resulting caster list can be shorter
            // than the file's.
            foreach(var shadingNode in splProcessNode.MaterialCaster)
            {
                // Resolve pelretor pipeline type
                if (shadingNode.Type == "ColorCaster")
                {
                    // Each caster is built with the pipeline's type, so the pipeline kind must
                    // already be settled before this loop runs. The legacy channel name is passed
                    // both here and again as MaterialChannel inside the per-caster import.
                    var matCaster = new PelretorMaterialCaster(newPipeline.PipelineType, EPelretorMaterialCaster.ColorCaster, shadingNode.Channel, string.Empty);
                    newPipeline.MaterialCasters.Add(matCaster);
                    // The caster is added to the list first and its settings are filled in
                    // afterwards through the same reference.
                    ImportColorCaster(shadingNode as Pelretor.SPL.v80.MaterialCaster.ColorCaster, matCaster);
                }
                else if (shadingNode.Type == "NormalCaster")
                {
                    var matCaster = new PelretorMaterialCaster(newPipeline.PipelineType, EPelretorMaterialCaster.NormalCaster, shadingNode.Channel, string.Empty);
                    newPipeline.MaterialCasters.Add(matCaster);
                    // The normal caster receives its own settings block; none of the color
                    // caster's fields are involved.
                    ImportNormalCaster(shadingNode as Pelretor.SPL.v80.MaterialCaster.NormalCaster, matCaster);
                }
                else if (shadingNode.Type == "AmbientOcclusionCaster")
                {
                    var matCaster = new PelretorMaterialCaster(newPipeline.PipelineType, EPelretorMaterialCaster.AmbientOcclusionCaster, shadingNode.Channel, string.Empty);
                    newPipeline.MaterialCasters.Add(matCaster);
                    // Occlusion falloff and multiplier are converted to float inside the helper.
                    ImportAmbientOcclusionCaster(shadingNode as Pelretor.SPL.v80.MaterialCaster.AmbientOcclusionCaster, matCaster);
                }
                else if (shadingNode.Type == "OpacityCaster")
                {
                    var matCaster = new PelretorMaterialCaster(newPipeline.PipelineType, EPelretorMaterialCaster.OpacityCaster, shadingNode.Channel, string.Empty);
                    newPipeline.MaterialCasters.Add(matCaster);
                    // The opacity caster copies only dilation, dither, fill mode, pixel format and
                    // channel.
                    ImportOpacityCaster(shadingNode as Pelretor.SPL.v80.MaterialCaster.OpacityCaster, matCaster);
                }
                else if (shadingNode.Type == "DisplacementCaster")
                {
                    var matCaster = new PelretorMaterialCaster(newPipeline.PipelineType, EPelretorMaterialCaster.DisplacementCaster, shadingNode.Channel, string.Empty);
                    newPipeline.MaterialCasters.Add(matCaster);
                    // The displacement caster copies distance scaling and both displacement
                    // generation flags in addition to the common fields.
                    ImportDisplacementCaster(shadingNode as Pelretor.SPL.v80.MaterialCaster.DisplacementCaster, matCaster);
                }
            }

            // Old spl imports do not contain mapping image settings.
            // Mapping images was generated when a material caster was generated.
            newPipeline.MappingImageSettings.GenerateMappingImage = newPipeline.MaterialCasters.Count > 0;
            // These three assignments run after ImportMappingImageSettings, so they replace
            // whatever the file's mapping image block said. With two casters all three flags
            // become true. With no casters all three become false, even if the file enabled
            // mapping image generation. ApplyNewMaterialIds is set only here.
            newPipeline.MappingImageSettings.UseFullRetexturing = newPipeline.MaterialCasters.Count > 0;
            newPipeline.MappingImageSettings.ApplyNewMaterialIds = newPipeline.MaterialCasters.Count > 0;

            // Children are imported depth first, after the parent is fully built, and each one
            // becomes a cascade of this pipeline. The nesting of cascades therefore mirrors the
            // file's tree. Children that are not process nodes are ignored, and a throwing child
            // aborts the whole import.
            foreach (var child in splProcessNode.Children)
            {
                if (child is Pelretor.SPL.v80.Node.ProcessNode)
                {
                    var cp = ImportProcessNode(child as Pelretor.SPL.v80.Node.ProcessNode);

                    if (cp != null && newPipeline != null)
                    {
                        newPipeline.CascadedPipelines.Add(cp);
                    }
                }
            }

            // A non-null pipeline is returned with its casters and its cascaded children already
            // attached.
            return newPipeline;
        }

        #region Reduction Processor
        /// <summary>
        /// Copies every reduction field one to one, converting numeric values to float where the
        /// pipeline stores floats. Legacy enums go through the Migrate overloads. The final switch
        /// turns the single ReductionTargets value into four independent enabled flags.
        /// </summary>
        private static void ImportReductionSettings(Pelretor.SPL.v80.Settings.ReductionSettings splReductionSettings,
                                                    PelretorPipeline pipeline)
        {
            // Copy everything over to the pipeline
            pipeline.ReductionSettings.AllowDegenerateTexCoords = splReductionSettings.AllowDegenerateTexCoords;
            // The Migrate overload is chosen by C# overload resolution on the argument's type, so
            // this call resolves to the DataCreationPreferences mapping. An unlisted value becomes
            // OnlyUseOriginalData.
            pipeline.ReductionSettings.DataCreationPreferences = Migrate(splReductionSettings.DataCreationPreferences);
            pipeline.ReductionSettings.EdgeSetImportance = (float)splReductionSettings.EdgeSetImportance;
            pipeline.ReductionSettings.GeometryImportance = (float)splReductionSettings.GeometryImportance;
            pipeline.ReductionSettings.GroupImportance = (float)splReductionSettings.GroupImportance;
            pipeline.ReductionSettings.InwardMoveMultiplier = (float)splReductionSettings.InwardMoveMultiplier;
            pipeline.ReductionSettings.KeepSymmetry = splReductionSettings.KeepSymmetry;
            pipeline.ReductionSettings.MaterialImportance = (float)splReductionSettings.MaterialImportance;
            // The legacy MaxDeviation and OnScreenSize values become the target values. Whether
            // each target is used is decided separately by the switch below.
            pipeline.ReductionSettings.ReductionTargetMaxDeviation = (float)splReductionSettings.MaxDeviation;
            pipeline.ReductionSettings.ReductionTargetOnScreenSize = splReductionSettings.OnScreenSize;
            pipeline.ReductionSettings.OutwardMoveMultiplier = (float)splReductionSettings.OutwardMoveMultiplier;
            // Only Consistent and Fast exist in the target enum; anything else becomes Fast.
            pipeline.ReductionSettings.ReductionHeuristics = Migrate(splReductionSettings.ReductionHeuristics);
            pipeline.ReductionSettings.ShadingImportance = (float)splReductionSettings.ShadingImportance;
            pipeline.ReductionSettings.SkinningImportance = (float)splReductionSettings.SkinningImportance;
            // An unlisted legacy stop condition falls back to Any.
            pipeline.ReductionSettings.ReductionTargetStopCondition = Migrate(splReductionSettings.StopCondition);
            // SymmetryAxis goes through the int overload, where 0, 1 and 2 map to X, Y and Z and
            // any other number maps to X.
            pipeline.ReductionSettings.SymmetryAxis = Migrate(splReductionSettings.SymmetryAxis);
            pipeline.ReductionSettings.SymmetryDetectionTolerance = (float)splReductionSettings.SymmetryDetectionTolerance;
            pipeline.ReductionSettings.SymmetryOffset = (float)splReductionSettings.SymmetryOffset;
            pipeline.ReductionSettings.TextureImportance = (float)splReductionSettings.TextureImportance;
            // The triangle count and the on-screen size are assigned without a float cast, unlike
            // the ratio and importance values around them.
            pipeline.ReductionSettings.ReductionTargetTriangleCount = splReductionSettings.TriangleCount;
            pipeline.ReductionSettings.ReductionTargetTriangleRatio = (float)splReductionSettings.TriangleRatio;
            pipeline.ReductionSettings.UseAutomaticSymmetryDetection = splReductionSettings.UseAutomaticSymmetryDetection;
            pipeline.ReductionSettings.UseHighQualityNormalCalculation = splReductionSettings.UseHighQualityNormalCalculation;
            pipeline.ReductionSettings.UseSymmetryQuadRetriangulator = splReductionSettings.UseSymmetryQuadRetriangulator;
            pipeline.ReductionSettings.VertexColorImportance = (float)splReductionSettings.VertexColorImportance;

            // Map reduction target enums
            switch (splReductionSettings.ReductionTargets)
            {

                // Each single-target case sets exactly one of the four flags true and the other
                // three false. For example, TRIANGLERATIO leaves only
                // ReductionTargetTriangleRatioEnabled set, so only the ratio copied above applies.
                // A value matched by no case leaves all four flags at their previous values.
                case Pelretor.SPL.v80.Enum.ReductionTargets.SG_REDUCTIONTARGET_MAXDEVIATION:
                    {
                        pipeline.ReductionSettings.ReductionTargetMaxDeviationEnabled = true;
                        pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = false;
                        break;
                    }
                case Pelretor.SPL.v80.Enum.ReductionTargets.SG_REDUCTIONTARGET_ONSCREENSIZE:
                    {
                        pipeline.ReductionSettings.ReductionTargetMaxDeviationEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = true;
                        pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = false;
                        break;
                    }
                case Pelretor.SPL.v80.Enum.ReductionTargets.SG_REDUCTIONTARGET_TRIANGLECOUNT:
                    {
                        pipeline.ReductionSettings.ReductionTargetMaxDeviationEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = true;
                        pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = false;
                        break;
                    }
                case Pelretor.SPL.v80.Enum.ReductionTargets.SG_REDUCTIONTARGET_TRIANGLERATIO:
                    {
                        pipeline.ReductionSettings.ReductionTargetMaxDeviationEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = false;
                        pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = true;
                        break;
                    }
                // ALL turns on every target at once. How several enabled targets combine is then
                // governed by the stop condition migrated above.
                case Pelretor.SPL.v80.Enum.ReductionTargets.SG_REDUCTIONTARGET_ALL:
                    {
                        pipeline.ReductionSettings.ReductionTargetMaxDeviationEnabled = true;
                        pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = true;
                        pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = true;
                        pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = true;
                        break;
                    }
            }
        }
        #endregion

        #region Remeshing processor
        /// <summary>
        /// Copies the remeshing fields. The hard edge angle is converted from radians to degrees
        /// and capped at 180.
        /// </summary>
        private static void ImportRemeshingSettings(Pelretor.SPL.v80.Settings.RemeshingSettings splRemeshingSettings,
                                                    PelretorPipeline pipeline)
        {
            // The factor is 180/π, the radians-to-degrees ratio. For example, π/2 radians gives 90
            // degrees and 1 radian gives about 57.3 degrees.
            pipeline.RemeshingSettings.HardEdgeAngle = (float)(splRemeshingSettings.HardEdgeAngleInRadians * 57.29577951);
            // Only an upper bound is applied. For example, 4 radians converts to about 229.2
            // degrees and is capped to 180, while a negative input stays negative.
            pipeline.RemeshingSettings.HardEdgeAngle = System.Math.Min(pipeline.RemeshingSettings.HardEdgeAngle, 180.0f);
            pipeline.RemeshingSettings.OnScreenSize = splRemeshingSettings.OnScreenSize;
            // The surface transfer mode maps Fast and Accurate directly; any other value becomes
            // Fast.
            pipeline.RemeshingSettings.SurfaceTransferMode = Migrate(splRemeshingSettings.SurfaceTransferMode);
            pipeline.RemeshingSettings.TransferColors = splRemeshingSettings.TransferColors;
            pipeline.RemeshingSettings.TransferNormals = splRemeshingSettings.TransferNormals;
        }

        private static void ImportGeometryCullingSettings(Pelretor.SPL.v80.Settings.RemeshingSettings splRemeshingSettings,
                                                           PelretorPipeline pipeline)
        {
        }
        #endregion

        #region Aggregation Processor
        /// <summary>
        /// Copies the three aggregation fields directly, with no conversion.
        /// </summary>
        private static void ImportAggregationSettings(Pelretor.SPL.v80.Settings.AggregationSettings splAggregationSettings,
                                                       PelretorPipeline pipeline)
        {
            pipeline.AggregationSettings.MergeGeometries = splAggregationSettings.MergeGeometries;
            pipeline.AggregationSettings.SubdivideGeometryBasedOnUVTiles = splAggregationSettings.SubdivideGeometryBasedOnUVTiles;
            pipeline.AggregationSettings.SubdivisionTileSize = splAggregationSettings.SubdivisionTileSize;
        }
        #endregion
            
        #region Foliage
        /// <summary>
        /// Maps the legacy vegetation-package foliage settings onto the billboard cloud settings.
        /// The trunk separation thresholds go into the nested FoliageSettings, and the
        /// billboard-specific values go onto BillboardCloudSettings itself.
        /// </summary>
        private static void ImportBillboardCloudForVegetationSettings(Pelretor.SPL.v80.Settings.FoliageSettings splFoliageSettings, 
                                                                        PelretorPipeline pipeline)
        {
            pipeline.BillboardCloudSettings.FoliageSettings.SeparateFoliageAreaThreshold = splFoliageSettings.SeparateFoliageAreaThreshold;
            pipeline.BillboardCloudSettings.FoliageSettings.SeparateFoliageSizeThreshold = splFoliageSettings.SeparateFoliageSizeThreshold;
            pipeline.BillboardCloudSettings.FoliageSettings.SeparateFoliageTriangleRatio = splFoliageSettings.SeparateFoliageTriangleRatio;
            pipeline.BillboardCloudSettings.FoliageSettings.SeparateFoliageTriangleThreshold = splFoliageSettings.SeparateFoliageTriangleThreshold;
            // The legacy field BillboardTrunkReductionRatio becomes TrunkReductionRatio.
            pipeline.BillboardCloudSettings.FoliageSettings.TrunkReductionRatio = splFoliageSettings.BillboardTrunkReductionRatio;
            // This is set to true unconditionally, whatever the file contains, because the legacy
            // format has no equivalent field read here.
            pipeline.BillboardCloudSettings.FoliageSettings.SeparateTrunkAndFoliage = true;

            // The billboard mode is fixed to Foliage for every imported vegetation package.
            pipeline.BillboardCloudSettings.BillboardMode = Pelretor.EBillboardMode.Foliage;
            pipeline.BillboardCloudSettings.BillboardDensity = splFoliageSettings.BillboardDensity;
            pipeline.BillboardCloudSettings.FavorVerticalPlanes = splFoliageSettings.BillboardFavorVerticalPlanes;
            pipeline.BillboardCloudSettings.UseVisibilityWeights = splFoliageSettings.BillboardUseVisibilityWeights;
            pipeline.BillboardCloudSettings.TwoSided = splFoliageSettings.BillboardTwoSided;
            pipeline.BillboardCloudSettings.MaxPlaneCount = splFoliageSettings.BillboardMaxPlaneCount;
        }

        /// <summary>
        /// Copies the view count and converts the single legacy vertical angle into a unit
        /// view-direction vector. The horizontal angle is held at zero.
        /// </summary>
        private static void ImportFlipbookSettings(Pelretor.SPL.v80.Settings.FoliageSettings splFoliageSettings,
                                                    PelretorPipeline pipeline)
        {
            pipeline.FlipbookSettings.NumberOfViews = splFoliageSettings.FlipbookNumberOfViews;

            // The legacy file supplies only a vertical angle, so the horizontal component is
            // pinned to zero.
            var viewDirectionVerticalAngle = splFoliageSettings.FlipbookVerticalAngleInRadians;
            var viewDirectionHorizontalAngle = 0.0;

            // Because the horizontal angle is zero, sin(0) is 0 and x is always 0.
            float x = (float)(System.Math.Sin(viewDirectionHorizontalAngle) * System.Math.Cos(viewDirectionVerticalAngle));
            // A positive vertical angle gives a negative Y. For example, π/6 (30 degrees) gives y
            // = -0.5.
            float y = -(float)System.Math.Sin(viewDirectionVerticalAngle);
            // cos(0) is 1, so z equals cos(vertical). For π/6 this gives z ≈ 0.866, which with y =
            // -0.5 forms a unit vector, since sin² + cos² = 1.
            float z = (float)(System.Math.Cos(viewDirectionHorizontalAngle) * System.Math.Cos(viewDirectionVerticalAngle));

            pipeline.FlipbookSettings.ViewDirectionX = x;
            pipeline.FlipbookSettings.ViewDirectionY = y;
            pipeline.FlipbookSettings.ViewDirectionZ = z;
        }
        #endregion

        #region Mapping Image Settings
        /// <summary>
        /// Copies the mapping image fields, routing the texture size, gutter and multisampling
        /// values into OutputMaterialSettings and the chart aggregator fields into
        /// ChartAggregatorSettings. When called from ImportProcessNode, GenerateMappingImage and
        /// UseFullRetexturing are overwritten afterwards.
        /// </summary>
        private static void ImportMappingImageSettings(Pelretor.SPL.v80.Settings.MappingImageSettings splMappingImageSettings, 
                                                         PelretorPipeline pipeline)
        {
            pipeline.MappingImageSettings.AllowTransparencyMapping = splMappingImageSettings.AllowTransparencyMapping;
            pipeline.MappingImageSettings.AutomaticTextureSizeMultiplier = (float) splMappingImageSettings.AutomaticTextureSizeMultiplier;
            pipeline.MappingImageSettings.ChartAggregatorSettings.LockUVRotation = splMappingImageSettings.ChartAggregatorLockUVRotation;
            // An unlisted chart aggregator mode becomes TextureSizeProportions.
            pipeline.MappingImageSettings.ChartAggregatorSettings.ChartAggregatorMode = Migrate(splMappingImageSettings.ChartAggregatorMode);
            
            pipeline.MappingImageSettings.ChartAggregatorSettings.OriginalChartProportionsChannel = 
                splMappingImageSettings.ChartAggregatorOriginalChartProportionsChannel;
            pipeline.MappingImageSettings.ChartAggregatorSettings.OriginalTexCoordLevel = 
                splMappingImageSettings.ChartAggregatorOriginalTexCoordLevel;
            // The legacy field ending in LevelName feeds the property called OriginalTexCoordName.
            pipeline.MappingImageSettings.ChartAggregatorSettings.OriginalTexCoordName = 
                splMappingImageSettings.ChartAggregatorOriginalTexCoordLevelName;
            pipeline.MappingImageSettings.ChartAggregatorSettings.SeparateOverlappingCharts = 
                splMappingImageSettings.ChartAggregatorSeparateOverlappingCharts;
            pipeline.MappingImageSettings.ForcePower2Texture = splMappingImageSettings.ForcePower2Texture;
            pipeline.MappingImageSettings.GenerateMappingImage = splMappingImageSettings.GenerateMappingImage;
            pipeline.MappingImageSettings.GenerateTangents = splMappingImageSettings.GenerateTangents;
            pipeline.MappingImageSettings.GenerateTexCoords = splMappingImageSettings.GenerateTexCoords;
            pipeline.MappingImageSettings.OutputMaterialSettings.GutterSpace = splMappingImageSettings.GutterSpace;
            // The legacy Height and Width values become TextureHeight and TextureWidth on the
            // output material settings.
            pipeline.MappingImageSettings.OutputMaterialSettings.TextureHeight = splMappingImageSettings.Height;
            pipeline.MappingImageSettings.MaximumLayers = splMappingImageSettings.MaximumLayers;
            pipeline.MappingImageSettings.OutputMaterialSettings.MultisamplingLevel = splMappingImageSettings.MultisamplingLevel;
            // The parameterizer's max stretch is converted to float.
            pipeline.MappingImageSettings.ParameterizerSettings.MaxStretch = (float) splMappingImageSettings.ParameterizerMaxStretch;
            // Both legacy parameterizer variants collapse into Parameterizer, which is also the
            // fallback.
            pipeline.MappingImageSettings.TexCoordGeneratorType = Migrate(splMappingImageSettings.TexCoordGeneratorType);
            pipeline.MappingImageSettings.TexCoordLevel = splMappingImageSettings.TexCoordLevel;
            pipeline.MappingImageSettings.UseAutomaticTextureSize = splMappingImageSettings.UseAutomaticTextureSize;
            pipeline.MappingImageSettings.UseFullRetexturing = splMappingImageSettings.UseFullRetexturing;
            pipeline.MappingImageSettings.OutputMaterialSettings.TextureWidth = splMappingImageSettings.Width;
        }
        #endregion

        #region Normal Calculation
        /// <summary>
        /// Copies the normal calculation flags and converts the hard edge angle exactly as the
        /// remeshing import does.
        /// </summary>
        private static void ImportNormalCalculationSettings(Pelretor.SPL.v80.Settings.NormalCalculationSettings splNormalCalculationSettings, 
                                                             PelretorPipeline pipeline)
        {
            // The same 180/π conversion and 180 cap as the remeshing settings apply. For example,
            // π radians gives 180 degrees.
            pipeline.NormalCalculationSettings.HardEdgeAngle = (float)(splNormalCalculationSettings.HardEdgeAngleInRadians * 57.29577951);
            pipeline.NormalCalculationSettings.HardEdgeAngle = System.Math.Min(pipeline.NormalCalculationSettings.HardEdgeAngle, 180.0f);
            pipeline.NormalCalculationSettings.RepairInvalidNormals = splNormalCalculationSettings.RepairInvalidNormals;
            pipeline.NormalCalculationSettings.ReplaceNormals = splNormalCalculationSettings.ReplaceNormals;
            pipeline.NormalCalculationSettings.ReplaceTangents = splNormalCalculationSettings.ReplaceTangents;
            pipeline.NormalCalculationSettings.ScaleByAngle = splNormalCalculationSettings.ScaleByAngle;
            pipeline.NormalCalculationSettings.ScaleByArea = splNormalCalculationSettings.ScaleByArea;
        }
        #endregion

        #region Repair settings
        /// <summary>
        /// Copies the repair fields, converting the two distances to float.
        /// </summary>
        private static void ImportRepairSettings(Pelretor.SPL.v80.Settings.RepairSettings splRepairSettings, 
                                                  PelretorPipeline pipeline)
        {
            pipeline.RepairSettings.ProgressivePasses = splRepairSettings.ProgressivePasses;
            // Both the T-junction distance and the weld distance are converted to float; the pass
            // count and the flags are copied as they are.
            pipeline.RepairSettings.TJuncDist = (float)splRepairSettings.TJuncDist;
            pipeline.RepairSettings.UseTJunctionRemover = splRepairSettings.UseTJunctionRemover;
            pipeline.RepairSettings.UseWelding = splRepairSettings.UseWelding;
            pipeline.RepairSettings.WeldDist = (float)splRepairSettings.WeldDist;
            pipeline.RepairSettings.WeldOnlyBorderVertices = splRepairSettings.WeldOnlyBorderVertices;
        }
        #endregion

        #region Visibility settings
        /// <summary>
        /// Copies the visibility fields; the fill threshold and the weights power are converted to
        /// float.
        /// </summary>
        private static void ImportVisibilitySettings(Pelretor.SPL.v80.Settings.VisibilitySettings splVisibilitySettings, 
                                                      PelretorPipeline pipeline)
        {
            pipeline.VisibilitySettings.ConservativeMode = splVisibilitySettings.ConservativeMode;
            pipeline.VisibilitySettings.CullOccludedGeometry = splVisibilitySettings.CullOccludedGeometry;
            pipeline.VisibilitySettings.FillNonVisibleAreaThreshold = (float)splVisibilitySettings.FillNonVisibleAreaThreshold;
            pipeline.VisibilitySettings.ForceVisibilityCalculation = splVisibilitySettings.ForceVisibilityCalculation;
            pipeline.VisibilitySettings.OccluderSelectionSetName = splVisibilitySettings.OccluderSelectionSetName;
            pipeline.VisibilitySettings.RemoveTrianglesNotOccludingOtherTriangles = splVisibilitySettings.RemoveTrianglesNotOccludingOtherTriangles;
            pipeline.VisibilitySettings.UseBackfaceCulling = splVisibilitySettings.UseBackfaceCulling;
            pipeline.VisibilitySettings.UseVisibilityWeightsInReducer = splVisibilitySettings.UseVisibilityWeightsInReducer;
            pipeline.VisibilitySettings.UseVisibilityWeightsInTexcoordGenerator = splVisibilitySettings.UseVisibilityWeightsInTexcoordGenerator;
            pipeline.VisibilitySettings.VisibilityWeightsPower = (float)splVisibilitySettings.VisibilityWeightsPower;
        }
        #endregion

        #region Bone settings
        /// <summary>
        /// Copies the bone fields and converts the single BoneReductionTargets value into four
        /// enabled flags, using the same pattern as the reduction targets.
        /// </summary>
        private static void ImportBoneSettings(Pelretor.SPL.v80.Settings.BoneSettings splBoneSettings,
                                                PelretorPipeline pipeline)
        {
            // The legacy count, ratio, deviation and on-screen size become the BoneReductionTarget
            // values. The switch below decides which of them are enabled.
            pipeline.BoneSettings.BoneReductionTargetBoneCount = splBoneSettings.BoneCount;
            pipeline.BoneSettings.BoneReductionTargetBoneRatio = (float)splBoneSettings.BoneRatio;
            pipeline.BoneSettings.LimitBonesPerVertex = splBoneSettings.LimitBonesPerVertex;
            pipeline.BoneSettings.LockBoneSelectionSetName = splBoneSettings.LockBoneSelectionSetName;
            pipeline.BoneSettings.MaxBonePerVertex = splBoneSettings.MaxBonePerVertex;
            pipeline.BoneSettings.BoneReductionTargetMaxDeviation = (float)splBoneSettings.MaxDeviation;
            pipeline.BoneSettings.BoneReductionTargetOnScreenSize = splBoneSettings.OnScreenSize;
            pipeline.BoneSettings.RemoveUnusedBones = splBoneSettings.RemoveUnusedBones;
            pipeline.BoneSettings.RemoveBoneSelectionSetName = splBoneSettings.RemoveBoneSelectionSetName;
            pipeline.BoneSettings.UseBoneReducer = splBoneSettings.UseBoneReducer;

            switch (splBoneSettings.BoneReductionTargets)
            {
                // Each single-target case enables exactly one of the four bone target flags. A
                // value matched by no case leaves all four flags as they were.
                case Pelretor.SPL.v80.Enum.BoneReductionTargets.SG_BONEREDUCTIONTARGET_MAXDEVIATION:
                    {
                        pipeline.BoneSettings.BoneReductionTargetMaxDeviationEnabled = true;
                        pipeline.BoneSettings.BoneReductionTargetOnScreenSizeEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetBoneCountEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetBoneRatioEnabled = false;
                        break;
                    }
                case Pelretor.SPL.v80.Enum.BoneReductionTargets.SG_BONEREDUCTIONTARGET_ONSCREENSIZE:
                    {
                        pipeline.BoneSettings.BoneReductionTargetMaxDeviationEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetOnScreenSizeEnabled = true;
                        pipeline.BoneSettings.BoneReductionTargetBoneCountEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetBoneRatioEnabled = false;
                        break;
                    }
                case Pelretor.SPL.v80.Enum.BoneReductionTargets.SG_BONEREDUCTIONTARGET_BONECOUNT:
                    {
                        pipeline.BoneSettings.BoneReductionTargetMaxDeviationEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetOnScreenSizeEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetBoneCountEnabled = true;
                        pipeline.BoneSettings.BoneReductionTargetBoneRatioEnabled = false;
                        break;
                    }
                case Pelretor.SPL.v80.Enum.BoneReductionTargets.SG_BONEREDUCTIONTARGET_BONERATIO:
                    {
                        pipeline.BoneSettings.BoneReductionTargetMaxDeviationEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetOnScreenSizeEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetBoneCountEnabled = false;
                        pipeline.BoneSettings.BoneReductionTargetBoneRatioEnabled = true;
                        break;
                    }
                // ALL enables the count, ratio, deviation and on-screen size targets together.
                case Pelretor.SPL.v80.Enum.BoneReductionTargets.SG_BONEREDUCTIONTARGET_ALL:
                    {
                        pipeline.BoneSettings.BoneReductionTargetMaxDeviationEnabled = true;
                        pipeline.BoneSettings.BoneReductionTargetOnScreenSizeEnabled = true;
                        pipeline.BoneSettings.BoneReductionTargetBoneCountEnabled = true;
                        pipeline.BoneSettings.BoneReductionTargetBoneRatioEnabled = true;
                        break;
                    }
            }
        }
        #endregion

        #region Color Caster
        /// <summary>
        /// Copies the color caster fields. The pixel format is derived from the channel count
        /// together with the bit depth.
        /// </summary>
        private static void ImportColorCaster(Pelretor.SPL.v80.MaterialCaster.ColorCaster splColorCaster, 
                                               PelretorMaterialCaster materialCaster)
        {
            materialCaster.ColorCasterSettings.BakeOpacityInAlpha = splColorCaster.BakeOpacityInAlpha;
            materialCaster.ColorCasterSettings.Dilation = splColorCaster.Dilation;
            materialCaster.ColorCasterSettings.DitherType = Migrate(splColorCaster.DitherType);
            materialCaster.ColorCasterSettings.FillMode = Migrate(splColorCaster.FillMode);
            // For example, 3 channels at 8 bits gives R8G8B8.
            materialCaster.ColorCasterSettings.OutputPixelFormat = Migrate(splColorCaster.OutputChannels, splColorCaster.OutputChannelBitDepth);
            materialCaster.ColorCasterSettings.OutputSRGB = splColorCaster.OutputSRGB;
            materialCaster.ColorCasterSettings.UseMultisampling = splColorCaster.UseMultisampling;
            // The channel is set here as well as in the caster constructor, from the same legacy
            // value.
            materialCaster.ColorCasterSettings.MaterialChannel = splColorCaster.Channel;
        }
        #endregion

        #region Normal Caster
        /// <summary>
        /// Copies the normal caster fields, including the green-flip and tangent-space flags.
        /// </summary>
        private static void ImportNormalCaster(Pelretor.SPL.v80.MaterialCaster.NormalCaster splNormalCaster, 
                                                PelretorMaterialCaster materialCaster)
        {
            materialCaster.NormalCasterSettings.Dilation = splNormalCaster.Dilation;
            materialCaster.NormalCasterSettings.DitherType = Migrate(splNormalCaster.DitherType);
            materialCaster.NormalCasterSettings.FillMode = Migrate(splNormalCaster.FillMode);
            materialCaster.NormalCasterSettings.FlipBackfacingNormals = splNormalCaster.FlipBackfacingNormals;
            materialCaster.NormalCasterSettings.FlipGreen = splNormalCaster.FlipGreen;
            materialCaster.NormalCasterSettings.GenerateTangentSpaceNormals = splNormalCaster.GenerateTangentSpaceNormals;
            // For example, 4 channels at 16 bits gives R16G16B16A16.
            materialCaster.NormalCasterSettings.OutputPixelFormat = Migrate(splNormalCaster.OutputChannels, splNormalCaster.OutputChannelBitDepth);
            materialCaster.NormalCasterSettings.MaterialChannel = splNormalCaster.Channel;
        }
        #endregion

        #region AO Caster
        /// <summary>
        /// Copies the ambient occlusion fields; the falloff and the multiplier are converted to
        /// float.
        /// </summary>
        private static void ImportAmbientOcclusionCaster(Pelretor.SPL.v80.MaterialCaster.AmbientOcclusionCaster splAmbientOcclusionCaster, 
                                                          PelretorMaterialCaster materialCaster)
        {
            materialCaster.AmbientOcclusionCasterSettings.Dilation = splAmbientOcclusionCaster.Dilation;
            materialCaster.AmbientOcclusionCasterSettings.DitherType = Migrate(splAmbientOcclusionCaster.DitherType);
            materialCaster.AmbientOcclusionCasterSettings.OcclusionFalloff = (float)splAmbientOcclusionCaster.OcclusionFalloff;
            materialCaster.AmbientOcclusionCasterSettings.OcclusionMultiplier = (float)splAmbientOcclusionCaster.OcclusionMultiplier;
            materialCaster.AmbientOcclusionCasterSettings.OutputPixelFormat = Migrate(splAmbientOcclusionCaster.OutputChannels, splAmbientOcclusionCaster.OutputChannelBitDepth);
            // The rays per pixel and the simple-mode flag are copied without conversion.
            materialCaster.AmbientOcclusionCasterSettings.RaysPerPixel = splAmbientOcclusionCaster.RaysPerPixel;
            materialCaster.AmbientOcclusionCasterSettings.UseSimpleOcclusionMode = splAmbientOcclusionCaster.UseSimpleOcclusionMode;
            materialCaster.AmbientOcclusionCasterSettings.MaterialChannel = splAmbientOcclusionCaster.Channel;
        }
        #endregion

        #region Opacity Caster
        /// <summary>
        /// Copies the opacity caster fields, which include a fill mode but no sRGB flag.
        /// </summary>
        private static void ImportOpacityCaster(Pelretor.SPL.v80.MaterialCaster.OpacityCaster splOpacityCaster, 
                                                 PelretorMaterialCaster materialCaster)
        {
            materialCaster.OpacityCasterSettings.Dilation = splOpacityCaster.Dilation;
            materialCaster.OpacityCasterSettings.DitherType = Migrate(splOpacityCaster.DitherType);
            materialCaster.OpacityCasterSettings.FillMode = Migrate(splOpacityCaster.FillMode);
            materialCaster.OpacityCasterSettings.OutputPixelFormat = Migrate(splOpacityCaster.OutputChannels, splOpacityCaster.OutputChannelBitDepth);
            materialCaster.OpacityCasterSettings.MaterialChannel = splOpacityCaster.Channel;
        }
        #endregion

        #region Displacement Caster
        /// <summary>
        /// Copies the displacement caster fields, converting the distance scaling to float.
        /// </summary>
        private static void ImportDisplacementCaster(Pelretor.SPL.v80.MaterialCaster.DisplacementCaster splDisplacementCaster, 
                                                      PelretorMaterialCaster materialCaster)
        {
            materialCaster.DisplacementCasterSettings.Dilation = splDisplacementCaster.Dilation;
            materialCaster.DisplacementCasterSettings.DistanceScaling = (float)splDisplacementCaster.DistanceScaling;
            materialCaster.DisplacementCasterSettings.DitherType = Migrate(splDisplacementCaster.DitherType);
            materialCaster.DisplacementCasterSettings.GenerateScalarDisplacement = splDisplacementCaster.GenerateScalarDisplacement;
            materialCaster.DisplacementCasterSettings.GenerateTangentSpaceDisplacement = splDisplacementCaster.GenerateTangentSpaceDisplacement;
            materialCaster.DisplacementCasterSettings.OutputPixelFormat = Migrate(splDisplacementCaster.OutputChannels, splDisplacementCaster.OutputChannelBitDepth);
            materialCaster.DisplacementCasterSettings.MaterialChannel = splDisplacementCaster.Channel;
        }
        #endregion

        #region Migration functions

        /// <summary>
        /// Builds a pixel format from a channel count and a bit depth. Only 8 or 16 bits combined
        /// with 1, 3 or 4 channels have a match.
        /// </summary>
        private static Pelretor.EPixelFormat Migrate(int outputChannels, int outputChannelBitDepth)
        {
            if (outputChannelBitDepth == 8)
            {
                if (outputChannels == 1)
                    return Pelretor.EPixelFormat.R8;
                else if (outputChannels == 3)
                    return Pelretor.EPixelFormat.R8G8B8;
                else if (outputChannels == 4)
                    return Pelretor.EPixelFormat.R8G8B8A8;
            }

            // An 8-bit depth with an unmatched channel count reaches this check, fails it, and
            // goes straight to the fallback below.
            if (outputChannelBitDepth == 16)
            {
                if (outputChannels == 1)
                    return Pelretor.EPixelFormat.R16;
                else if (outputChannels == 3)
                    return Pelretor.EPixelFormat.R16G16B16;
                else if (outputChannels == 4)
                    return Pelretor.EPixelFormat.R16G16B16A16;
            }

            // This fallback catches every other combination. For example, 2 channels at 16 bits,
            // or 4 channels at 32 bits, both become R8G8B8A8.
            return Pelretor.EPixelFormat.R8G8B8A8;
        }

        /// <summary>
        /// Maps the four legacy dither patterns one to one; any other value becomes NoDither.
        /// </summary>
        private static Pelretor.EDitherPatterns Migrate(Pelretor.SPL.v80.Enum.DitherType value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.DitherType.SG_DITHERPATTERNS_FLOYDSTEINBERG:
                    return Pelretor.EDitherPatterns.FloydSteinberg;
                case Pelretor.SPL.v80.Enum.DitherType.SG_DITHERPATTERNS_JARVISJUDICENINKE:
                    return Pelretor.EDitherPatterns.JarvisJudiceNinke;
                case Pelretor.SPL.v80.Enum.DitherType.SG_DITHERPATTERNS_NO_DITHER:
                    return Pelretor.EDitherPatterns.NoDither;
                case Pelretor.SPL.v80.Enum.DitherType.SG_DITHERPATTERNS_SIERRA:
                    return Pelretor.EDitherPatterns.Sierra;
                default:
                    return Pelretor.EDitherPatterns.NoDither;
            }
        }

        /// <summary>
        /// Maps the legacy atlas fill modes; an unlisted value becomes Interpolate.
        /// </summary>
        private static Pelretor.EAtlasFillMode Migrate(Pelretor.SPL.v80.Enum.FillMode value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.FillMode.SG_ATLASFILLMODE_INTERPOLATE:
                    return Pelretor.EAtlasFillMode.Interpolate;
                case Pelretor.SPL.v80.Enum.FillMode.SG_ATLASFILLMODE_NEARESTNEIGHBOR:
                    return Pelretor.EAtlasFillMode.NearestNeighbor;
                case Pelretor.SPL.v80.Enum.FillMode.SG_ATLASFILLMODE_NONE:
                    // The legacy NONE value becomes NoFill.
                    return Pelretor.EAtlasFillMode.NoFill;
                default:
                    return Pelretor.EAtlasFillMode.Interpolate;
            }
        }

        /// <summary>
        /// Maps the three legacy preferences one to one; any other value becomes
        /// OnlyUseOriginalData.
        /// </summary>
        private static Pelretor.EDataCreationPreferences Migrate(Pelretor.SPL.v80.Enum.DataCreationPreferences value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.DataCreationPreferences.SG_DATACREATIONPREFERENCES_ONLY_USE_ORIGINAL_DATA:
                    return Pelretor.EDataCreationPreferences.OnlyUseOriginalData;
                case Pelretor.SPL.v80.Enum.DataCreationPreferences.SG_DATACREATIONPREFERENCES_PREFER_ORIGINAL_DATA:
                    return Pelretor.EDataCreationPreferences.PreferOriginalData;
                case Pelretor.SPL.v80.Enum.DataCreationPreferences.SG_DATACREATIONPREFERENCES_PREFER_OPTIMIZED_RESULT:
                    return Pelretor.EDataCreationPreferences.PreferOptimizedResult;
                default:
                    return Pelretor.EDataCreationPreferences.OnlyUseOriginalData;
            }
        }

        /// <summary>
        /// Consistent and Fast map directly; anything else becomes Fast.
        /// </summary>
        private static Pelretor.EReductionHeuristics Migrate(Pelretor.SPL.v80.Enum.ReductionHeuristics value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.ReductionHeuristics.SG_REDUCTIONHEURISTICS_CONSISTENT:
                    return Pelretor.EReductionHeuristics.Consistent;
                case Pelretor.SPL.v80.Enum.ReductionHeuristics.SG_REDUCTIONHEURISTICS_FAST:
                    return Pelretor.EReductionHeuristics.Fast;
                default:
                    return Pelretor.EReductionHeuristics.Fast;
            }
        }

        /// <summary>
        /// ALL and ANY map directly; anything else becomes Any.
        /// </summary>
        private static Pelretor.EStopCondition Migrate(Pelretor.SPL.v80.Enum.StopCondition value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.StopCondition.SG_STOPCONDITION_ALL:
                    return Pelretor.EStopCondition.All;
                case Pelretor.SPL.v80.Enum.StopCondition.SG_STOPCONDITION_ANY:
                    return Pelretor.EStopCondition.Any;
                default:
                    return Pelretor.EStopCondition.Any;
            }
        }

        /// <summary>
        /// This int overload is the one chosen for the symmetry axis. For example, 1 gives Y, while
        /// 3 or -1 give X.
        /// </summary>
        private static Pelretor.ESymmetryAxis Migrate(int value)
        {
            switch (value)
            {
                case 0:
                    return Pelretor.ESymmetryAxis.X;
                case 1:
                    return Pelretor.ESymmetryAxis.Y;
                case 2:
                    return Pelretor.ESymmetryAxis.Z;
                default:
                    return Pelretor.ESymmetryAxis.X;
            }
        }

        /// <summary>
        /// Maps the four legacy chart aggregator modes one to one; any other value becomes
        /// TextureSizeProportions.
        /// </summary>
        private static Pelretor.EChartAggregatorMode Migrate(Pelretor.SPL.v80.Enum.ChartAggregatorMode value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.ChartAggregatorMode.SG_CHARTAGGREGATORMODE_ORIGINALPIXELDENSITY:
                    return Pelretor.EChartAggregatorMode.OriginalPixelDensity;
                case Pelretor.SPL.v80.Enum.ChartAggregatorMode.SG_CHARTAGGREGATORMODE_SURFACEAREA:
                    return Pelretor.EChartAggregatorMode.SurfaceArea;
                case Pelretor.SPL.v80.Enum.ChartAggregatorMode.SG_CHARTAGGREGATORMODE_TEXTURESIZEPROPORTIONS:
                    return Pelretor.EChartAggregatorMode.TextureSizeProportions;
                case Pelretor.SPL.v80.Enum.ChartAggregatorMode.SG_CHARTAGGREGATORMODE_UVSIZEPROPORTIONS:
                    return Pelretor.EChartAggregatorMode.UVSizeProportions;
                default:
                    return Pelretor.EChartAggregatorMode.TextureSizeProportions;
            }
        }

        /// <summary>
        /// Both the old and the new parameterizer map to Parameterizer, so this information is not
        /// kept after import.
        /// </summary>
        private static Pelretor.ETexcoordGeneratorType Migrate(Pelretor.SPL.v80.Enum.TexCoordGeneratorType value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.TexCoordGeneratorType.SG_TEXCOORDGENERATORTYPE_CHARTAGGREGATOR:
                    return Pelretor.ETexcoordGeneratorType.ChartAggregator;
                case Pelretor.SPL.v80.Enum.TexCoordGeneratorType.SG_TEXCOORDGENERATORTYPE_PARAMETERIZER:
                    return Pelretor.ETexcoordGeneratorType.Parameterizer;
                case Pelretor.SPL.v80.Enum.TexCoordGeneratorType.SG_TEXCOORDGENERATORTYPE_PARAMETERIZER_NEW:
                    return Pelretor.ETexcoordGeneratorType.Parameterizer;
                default:
                    return Pelretor.ETexcoordGeneratorType.Parameterizer;
            }
        }

        /// <summary>
        /// Maps Fast and Accurate directly; any other value becomes Fast.
        /// </summary>
        private static Pelretor.ESurfaceTransferMode Migrate(Pelretor.SPL.v80.Enum.SurfaceTransferMode value)
        {
            switch (value)
            {
                case Pelretor.SPL.v80.Enum.SurfaceTransferMode.SG_SURFACETRANSFER_FAST:
                    return Pelretor.ESurfaceTransferMode.Fast;
                case Pelretor.SPL.v80.Enum.SurfaceTransferMode.SG_SURFACETRANSFER_ACCURATE:
                    return Pelretor.ESurfaceTransferMode.Accurate;
                default:
                    return Pelretor.ESurfaceTransferMode.Fast;
            }
        }

        #endregion
    }
}
