/*
 * Reads an INI file of level-of-detail build settings and turns it into a tree of
 * PelretorPipeline objects, one for each LOD section it recognises. Import parses the file into
 * static IniData and derives file-wide values: a divisor for screen sizes, default texture formats
 * and a cascading flag. It then walks the LOD sections and hands each one to the reduction,
 * remeshing, aggregation, mapping, visibility and bone helpers according to its processing type.
 * The helpers read the parsed data and file-wide values from static fields rather than parameters,
 * so their results mean something only after Import has set that state. The preset tables near the
 * end map the file's preset names onto numbers or enums, with a fixed fallback for unknown text.
 */
using IniParser;
using IniParser.Model;
using System;
using System.Globalization;

namespace RenneDex.INI
{
    /// <summary>
    /// All state is static and is overwritten by each Import call. The helpers reach the parsed
    /// file and the file-wide values through the fields below rather than through arguments.
    /// </summary>
    public static class Importer
    {
        /// <summary>
        /// Parsed file, set by Import and read through TryGetKeyValue and IsSectionEnabled. It
        /// keeps the last file's contents until the next Import replaces it.
        /// </summary>
        private static IniData iniFileData;
        /// <summary>
        /// File-wide default output format and pixel format from the Format key.
        /// MigrateTextureFormatOverrides starts from these before it applies a channel's own
        /// override.
        /// </summary>
        private static Pelretor.EImageOutputFormat globalImageOutputFormat;
        private static Pelretor.EPixelFormat globalPixelFormat;
        /// <summary>
        /// Divisor applied to every on-screen size read from a LOD section. It starts at 1 and is
        /// replaced on each Import, so with the Normal preset a size of 300 becomes 300 / 1.5625 =
        /// 192.
        /// </summary>
        private static float lodSwitchQualityValue = 1.0f;

        /// <summary>
        /// Builds the pipeline tree for the file at filePath, or returns null when no LOD section
        /// yields a pipeline. The top-level AutoLOD and LODCollection sections are indexed directly
        /// here, without the existence checks that TryGetKeyValue applies to per-LOD keys.
        /// </summary>
        public static PelretorPipeline Import(string filePath)
        {
            FileIniDataParser parser = new FileIniDataParser();
            iniFileData = parser.ReadFile(filePath);
            // Drops the comments the parser kept, so only sections, keys and values remain in the
            // shared data.
            iniFileData.ClearAllComments();

            // Must be set before the loop, because ImportReductionSettings and
            // ImportRemeshingSettings divide their screen sizes by this value.
            lodSwitchQualityValue = MigrateLODSwitchQuality(iniFileData["Root/AutoLODSection"]["LODSwitchQuality"]);

            string tangentSpaceType = iniFileData["Root/AutoLODSection"]["TangentSpaceType"];

            // Sets the shared default texture formats used later by the per-channel overrides.
            // Unknown text falls back to PNG with R8G8B8A8 pixels.
            MigrateTextureFormat(iniFileData["Root/AutoLODSection"]["Format"], out globalImageOutputFormat, out globalPixelFormat);
            // When true, each LOD pipeline is nested under the previous one. When false, all LOD
            // pipelines sit side by side under a passthrough root. Convert.ToBoolean accepts true
            // or false in any letter case and turns a null string into false.
            bool cascadedLODChain = System.Convert.ToBoolean(iniFileData["Root/AutoLODSection"]["CascadedLODChain"]);

            // Convert.ToInt32 turns a null string into 0. In that case the loop below does not run
            // and Import returns null.
            int LODCount = System.Convert.ToInt32(iniFileData["Root/LODCollectionSection"]["LODCount"]);

            // rootPipeline is what Import returns. currentPipeline is the node the next LOD
            // attaches to in the cascaded layout.
            PelretorPipeline rootPipeline = null;
            PelretorPipeline currentPipeline = null;

            if (!cascadedLODChain)
            {
                // In the non-cascaded layout the root is a passthrough node, and every LOD
                // pipeline is added to its CascadedPipelines list.
                rootPipeline = currentPipeline = new PelretorPipeline(EPelretorPipeline.Passthrough, string.Empty, false);
            }

            // Sections are looked up by index from 0 to LODCount - 1. For example, LODCount 3
            // reads LOD0Section, LOD1Section and LOD2Section.
            for (int i = 0; i < LODCount; i++)
            {
                // get the section key for this LOD
                string sectionKey = string.Format("Root/LODCollectionSection/LOD{0}Section", i);

                // determine how the ini file wants us to process this LOD level
                string processingType = iniFileData[sectionKey]["ProcessingType"];

                // Stays null for any processing type other than the three matched below, and such
                // a LOD is skipped. The string comparisons are case-sensitive.
                PelretorPipeline pipeline = null;

                // Check which processing type is set
                if (processingType == "AggregateLOD")
                {
                    // Aggregation LODs read mapping and visibility settings, but no reduction,
                    // remeshing or bone settings.
                    pipeline = new PelretorPipeline(EPelretorPipeline.AggregationPipeline, string.Empty, false);

                    string aggregationSettingsSectionKey = sectionKey + "/AggregationSettingsSection";

                    // With KeepOriginalChartProportions true, the chart aggregator sizes charts by
                    // their UV proportions. When it is false, the aggregator mode is left at the
                    // pipeline's default.
                    bool keepOriginalChartProportions = System.Convert.ToBoolean(iniFileData[aggregationSettingsSectionKey]["KeepOriginalChartProportions"]);

                    // Set before ImportMappingImageSettings runs. A BaseAtlasOnOriginalTexCoords
                    // key of false in an enabled mapping section will later replace this with
                    // Parameterizer.
                    pipeline.MappingImageSettings.TexCoordGeneratorType = Pelretor.ETexcoordGeneratorType.ChartAggregator;
                    if (keepOriginalChartProportions)
                    {
                        pipeline.MappingImageSettings.ChartAggregatorSettings.ChartAggregatorMode = Pelretor.EChartAggregatorMode.UVSizeProportions;
                    }

                    ImportMappingImageSettings(sectionKey, pipeline);
                    ImportVisibilitySettings(sectionKey, pipeline);
                }
                else if (processingType == "ProxyLOD")
                {
                    // Remeshing LODs read remeshing, mapping and bone settings, but no visibility
                    // settings.
                    pipeline = new PelretorPipeline(EPelretorPipeline.RemeshingPipeline, string.Empty, false);

                    ImportRemeshingSettings(sectionKey, pipeline);
                    ImportMappingImageSettings(sectionKey, pipeline);
                    ImportBoneSettings(sectionKey, pipeline);
                }
                else if (processingType == "MeshLOD")
                {
                    // Reduction LODs are the only type that reads ReductionSettings, and they also
                    // take mapping, bone and visibility settings.
                    pipeline = new PelretorPipeline(EPelretorPipeline.ReductionPipeline, string.Empty, false);

                    ImportReductionSettings(sectionKey, pipeline);
                    ImportMappingImageSettings(sectionKey, pipeline);
                    ImportBoneSettings(sectionKey, pipeline);
                    ImportVisibilitySettings(sectionKey, pipeline);
                }

                if (pipeline != null)
                {
                    // In cascaded mode the first recognised LOD becomes the root. In non-cascaded
                    // mode currentPipeline already holds the passthrough root, so this branch is
                    // not taken.
                    if (currentPipeline == null)
                    {
                        rootPipeline = currentPipeline = pipeline;
                    }
                    else if (cascadedLODChain)
                    {
                        // Cascaded mode attaches the new pipeline to the previous one and then
                        // advances. MeshLOD, ProxyLOD and AggregateLOD sections in that order give
                        // the chain Reduction -> Remeshing -> Aggregation.
                        currentPipeline.CascadedPipelines.Add(pipeline);
                        currentPipeline = pipeline;
                    }
                    else
                    {
                        // Non-cascaded mode makes every LOD a direct child of the passthrough
                        // root. The same three sections would give one root with three children.
                        rootPipeline.CascadedPipelines.Add(pipeline);
                    }
                }
            }

            // Null covers both empty outcomes. A cascaded file with no recognised LOD leaves the
            // root null, and a non-cascaded one leaves a passthrough root with no children.
            if (rootPipeline == null || (rootPipeline.PipelineType == EPelretorPipeline.Passthrough && rootPipeline.CascadedPipelines.Count == 0))
            {
                return null;
            }

            return rootPipeline;
        }

        /// <summary>
        /// Import reduction settings from ini file
        /// </summary>
        private static void ImportReductionSettings(string sectionKey, PelretorPipeline pipeline)
        {
            // value is reused for every lookup below, so each block reads it straight after its
            // own TryGetKeyValue call.
            string value;

            // When a metric type is present, all four targets are switched off first, so at most
            // one ends up enabled. An unrecognised metric name, or a missing value key for the
            // chosen metric, leaves all four off.
            if (TryGetKeyValue(sectionKey, "ReductionMetricType", out value))
            {
                pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = false;
                pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = false;
                pipeline.ReductionSettings.ReductionTargetMaxDeviationEnabled = false;
                pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = false;

                if (value.Equals("Reduction Ratio"))
                {
                    if (TryGetKeyValue(sectionKey, "ReductionRatio", out value))
                    {
                        pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled = true;
                        // The file stores a percentage and the pipeline a fraction, so 50 becomes
                        // 0.5. InvariantCulture makes the period the decimal separator whatever
                        // the machine's locale.
                        pipeline.ReductionSettings.ReductionTargetTriangleRatio = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture)/100f;
                    }
                }
                else if (value.Equals("Triangle Count"))
                {
                    if (TryGetKeyValue(sectionKey, "ReductionTriangleCount", out value))
                    {
                        pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled = true;
                        // Convert.ToInt32 throws FormatException for text that is not a whole
                        // number, such as 1500.5.
                        pipeline.ReductionSettings.ReductionTargetTriangleCount = Convert.ToInt32(value);
                    }
                }
                else if (value.Equals("On-Screen Size"))
                {
                    if (TryGetKeyValue(sectionKey, "SizeOnScreen", out value))
                    {
                        pipeline.ReductionSettings.ReductionTargetOnScreenSizeEnabled = true;
                        // Divided by the LOD switch quality and truncated toward zero. For
                        // example, 300 with the Low preset (2.25) gives 133.33, stored as 133.
                        pipeline.ReductionSettings.ReductionTargetOnScreenSize = (int)(Convert.ToInt32(value) / lodSwitchQualityValue);
                    }
                }
            }

            // Sub-section keys are built by appending to the LOD key, giving for example
            // Root/LODCollectionSection/LOD0Section/MeshReductionQualitySection.
            string meshReductionQualitySection = AppendSectionKey(sectionKey, "MeshReductionQualitySection");

            // Allowed repositioning maps to PreferOptimizedResult and disallowed to
            // PreferOriginalData. Without the key, the preference keeps its previous value.
            if (TryGetKeyValue(meshReductionQualitySection, "AllowVertexRepositioning", out value))
            {
                if (Convert.ToBoolean(value))
                {
                    pipeline.ReductionSettings.DataCreationPreferences = Pelretor.EDataCreationPreferences.PreferOptimizedResult;
                }
                else
                {
                    pipeline.ReductionSettings.DataCreationPreferences = Pelretor.EDataCreationPreferences.PreferOriginalData;
                }
            }

            string vertexWeightsSection = AppendSectionKey(meshReductionQualitySection, "VertexWeights");

            // This only switches vertex weights on. A disabled or absent section leaves
            // UseVertexWeightsInReducer unchanged.
            if (IsSectionEnabled(vertexWeightsSection))
            {
                pipeline.VertexWeightSettings.UseVertexWeightsInReducer = true;
            }

            string featurePreservationSection = AppendSectionKey(meshReductionQualitySection, "FeaturePreservationSection");

            // Each importance preset goes through MigrateImportance, so High becomes 2.8 and
            // Lowest 0.125. A missing key leaves that importance unchanged.
            if (TryGetKeyValue(featurePreservationSection, "VertexColorImportance", out value))
            {
                pipeline.ReductionSettings.VertexColorImportance = MigrateImportance(value);
            }

            if (TryGetKeyValue(featurePreservationSection, "GeometricImportance", out value))
            {
                pipeline.ReductionSettings.GeometryImportance = MigrateImportance(value);
            }

            if (TryGetKeyValue(featurePreservationSection, "UVImportance", out value))
            {
                pipeline.ReductionSettings.TextureImportance = MigrateImportance(value);
            }

            if (TryGetKeyValue(featurePreservationSection, "MaterialImportance", out value))
            {
                pipeline.ReductionSettings.MaterialImportance = MigrateImportance(value);
            }

            if (TryGetKeyValue(featurePreservationSection, "ShadingImportance", out value))
            {
                pipeline.ReductionSettings.ShadingImportance = MigrateImportance(value);
            }

            TryGetKeyValue(featurePreservationSection, "ObjectImportance", out value);

            if (TryGetKeyValue(featurePreservationSection, "SkinningImportance", out value))
            {
                pipeline.ReductionSettings.SkinningImportance = MigrateImportance(value);
            }

            if (TryGetKeyValue(featurePreservationSection, "EdgeSetImportance", out value))
            {
                pipeline.ReductionSettings.EdgeSetImportance = MigrateImportance(value);
            }

            string meshPreProcessingSection = AppendSectionKey(meshReductionQualitySection, "MeshPreProcessingSection");

            // The presence of a threshold alone turns welding on, and its value becomes the weld
            // distance. Parsing uses InvariantCulture, so 0.05 reads the same on every locale.
            if (TryGetKeyValue(meshPreProcessingSection, "WeldingThreshold", out value))
            {
                pipeline.RepairSettings.UseWelding = true;
                pipeline.RepairSettings.WeldDist = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }

            TryGetKeyValue(meshPreProcessingSection, "WeldObjectBoundariesOnly", out value);

            if (TryGetKeyValue(meshPreProcessingSection, "TJunctionRemover", out value))
            {
                pipeline.RepairSettings.UseTJunctionRemover = Convert.ToBoolean(value);
            }

            string meshPostProcessingSection = AppendSectionKey(meshReductionQualitySection, "MeshPostProcessingSection");

            if (TryGetKeyValue(meshPostProcessingSection, "InvalidNormalRepair", out value))
            {
                pipeline.NormalCalculationSettings.RepairInvalidNormals = Convert.ToBoolean(value);
            }

            string normalCalcSection = AppendSectionKey(meshPostProcessingSection, "NormalCalcSection");

            // The hard edge angle is applied only when the NormalCalcSection's IsEnabled flag is
            // true. It is parsed with InvariantCulture like the other decimals.
            if (IsSectionEnabled(normalCalcSection))
            {
                if (TryGetKeyValue(normalCalcSection, "HardAngle", out value))
                {
                    pipeline.NormalCalculationSettings.HardEdgeAngle = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
            }

            string symmetrySection = AppendSectionKey(meshReductionQualitySection, "SymmetrySection");

            // Symmetry settings nest three levels. The section must be enabled, UseSymmetry must
            // be true to set KeepSymmetry, and the explicit axis and offset are read only when
            // automatic detection is false. A UseSymmetry of false leaves KeepSymmetry unchanged
            // rather than clearing it.
            if (IsSectionEnabled(symmetrySection))
            {
                if (TryGetKeyValue(symmetrySection, "UseSymmetry", out value))
                {
                    if (Convert.ToBoolean(value))
                    {
                        pipeline.ReductionSettings.KeepSymmetry = true;

                        if (TryGetKeyValue(symmetrySection, "UseAutomaticSymmetryDetection", out value))
                        {
                            if (Convert.ToBoolean(value))
                            {
                                pipeline.ReductionSettings.UseAutomaticSymmetryDetection = true;
                            }
                            else
                            {
                                pipeline.ReductionSettings.UseAutomaticSymmetryDetection = false;

                                if (TryGetKeyValue(symmetrySection, "SymmetryAxis", out value))
                                {
                                    // Axis letters must be upper-case X, Y or Z; any other text
                                    // gives X.
                                    pipeline.ReductionSettings.SymmetryAxis = MigrateSymmetryAxis(value);
                                }

                                if (TryGetKeyValue(symmetrySection, "SymmetryOffset", out value))
                                {
                                    pipeline.ReductionSettings.SymmetryOffset = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Import remeshing settings from ini file
        /// </summary>
        private static void ImportRemeshingSettings(string sectionKey, PelretorPipeline pipeline)
        {
            string value;

            // Scaled like the reduction on-screen target. For example, 500 with the Poor preset
            // (3.0625) gives 163.27, stored as 163.
            if (TryGetKeyValue(sectionKey, "SizeOnScreen", out value))
            {
                pipeline.RemeshingSettings.OnScreenSize = (int)(Convert.ToInt32(value) / lodSwitchQualityValue);
            }

            // Only the strings 0 and 1 are recognised, giving Fast and Accurate; anything else
            // gives Fast.
            if (TryGetKeyValue(sectionKey, "ProxyQualityOption", out value))
            {
                pipeline.RemeshingSettings.SurfaceTransferMode = MigrateProxyQualityOption(value);
            }

            string groundPlaneSection = AppendSectionKey(sectionKey, "GroundPlaneSection");

            if (IsSectionEnabled(groundPlaneSection))
            {
                TryGetKeyValue(sectionKey, "GroundPlaneAxis", out value);

                TryGetKeyValue(sectionKey, "GroundPlaneLevel", out value);
            }

            string proxySettingsSection = AppendSectionKey(sectionKey, "ProxySettingsSection");

            TryGetKeyValue(proxySettingsSection, "MergeDistance", out value);

            if (TryGetKeyValue(proxySettingsSection, "LimitTriangleSize", out value))
            {
                if (Convert.ToBoolean(value))
                {
                    TryGetKeyValue(proxySettingsSection, "MaxTriangleSize", out value);
                }
            }

            string proxyNormalCalcSection = AppendSectionKey(proxySettingsSection, "ProxyPostProcessingSection/ProxyNormalCalcSection");

            // The hard edge angle comes from ProxyNormalCalcSection under
            // ProxyPostProcessingSection, and only when that section's IsEnabled flag is true.
            if (IsSectionEnabled(proxyNormalCalcSection))
            {
                if (TryGetKeyValue(proxyNormalCalcSection, "HardAngle", out value))
                {
                    pipeline.RemeshingSettings.HardEdgeAngle = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Import material mapping settings from ini file
        /// </summary>
        private static void ImportMappingImageSettings(string sectionKey, PelretorPipeline pipeline)
        {
            // Every mapping sub-section key below is built from this one. Only the first block is
            // gated by this section's IsEnabled flag; the automatic size, texture coordinate and
            // cast channel blocks are checked independently.
            string reductionMappingSection = AppendSectionKey(sectionKey, "ReductionMappingSection");

            string value;

            if (IsSectionEnabled(reductionMappingSection))
            {
                if (TryGetKeyValue(reductionMappingSection, "TexXSize", out value))
                {
                    pipeline.MappingImageSettings.OutputMaterialSettings.TextureWidth = Convert.ToInt32(value);
                }

                if (TryGetKeyValue(reductionMappingSection, "TexYSize", out value))
                {
                    pipeline.MappingImageSettings.OutputMaterialSettings.TextureHeight = Convert.ToInt32(value);
                }

                if (TryGetKeyValue(reductionMappingSection, "BaseAtlasOnOriginalTexCoords", out value))
                {
                    if (Convert.ToBoolean(value))
                    {
                        // True keeps the existing UV layout by aggregating charts; false makes the
                        // parameterizer generate new coordinates. For an aggregation LOD this
                        // replaces the generator type that Import set just before.
                        pipeline.MappingImageSettings.TexCoordGeneratorType = Pelretor.ETexcoordGeneratorType.ChartAggregator;
                    }
                    else
                    {
                        pipeline.MappingImageSettings.TexCoordGeneratorType = Pelretor.ETexcoordGeneratorType.Parameterizer;
                    }
                }

                if (TryGetKeyValue(reductionMappingSection, "Supersampling", out value))
                {
                    // The presets map High to 4, Medium to 3, Low to 2 and Poor to 1, and unknown
                    // text gives 2.
                    pipeline.MappingImageSettings.OutputMaterialSettings.MultisamplingLevel = MigrateSupersampling(value);
                }

                if (TryGetKeyValue(reductionMappingSection, "MappingImageLayers", out value))
                {
                    pipeline.MappingImageSettings.MaximumLayers = Convert.ToInt32(value);
                }

                if (TryGetKeyValue(reductionMappingSection, "UseVertexWeightsForTexture", out value))
                {
                    // Remeshing pipelines ignore this key; only reduction and aggregation
                    // pipelines copy it.
                    if (pipeline.PipelineType == EPelretorPipeline.ReductionPipeline || pipeline.PipelineType == EPelretorPipeline.AggregationPipeline)
                    {
                        pipeline.VertexWeightSettings.UseVertexWeightsInTexcoordGenerator = Convert.ToBoolean(value);
                    }
                }

                // An enabled mapping section means explicit texture sizes, so automatic sizing is
                // switched off here. The automatic size block below runs later, so it wins when
                // both sections are enabled.
                pipeline.MappingImageSettings.UseAutomaticTextureSize = false;
            }

            string automaticTextureSectionSection = AppendSectionKey(reductionMappingSection, "AutomaticTextureSizeSection");

            if (IsSectionEnabled(automaticTextureSectionSection))
            {
                pipeline.MappingImageSettings.UseAutomaticTextureSize = true;

                // Presets x1/4 through x4 map to 0.25 through 4, and unknown text gives 1.
                if (TryGetKeyValue(reductionMappingSection, "AutomaticTextureSizeMultiplier", out value))
                {
                    pipeline.MappingImageSettings.AutomaticTextureSizeMultiplier = MigrateAutomaticTextureSizeMultiplier(value);
                }

                if (TryGetKeyValue(reductionMappingSection, "Power2", out value))
                {
                    pipeline.MappingImageSettings.ForcePower2Texture = Convert.ToBoolean(value);
                }
            }

            string texCoordsGenerationSection = AppendSectionKey(reductionMappingSection, "TexCoordsGenerationSection");

            if (TryGetKeyValue(texCoordsGenerationSection, "GutterSpace", out value))
            {
                pipeline.MappingImageSettings.OutputMaterialSettings.GutterSpace = Convert.ToInt32(value);
            }

            // Stretch presets map None to 0, Small to 12, Medium to 25, Large to 40 and Very Large
            // to 50, with 25 for unknown text.
            if (TryGetKeyValue(texCoordsGenerationSection, "MaxStretch", out value))
            {
                pipeline.MappingImageSettings.ParameterizerSettings.MaxStretch = MigrateMaxStretch(value);
            }

            // Channel sections are looked up as CastChannelsSection/Ambient and so on. Each
            // enabled channel adds one caster named after it, in the order Ambient, Diffuse,
            // Specular, Opacity, Normals.
            string castChannelsSection = AppendSectionKey(reductionMappingSection, "CastChannelsSection");

            string ambientSection = AppendSectionKey(castChannelsSection, "Ambient");
            string diffuseSection = AppendSectionKey(castChannelsSection, "Diffuse");
            string specularSection = AppendSectionKey(castChannelsSection, "Specular");
            string opacitySection = AppendSectionKey(castChannelsSection, "Opacity");
            string normalsSection = AppendSectionKey(castChannelsSection, "Normals");

            if (IsSectionEnabled(ambientSection))
            {
                // Ambient gets an ambient occlusion caster. Diffuse and Specular both use a color
                // caster and differ only in the channel name passed in.
                PelretorMaterialCaster materialCaster = new PelretorMaterialCaster(pipeline.PipelineType, EPelretorMaterialCaster.AmbientOcclusionCaster, "Ambient", string.Empty, false);
                pipeline.MaterialCasters.Add(materialCaster);
            }

            if (IsSectionEnabled(diffuseSection))
            {
                PelretorMaterialCaster materialCaster = new PelretorMaterialCaster(pipeline.PipelineType, EPelretorMaterialCaster.ColorCaster, "Diffuse", string.Empty, false);
                ImportColorCaster(diffuseSection, materialCaster);
                pipeline.MaterialCasters.Add(materialCaster);
            }

            if (IsSectionEnabled(specularSection))
            {
                PelretorMaterialCaster materialCaster = new PelretorMaterialCaster(pipeline.PipelineType, EPelretorMaterialCaster.ColorCaster, "Specular", string.Empty, false);
                ImportColorCaster(specularSection, materialCaster);
                pipeline.MaterialCasters.Add(materialCaster);
            }

            if (IsSectionEnabled(opacitySection))
            {
                PelretorMaterialCaster materialCaster = new PelretorMaterialCaster(pipeline.PipelineType, EPelretorMaterialCaster.OpacityCaster, "Opacity", string.Empty, false);
                ImportOpacityCaster(opacitySection, materialCaster);
                pipeline.MaterialCasters.Add(materialCaster);
            }

            if (IsSectionEnabled(normalsSection))
            {
                PelretorMaterialCaster materialCaster = new PelretorMaterialCaster(pipeline.PipelineType, EPelretorMaterialCaster.NormalCaster, "Normals", string.Empty, false);
                ImportNormalCaster(normalsSection, materialCaster);
                pipeline.MaterialCasters.Add(materialCaster);
            }

            // These three flags follow whether any caster was added and overwrite earlier values.
            // With only Diffuse and Normals enabled there are two casters and all three flags are
            // true; with none, all three are false.
            pipeline.MappingImageSettings.GenerateMappingImage = pipeline.MaterialCasters.Count > 0;
            pipeline.MappingImageSettings.UseFullRetexturing = pipeline.MaterialCasters.Count > 0;
            pipeline.MappingImageSettings.ApplyNewMaterialIds = pipeline.MaterialCasters.Count > 0;
        }

        /// <summary>
        /// Import visibility settings from ini file
        /// </summary>
        private static void ImportVisibilitySettings(string sectionKey, PelretorPipeline pipeline)
        {
            // No IsEnabled flag gates the visibility section, so each key present in it is applied
            // on its own.
            string visibilitySettingsSection = AppendSectionKey(sectionKey, "VisibilitySettingsSection");

            string value;

            if (TryGetKeyValue(visibilitySettingsSection, "VisibilityVertexWeightsForTexture", out value))
            {
                pipeline.VisibilitySettings.UseVisibilityWeightsInTexcoordGenerator = Convert.ToBoolean(value);
            }

            if (TryGetKeyValue(visibilitySettingsSection, "VisibilityWeightsPower", out value))
            {
                // The presets map Highest to 5, High to 2, Normal to 1, Low to 0.5 and Lowest to
                // 0.2, with 1 for unknown text.
                pipeline.VisibilitySettings.VisibilityWeightsPower = MigrateVisibilityWeightsPower(value);
            }

            if (TryGetKeyValue(visibilitySettingsSection, "VisibilityCullOccludedGeometry", out value))
            {
                pipeline.VisibilitySettings.CullOccludedGeometry = Convert.ToBoolean(value);
            }

            if (TryGetKeyValue(visibilitySettingsSection, "VisibilityIsBackfaceCullingEnabled", out value))
            {
                pipeline.VisibilitySettings.UseBackfaceCulling = Convert.ToBoolean(value);
            }

            if (TryGetKeyValue(visibilitySettingsSection, "VisibilityHemisphere", out value))
            {
                if (Convert.ToBoolean(value))
                {
                    TryGetKeyValue(visibilitySettingsSection, "VisibilityHemisphereFidelity", out value);
                    TryGetKeyValue(visibilitySettingsSection, "VisibilityHemisphereTiltAngle", out value);
                    TryGetKeyValue(visibilitySettingsSection, "VisibilityHemisphereSpinAngle", out value);
                    TryGetKeyValue(visibilitySettingsSection, "VisibilityHemisphereCoverage", out value);
                }
            }
        }

        /// <summary>
        /// Import bone settings from ini file
        /// </summary>
        private static void ImportBoneSettings(string sectionKey, PelretorPipeline pipeline)
        {
            string boneReductionSection = AppendSectionKey(sectionKey, "BoneReductionSection");

            string value;

            // Bone reduction targets are set only when the section is enabled, the metric type is
            // Number of Bones and a ReductionRatio is present.
            if (IsSectionEnabled(boneReductionSection))
            {
                if (TryGetKeyValue(boneReductionSection, "BoneReductionMetricType", out value))
                {
                    if (value.Equals("Number of Bones"))
                    {
                        if (TryGetKeyValue(boneReductionSection, "ReductionRatio", out value))
                        {
                            // All four bone target flags are switched on together, but only the
                            // ratio value is assigned.
                            pipeline.BoneSettings.BoneReductionTargetBoneRatioEnabled = true;
                            pipeline.BoneSettings.BoneReductionTargetBoneCountEnabled = true;
                            pipeline.BoneSettings.BoneReductionTargetMaxDeviationEnabled = true;
                            pipeline.BoneSettings.BoneReductionTargetOnScreenSizeEnabled = true;

                            // Percentage to fraction, as for triangles: 25 becomes 0.25.
                            pipeline.BoneSettings.BoneReductionTargetBoneRatio = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture)/100f;
                        }
                    }
                    else
                    {
                        TryGetKeyValue(boneReductionSection, "ScreenSizeQuality", out value);
                    }
                }
            }

            // The bones-per-vertex sub-section has its own IsEnabled flag. It is applied even when
            // the parent bone reduction section is disabled.
            string bonesPerVertexSection = AppendSectionKey(boneReductionSection, "BonesPerVertexSection");

            if (IsSectionEnabled(bonesPerVertexSection))
            {
                if (TryGetKeyValue(bonesPerVertexSection, "BonesPerVertex", out value))
                {
                    pipeline.BoneSettings.MaxBonePerVertex = Convert.ToInt32(value);
                }
            }
        }

        /// <summary>
        /// Import color material caster settings from ini file
        /// </summary>
        private static void ImportColorCaster(string channelSection, PelretorMaterialCaster materialCaster)
        {
            // Writes onto the caster's ColorCasterSettings. Keys that are absent leave the
            // caster's values as they are.
            string value;

            if (TryGetKeyValue(channelSection, "sRGB", out value))
            {
                materialCaster.ColorCasterSettings.OutputSRGB = Convert.ToBoolean(value);
            }

            TryGetKeyValue(channelSection, "BakeVertexColors", out value);

            // The format override is applied only when both the channel layout key and the format
            // key exist, because the pixel format is chosen from the pair.
            if (TryGetKeyValue(channelSection, "ColorChannelsOverride", out string colorChannelsOverride) &&
                TryGetKeyValue(channelSection, "FormatOverride", out string formatOverride))
            {
                MigrateTextureFormatOverrides(colorChannelsOverride, formatOverride,
                    out Pelretor.EImageOutputFormat overrideOutputFormat,
                    out Pelretor.EPixelFormat overridePixelFormat);

                materialCaster.ColorCasterSettings.OutputImageFileFormat = overrideOutputFormat;
                materialCaster.ColorCasterSettings.OutputPixelFormat = overridePixelFormat;
            }

            TryGetKeyValue(channelSection, "BakeToVertex", out value);
        }

        /// <summary>
        /// Import normal material caster settings from ini file
        /// </summary>
        private static void ImportNormalCaster(string channelSection, PelretorMaterialCaster materialCaster)
        {
            string value;

            if (TryGetKeyValue(channelSection, "FlipBackfacingNormals", out value))
            {
                materialCaster.NormalCasterSettings.FlipBackfacingNormals = Convert.ToBoolean(value);
            }

            if (TryGetKeyValue(channelSection, "TangentSpaceNormals", out value))
            {
                materialCaster.NormalCasterSettings.GenerateTangentSpaceNormals = Convert.ToBoolean(value);
            }

            bool valueBool;

            // True fills the gaps between charts from the nearest neighbor; false leaves them
            // unfilled.
            if (TryGetKeyValue(channelSection, "NearestNeighborFillBetweenCharts", out value))
            {
                valueBool = Convert.ToBoolean(value);

                if (valueBool)
                {
                    materialCaster.NormalCasterSettings.FillMode = Pelretor.EAtlasFillMode.NearestNeighbor;
                }
                else
                {
                    materialCaster.NormalCasterSettings.FillMode = Pelretor.EAtlasFillMode.NoFill;
                }
            }

            if (TryGetKeyValue(channelSection, "FormatOverride", out string formatOverride))
            {
                // Normal maps have no channel layout key, so RGB is passed in. For example, png
                // (16 bit) gives PNG with R16G16B16.
                MigrateTextureFormatOverrides("RGB", formatOverride,
                    out Pelretor.EImageOutputFormat overrideOutputFormat,
                    out Pelretor.EPixelFormat overridePixelFormat);

                materialCaster.NormalCasterSettings.OutputImageFileFormat = overrideOutputFormat;
                materialCaster.NormalCasterSettings.OutputPixelFormat = overridePixelFormat;
            }
        }

        /// <summary>
        /// Import opacity material caster settings from ini file
        /// </summary>
        private static void ImportOpacityCaster(string channelSection, PelretorMaterialCaster materialCaster)
        {
            // Same pattern as ImportColorCaster, writing to OpacityCasterSettings instead.
            string value;

            if (TryGetKeyValue(channelSection, "sRGB", out value))
            {
                materialCaster.OpacityCasterSettings.OutputSRGB = Convert.ToBoolean(value);
            }

            TryGetKeyValue(channelSection, "BakeVertexColors", out value);

            TryGetKeyValue(channelSection, "BakeToVertex", out value);

            if (TryGetKeyValue(channelSection, "ColorChannelsOverride", out string colorChannelsOverride) &&
                TryGetKeyValue(channelSection, "FormatOverride", out string formatOverride))
            {
                MigrateTextureFormatOverrides(colorChannelsOverride, formatOverride,
                    out Pelretor.EImageOutputFormat overrideOutputFormat,
                    out Pelretor.EPixelFormat overridePixelFormat);

                materialCaster.OpacityCasterSettings.OutputImageFileFormat = overrideOutputFormat;
                materialCaster.OpacityCasterSettings.OutputPixelFormat = overridePixelFormat;
            }
        }

        /// <summary>
        /// Migrate visibility weight penalty from an INI enum key
        /// </summary>
        private static float MigrateVisibilityWeightsPower(string value)
        {
            // Preset names must match exactly, including case. Anything else, including null,
            // reaches the default.
            switch (value)
            {
                case "Highest":
                    return 5f;

                case "High":
                    return 2f;

                case "Normal":
                    return 1f;

                case "Low":
                    return 0.5f;

                case "Lowest":
                    return 0.2f;

                default:
                    // INVALID
                    return 1f;
            }
        }

        /// <summary>
        /// Migrate importance from an INI enum key
        /// </summary>
        private static float MigrateImportance(string value)
        {
            // Presets spread around Normal = 1, from 0.125 up to 8. Unknown text counts as Normal.
            switch (value)
            {
                case "Highest":
                    return 8f;

                case "High":
                    return 2.8f;

                case "Normal":
                    return 1f;

                case "Low":
                    return 0.35f;

                case "Lowest":
                    return 0.125f;

                default:
                    // INVALID
                    return 1f;
            }
        }

        /// <summary>
        /// Migrate symmetric axis from an INI enum key
        /// </summary>
        private static Pelretor.ESymmetryAxis MigrateSymmetryAxis(string value)
        {
            switch (value)
            {
                case "X":
                    return Pelretor.ESymmetryAxis.X;

                case "Y":
                    return Pelretor.ESymmetryAxis.Y;

                case "Z":
                    return Pelretor.ESymmetryAxis.Z;

                default:
                    // INVALID
                    return Pelretor.ESymmetryAxis.X;
            }
        }

        /// <summary>
        /// Migrate supersampling from an INI enum key
        /// </summary>
        private static int MigrateSupersampling(string value)
        {
            switch (value)
            {
                case "High":
                    return 4;

                case "Medium":
                    return 3;

                case "Low":
                    return 2;

                case "Poor":
                    return 1;

                // Unknown text falls back to 2, the same as Low, rather than to 1.
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Migrate automtaic texture size multiplier from an INI enum key
        /// </summary>
        private static float MigrateAutomaticTextureSizeMultiplier(string value)
        {
            switch (value)
            {
                case "x1/4":
                    return 0.25f;

                case "x1/2":
                    return 0.5f;

                case "x1":
                    return 1f;

                case "x2":
                    return 2f;

                case "x4":
                    return 4f;

                default:
                    // INVALID
                    return 1f;
            }
        }

        /// <summary>
        /// Migrate max stretch from an INI enum key
        /// </summary>
        private static float MigrateMaxStretch(string value)
        {
            switch (value)
            {
                case "None":
                    return 0f;

                case "Small":
                    return 12f;

                case "Medium":
                    return 25f;

                case "Large":
                    return 40f;

                case "Very Large":
                    return 50f;

                default:
                    // INVALID
                    return 25f;
            }
        }

        /// <summary>
        /// Migrate proxy quality option from an INI enum key
        /// </summary>
        private static Pelretor.ESurfaceTransferMode MigrateProxyQualityOption(string value)
        {
            switch (value)
            {
                case "0":
                    return Pelretor.ESurfaceTransferMode.Fast;

                case "1":
                    return Pelretor.ESurfaceTransferMode.Accurate;

                default:
                    // INVALID
                    return Pelretor.ESurfaceTransferMode.Fast;
            }
        }

        /// <summary>
        /// Migrate quality to multiplier from an INI enum key
        /// </summary>
        private static float MigrateLODSwitchQuality(string value)
        {
            // High leaves screen sizes unchanged. The lower presets are 1.25, 1.5 and 1.75
            // squared: Normal divides by 1.5625, Low by 2.25 and Poor by 3.0625. Unknown text
            // behaves like High.
            switch (value)
            {
                case "High":
                    return 1f;

                case "Normal":
                    return 1.5625f;

                case "Low":
                    return 2.25f;

                case "Poor":
                    return 3.0625f;

                default:
                    // INVALID
                    return 1f;
            }
        }

        /// <summary>
        /// Migrates the UE4 texture format overrides from individual strings to usable Pelretor enums
        /// </summary>
        private static void MigrateTextureFormatOverrides(string colorChannelsOverride, string formatOverride,
            out Pelretor.EImageOutputFormat imageOutputFormat, out Pelretor.EPixelFormat pixelFormat)
        {
            // Starts from the file-wide defaults that Import set through MigrateTextureFormat. Any
            // part the override does not name keeps the global value.
            imageOutputFormat = globalImageOutputFormat;
            pixelFormat = globalPixelFormat;

            // The first switch picks the pixel format from the channel layout (RGBA, RGB or L) and
            // the bit depth (8 or 16). An unknown layout or format string leaves the global pixel
            // format.
            switch (colorChannelsOverride)
            {
                case "RGBA":
                    switch (formatOverride)
                    {
                        case "png (8 bit)":
                        case "tiff (8 bit)":
                        case "jpg (8 bit)":
                        case "tga (8 bit)":
                        case "bmp (8 bit)":
                            pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                            break;
                        case "png (16 bit)":
                        case "tiff (16 bit)":
                            pixelFormat = Pelretor.EPixelFormat.R16G16B16A16;
                            break;
                    }

                    break;

                case "RGB":
                    switch (formatOverride)
                    {
                        case "png (8 bit)":
                        case "tiff (8 bit)":
                        case "jpg (8 bit)":
                        case "tga (8 bit)":
                        case "bmp (8 bit)":
                            pixelFormat = Pelretor.EPixelFormat.R8G8B8;
                            break;
                        case "png (16 bit)":
                        case "tiff (16 bit)":
                            pixelFormat = Pelretor.EPixelFormat.R16G16B16;
                            break;
                    }

                    break;

                case "L":
                    switch (formatOverride)
                    {
                        case "png (8 bit)":
                        case "tiff (8 bit)":
                        case "jpg (8 bit)":
                        case "tga (8 bit)":
                        case "bmp (8 bit)":
                            pixelFormat = Pelretor.EPixelFormat.R8;
                            break;
                        case "png (16 bit)":
                        case "tiff (16 bit)":
                            pixelFormat = Pelretor.EPixelFormat.R16;
                            break;
                    }

                    break;
            }

            // The second switch picks the file type from the format string alone, whatever the
            // layout. For example, L with png (16 bit) ends as PNG with R16, and RGB with jpg (8
            // bit) as JPEG with R8G8B8.
            switch (formatOverride)
            {
                case "png (8 bit)":
                case "png (16 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.PNG;
                    break;
                case "tiff (8 bit)":
                case "tiff (16 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.TIFF;
                    break;
                case "jpg (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.JPEG;
                    break;
                case "tga (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.TGA;
                    break;
                case "bmp (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.BMP;
                    break;
            }
        }

        /// <summary>
        /// Migrates the UE4 texture format from a single string to usable Pelretor enums
        /// </summary>
        private static bool MigrateTextureFormat(string value, out Pelretor.EImageOutputFormat imageOutputFormat, out Pelretor.EPixelFormat pixelFormat)
        {
            // Every recognised format yields an RGBA pixel format, with 8 or 16 bits per channel
            // according to the name. Only png and tiff have 16-bit entries.
            switch (value)
            {
                case "png (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.PNG;
                    pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                    return true;

                case "tiff (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.TIFF;
                    pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                    return true;

                case "jpg (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.JPEG;
                    pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                    return true;

                case "tga (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.TGA;
                    pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                    return true;

                case "bmp (8 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.BMP;
                    pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                    return true;

                case "png (16 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.PNG;
                    pixelFormat = Pelretor.EPixelFormat.R16G16B16A16;
                    return true;

                case "tiff (16 bit)":
                    imageOutputFormat = Pelretor.EImageOutputFormat.TIFF;
                    pixelFormat = Pelretor.EPixelFormat.R16G16B16A16;
                    return true;

                // Unknown text, including null, gives PNG with R8G8B8A8 and returns false.
                default:
                    // INVALID
                    imageOutputFormat = Pelretor.EImageOutputFormat.PNG;
                    pixelFormat = Pelretor.EPixelFormat.R8G8B8A8;
                    return false;
            }
        }

        /// <summary>
        /// If the section exists in the BuildOptions.ini file, retrieve the value from it, or false otherwise
        /// </summary>
        private static bool TryGetKeyValue(string section, string key, out string value)
        {
            // Returns true only when the section and the key both exist and the stored value is
            // not null. Callers test the result before converting value.
            value = null;

            if (iniFileData.Sections.ContainsSection(section) &&
                iniFileData[section].ContainsKey(key))
            {
                value = iniFileData[section][key];
            }

            if (value != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends a section to right end of an INI key
        /// </summary>
        private static string AppendSectionKey(string sectionKey, string append)
        {
            // Joins with a slash, as Import does when building LOD keys. For example, LOD0Section
            // plus BoneReductionSection gives LOD0Section/BoneReductionSection.
            return string.Format("{0}/{1}", sectionKey, append);
        }

        /// <summary>
        /// Checks if ini file section flag is set to true
        /// </summary>
        private static bool IsSectionEnabled(string sectionKey)
        {
            // A missing section and a missing IsEnabled key both count as disabled.
            if (!iniFileData.Sections.ContainsSection(sectionKey))
                return false;

            if (!iniFileData[sectionKey].ContainsKey("IsEnabled"))
                return false;

            // Convert.ToBoolean accepts true or false in any letter case, with surrounding white
            // space. It throws FormatException for other text such as 1 or yes.
            return Convert.ToBoolean(iniFileData[sectionKey]["IsEnabled"]);
        }
    }
}
