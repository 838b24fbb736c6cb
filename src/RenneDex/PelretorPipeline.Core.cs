/*
 * What the pipeline fragments share: the kind, the template menu path or source file, the settings
 * groups of the kind, the global and pipeline settings, the material casters and the cascaded
 * pipelines; the two ways to build a pipeline (a kind, or a saved JSON document); the processor
 * sections that SaveJson and LoadJson name and that no other fragment holds; and the answers to the
 * pipeline and material caster dropdowns.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorPipeline : PelretorTreeViewItem, IPelretorPipelineDropdownCallback
    {
        /// <summary>
        /// The kind decides which settings groups the constructor creates and which SaveJson and
        /// LoadJson sections apply.
        /// </summary>
        public EPelretorPipeline PipelineType { get; set; }
        public string MenuPath { get; set; }
        public string FilePath { get; set; }

        public PelretorGlobalSettings GlobalSettings { get; set; }
        public PelretorPipelineSettings PipelineSettings { get; set; }
        /// <summary>
        /// Holds the settings groups in the order that the kind's constructor branch or loader adds
        /// them; the typed accessors below search this list.
        /// </summary>
        public List<PelretorSettings> Settings { get; } = new List<PelretorSettings>();
        public List<PelretorMaterialCaster> MaterialCasters { get; } = new List<PelretorMaterialCaster>();
        public List<PelretorPipeline> CascadedPipelines { get; } = new List<PelretorPipeline>();

        /// <summary>
        /// Each accessor returns the first group of its type, or null when this kind has none. For
        /// example, MappingImageSettings is null on a QuadReductionPipeline, whose list holds only
        /// quad reduction and vertex weight groups.
        /// </summary>
        public PelretorReductionSettings ReductionSettings { get { return Settings.OfType<PelretorReductionSettings>().FirstOrDefault(); } }
        public PelretorQuadReductionSettings QuadReductionSettings { get { return Settings.OfType<PelretorQuadReductionSettings>().FirstOrDefault(); } }
        public PelretorRemeshingSettings RemeshingSettings { get { return Settings.OfType<PelretorRemeshingSettings>().FirstOrDefault(); } }
        public PelretorAggregationSettings AggregationSettings { get { return Settings.OfType<PelretorAggregationSettings>().FirstOrDefault(); } }
        public PelretorBillboardCloudSettings BillboardCloudSettings { get { return Settings.OfType<PelretorBillboardCloudSettings>().FirstOrDefault(); } }
        public PelretorFlipbookSettings FlipbookSettings { get { return Settings.OfType<PelretorFlipbookSettings>().FirstOrDefault(); } }
        public PelretorImpostorFromSingleViewSettings ImpostorFromSingleViewSettings { get { return Settings.OfType<PelretorImpostorFromSingleViewSettings>().FirstOrDefault(); } }
        public PelretorOcclusionMeshSettings OcclusionMeshSettings { get { return Settings.OfType<PelretorOcclusionMeshSettings>().FirstOrDefault(); } }
        public PelretorHighDensityMeshReductionSettings HighDensityMeshReductionSettings { get { return Settings.OfType<PelretorHighDensityMeshReductionSettings>().FirstOrDefault(); } }
        public PelretorRepairSettings RepairSettings { get { return Settings.OfType<PelretorRepairSettings>().FirstOrDefault(); } }
        public PelretorNormalCalculationSettings NormalCalculationSettings { get { return Settings.OfType<PelretorNormalCalculationSettings>().FirstOrDefault(); } }
        public PelretorVisibilitySettings VisibilitySettings { get { return Settings.OfType<PelretorVisibilitySettings>().FirstOrDefault(); } }
        public PelretorBoneSettings BoneSettings { get { return Settings.OfType<PelretorBoneSettings>().FirstOrDefault(); } }
        public PelretorVertexWeightSettings VertexWeightSettings { get { return Settings.OfType<PelretorVertexWeightSettings>().FirstOrDefault(); } }
        public PelretorGeometryCullingSettings GeometryCullingSettings { get { return Settings.OfType<PelretorGeometryCullingSettings>().FirstOrDefault(); } }
        public PelretorAttributeTessellationSettings AttributeTessellationSettings { get { return Settings.OfType<PelretorAttributeTessellationSettings>().FirstOrDefault(); } }
        public PelretorMappingImageSettings MappingImageSettings { get { return Settings.OfType<PelretorMappingImageSettings>().FirstOrDefault(); } }

        /// <summary>
        /// A new pipeline of the given kind with the default settings groups that the kind shows;
        /// a template's menu path also stamps that template's values on them.
        /// </summary>
        public PelretorPipeline(EPelretorPipeline pipelineType, string menuPath = "", bool applyTemplateOverrides = true) : base(pipelineType.ToString())
        {
            // Global and pipeline settings are created for every kind, before the kind-specific
            // groups.
            PipelineType = pipelineType;
            MenuPath = menuPath;
            GlobalSettings = new PelretorGlobalSettings();
            PipelineSettings = new PelretorPipelineSettings();

            // At most one branch matches a given kind, so the list gets a single set of groups. A
            // kind with no branch, such as the Passthrough kind that the caster templates use,
            // gets an empty list, and every typed accessor then returns null.
            if (PipelineType == EPelretorPipeline.ReductionPipeline)
            {
                // The order here is the order in which SaveJsonReductionPipeline writes the
                // sections.
                Settings.AddRange(new PelretorSettings[] { new PelretorReductionSettings(), new PelretorRepairSettings(), new PelretorNormalCalculationSettings(), new PelretorVisibilitySettings(), new PelretorBoneSettings(), new PelretorVertexWeightSettings(), new PelretorAttributeTessellationSettings(), new PelretorMappingImageSettings() });
            }
            if (PipelineType == EPelretorPipeline.QuadReductionPipeline)
            {
                Settings.AddRange(new PelretorSettings[] { new PelretorQuadReductionSettings(), new PelretorVertexWeightSettings() });
            }
            if (PipelineType == EPelretorPipeline.RemeshingPipeline)
            {
                Settings.AddRange(new PelretorSettings[] { new PelretorRemeshingSettings(), new PelretorBoneSettings(), new PelretorGeometryCullingSettings(), new PelretorVisibilitySettings(), new PelretorAttributeTessellationSettings(), new PelretorMappingImageSettings() });
            }
            if (PipelineType == EPelretorPipeline.AggregationPipeline)
            {
                Settings.AddRange(new PelretorSettings[] { new PelretorAggregationSettings(), new PelretorVisibilitySettings(), new PelretorGeometryCullingSettings(), new PelretorVertexWeightSettings(), new PelretorAttributeTessellationSettings(), new PelretorMappingImageSettings() });
            }
            // Both billboard cloud kinds get the same three groups.
            if (PipelineType == EPelretorPipeline.BillboardCloudPipeline || PipelineType == EPelretorPipeline.BillboardCloudVegetationPipeline)
            {
                Settings.AddRange(new PelretorSettings[] { new PelretorBillboardCloudSettings(), new PelretorAttributeTessellationSettings(), new PelretorMappingImageSettings() });
            }
            if (PipelineType == EPelretorPipeline.FlipbookPipeline)
            {
                Settings.AddRange(new PelretorSettings[] { new PelretorFlipbookSettings(), new PelretorAttributeTessellationSettings(), new PelretorMappingImageSettings() });
            }
            if (PipelineType == EPelretorPipeline.ImpostorFromSingleViewPipeline)
            {
                Settings.AddRange(new PelretorSettings[] { new PelretorImpostorFromSingleViewSettings(), new PelretorAttributeTessellationSettings(), new PelretorMappingImageSettings() });
            }
            if (PipelineType == EPelretorPipeline.OcclusionMeshPipeline)
            {
                Settings.Add(new PelretorOcclusionMeshSettings());
            }
            if (PipelineType == EPelretorPipeline.HighDensityMeshReductionPipeline)
            {
                Settings.Add(new PelretorHighDensityMeshReductionSettings());
            }

            // Overrides run last, once every group of the kind exists to receive values; passing
            // false leaves the groups at their defaults.
            if (applyTemplateOverrides)
            {
                SetTemplateOverrides();
            }
        }

        /// <summary>
        /// A pipeline read back from a document that SaveJson wrote, for example one loaded from
        /// filePath; cascaded pipelines are built the same way with the same path.
        /// </summary>
        public PelretorPipeline(string filePath, dynamic jsonData) : base("")
        {
            // The base name is empty because the kind is known only after LoadJson has read the
            // document.
            FilePath = filePath;
            LoadJson(jsonData);
            // The name and display name follow whatever kind LoadJson left in PipelineType.
            Name = displayName = PipelineType.ToString();
        }

        /// <summary>
        /// Every accessor used here must be non-null, so this applies only to a ReductionPipeline;
        /// each section key is the name of its group's property.
        /// </summary>
        public JObject SaveJsonReductionPipeline(bool serializeUIComponents)
        {
            dynamic json = new JObject();
            json.ReductionSettings = ReductionSettings.SaveJson(serializeUIComponents);
            json.RepairSettings = RepairSettings.SaveJson(serializeUIComponents);
            json.NormalCalculationSettings = NormalCalculationSettings.SaveJson(serializeUIComponents);
            json.VisibilitySettings = VisibilitySettings.SaveJson(serializeUIComponents);
            json.BoneSettings = BoneSettings.SaveJson(serializeUIComponents);
            json.VertexWeightSettings = VertexWeightSettings.SaveJson(serializeUIComponents);
            json.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            json.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);
            return json;
        }

        /// <summary>
        /// Writes only the two sections a QuadReductionPipeline has; on another kind one of these
        /// accessors is null.
        /// </summary>
        public JObject SaveJsonQuadReductionPipeline(bool serializeUIComponents)
        {
            dynamic json = new JObject();
            json.QuadReductionSettings = QuadReductionSettings.SaveJson(serializeUIComponents);
            json.VertexWeightSettings = VertexWeightSettings.SaveJson(serializeUIComponents);
            return json;
        }

        /// <summary>
        /// Section order follows the remeshing branch of the constructor.
        /// </summary>
        public JObject SaveJsonRemeshingPipeline(bool serializeUIComponents)
        {
            dynamic json = new JObject();
            json.RemeshingSettings = RemeshingSettings.SaveJson(serializeUIComponents);
            json.BoneSettings = BoneSettings.SaveJson(serializeUIComponents);
            json.GeometryCullingSettings = GeometryCullingSettings.SaveJson(serializeUIComponents);
            json.VisibilitySettings = VisibilitySettings.SaveJson(serializeUIComponents);
            json.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            json.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);
            return json;
        }

        /// <summary>
        /// Writes the same six keys that LoadJsonAggregationPipeline reads back, in the same order.
        /// </summary>
        public JObject SaveJsonAggregationPipeline(bool serializeUIComponents)
        {
            dynamic json = new JObject();
            json.AggregationSettings = AggregationSettings.SaveJson(serializeUIComponents);
            json.VisibilitySettings = VisibilitySettings.SaveJson(serializeUIComponents);
            json.GeometryCullingSettings = GeometryCullingSettings.SaveJson(serializeUIComponents);
            json.VertexWeightSettings = VertexWeightSettings.SaveJson(serializeUIComponents);
            json.AttributeTessellationSettings = AttributeTessellationSettings.SaveJson(serializeUIComponents);
            json.MappingImageSettings = MappingImageSettings.SaveJson(serializeUIComponents);
            return json;
        }

        /// <summary>
        /// Groups are appended to Settings, so this suits a pipeline whose list is still empty, as
        /// after the JSON constructor. A null document adds nothing and leaves every accessor
        /// returning null.
        /// </summary>
        protected void LoadJsonAggregationPipeline(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }
            // A key missing from the document hands that group's constructor null.
            Settings.Add(new PelretorAggregationSettings(jsonData.AggregationSettings));
            Settings.Add(new PelretorVisibilitySettings(jsonData.VisibilitySettings));
            Settings.Add(new PelretorGeometryCullingSettings(jsonData.GeometryCullingSettings));
            Settings.Add(new PelretorVertexWeightSettings(jsonData.VertexWeightSettings));
            Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
            Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
        }

        protected void LoadJsonBillboardCloudPipeline(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }
            // The billboard cloud group is read from inside an "ImpostorSettings" object, while
            // the tessellation and mapping image sections sit at the top level of the document.
            Settings.Add(new PelretorBillboardCloudSettings(jsonData.ImpostorSettings.BillboardCloudSettings));
            Settings.Add(new PelretorAttributeTessellationSettings(jsonData.AttributeTessellationSettings));
            Settings.Add(new PelretorMappingImageSettings(jsonData.MappingImageSettings));
        }

        /// <summary>
        /// A pipeline template picked in the pipeline dropdown becomes a new cascaded pipeline.
        /// </summary>
        public void NewLODComponentSelected(AdvancedDropdownItem item)
        {
            // Items that are not pipeline entries, such as menu headings, fail the cast and are
            // ignored.
            var pipelineItem = item as PelretorPipelineDropdownItem;
            if (pipelineItem != null)
            {
                // A fresh pipeline is built from the template's kind and menu path rather than
                // reusing the template, so the template overrides are applied anew and the
                // template itself is left untouched.
                AddCascadedPipeline(new PelretorPipeline(pipelineItem.Target.PipelineType, pipelineItem.Target.MenuPath));
            }
        }

        public bool IsGameObjectsSelected()
        {
            // True when at least one GameObject is selected in the editor.
            return Selection.gameObjects.Length > 0;
        }

        /// <summary>
        /// A caster template picked in the material caster menu is copied into this pipeline; null,
        /// the Automatic entry, adds each template whose channel's texture is set in a material of
        /// the selected objects, one caster per channel.
        /// </summary>
        public void NewMaterialCasterSelected(PelretorMaterialCaster materialCaster)
        {
            if (materialCaster != null)
            {
                // The copy is given this pipeline's kind, since the templates are built with the
                // Passthrough kind.
                AddMaterialCaster(materialCaster.DeepCopy(PipelineType));
                return;
            }

            // Each material of each selected object is checked against every template, so a
            // channel found on several materials leads to several AddMaterialCaster calls. For
            // example, two selected objects whose materials both set the AlbedoMap texture call it
            // twice for the color caster.
            foreach (var material in Selection.gameObjects.SelectMany(g => PrefabUtils.GetMaterialsFromGameObject(g).Values))
            {
                // Each pass reads MaterialCasterTemplates anew, which builds a fresh set of
                // template casters.
                foreach (var template in PelretorPipelineDatabase.MaterialCasterTemplates)
                {
                    // HasProperty is tested first so GetTexture is only asked for properties that
                    // the material's shader declares.
                    string textureProperty = PelretorStandard.GetTexturePropertyByMaterialChannel(template.MaterialChannelName);
                    if (material.HasProperty(textureProperty) && material.GetTexture(textureProperty) != null)
                    {
                        AddMaterialCaster(template.MaterialCasterType, template.MaterialChannelName);
                    }
                }
            }
        }

        /// <summary>
        /// Tells the tree view that the edit state of this pipeline's rows has changed.
        /// </summary>
        public void ToggleEdit()
        {
            OnPropertyChanged("IsEditEnabled");
        }

        public void RemoveAllMaterialCasters()
        {
            // The list is copied first so that removals can change MaterialCasters without
            // breaking the loop that walks it.
            foreach (var materialCaster in MaterialCasters.ToList())
            {
                RemoveMaterialCaster(materialCaster);
            }
        }
    }
}
