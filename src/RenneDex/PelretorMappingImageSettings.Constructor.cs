/*
 * Builds the mapping image node of the settings tree from a JSON object of stored defaults. Each
 * option gets its own wrapper, built from the JSON child of the same name. The wrapper is linked
 * back to this node, its default is copied into the matching value property, and it is appended to
 * Items in the order the code runs. Nested groups for charts, the parameterizer and input and
 * output materials are then added only when the JSON has them. Finally the whole object is handed
 * to LoadJson.
 */
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;
using RenneDex;
using Newtonsoft.Json;
using UnityEditor.Experimental.SceneManagement;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        /// <summary>
        /// The jsonData argument is dynamic, so member access such as
        /// jsonData.GenerateMappingImageUI and calls such as GetValue are bound at runtime against
        /// the JObject. The base constructor receives the fixed name "MappingImageSettings" for
        /// this node.
        /// </summary>
        public PelretorMappingImageSettings(dynamic jsonData)
            :base("MappingImageSettings")
        {
            Visible = true;

			// When jsonData is null or has no "GenerateMappingImageUI" key, the wrapper is
			// constructed with null instead of a JSON child. The same guarded pattern repeats for
			// every option down to TexCoordGeneratorTypeUI.
			GenerateMappingImageUI = new PelretorGenerateMappingImageEx(jsonData != null && ((JObject)jsonData).GetValue("GenerateMappingImageUI") != null ? jsonData.GenerateMappingImageUI : null);
            // Parent must be set on every wrapper so each item in the tree can reach this node.
            GenerateMappingImageUI.Parent = this;

            // The value property is seeded from the wrapper's DefaultValue, so it must come after
            // the wrapper is constructed. Swapping the two lines would dereference a property that
            // is still unset.
            GenerateMappingImage = GenerateMappingImageUI.DefaultValue;
            // Items keeps insertion order, so the order of these Add calls is the order of the
            // options in the tree.
            Items.Add(GenerateMappingImageUI);
			GenerateTexCoordsUI = new PelretorGenerateTexCoordsEx(jsonData != null && ((JObject)jsonData).GetValue("GenerateTexCoordsUI") != null ? jsonData.GenerateTexCoordsUI : null);
            GenerateTexCoordsUI.Parent = this;

            GenerateTexCoords = GenerateTexCoordsUI.DefaultValue;
            Items.Add(GenerateTexCoordsUI);
			GenerateTangentsUI = new PelretorGenerateTangentsEx(jsonData != null && ((JObject)jsonData).GetValue("GenerateTangentsUI") != null ? jsonData.GenerateTangentsUI : null);
            GenerateTangentsUI.Parent = this;

            GenerateTangents = GenerateTangentsUI.DefaultValue;
            Items.Add(GenerateTangentsUI);
			UseFullRetexturingUI = new PelretorUseFullRetexturingEx(jsonData != null && ((JObject)jsonData).GetValue("UseFullRetexturingUI") != null ? jsonData.UseFullRetexturingUI : null);
            UseFullRetexturingUI.Parent = this;

            UseFullRetexturing = UseFullRetexturingUI.DefaultValue;
            Items.Add(UseFullRetexturingUI);
			ApplyNewMaterialIdsUI = new PelretorApplyNewMaterialIdsEx(jsonData != null && ((JObject)jsonData).GetValue("ApplyNewMaterialIdsUI") != null ? jsonData.ApplyNewMaterialIdsUI : null);
            ApplyNewMaterialIdsUI.Parent = this;

            ApplyNewMaterialIds = ApplyNewMaterialIdsUI.DefaultValue;
            Items.Add(ApplyNewMaterialIdsUI);
			UseAutomaticTextureSizeUI = new PelretorUseAutomaticTextureSizeEx(jsonData != null && ((JObject)jsonData).GetValue("UseAutomaticTextureSizeUI") != null ? jsonData.UseAutomaticTextureSizeUI : null);
            UseAutomaticTextureSizeUI.Parent = this;

            UseAutomaticTextureSize = UseAutomaticTextureSizeUI.DefaultValue;
            Items.Add(UseAutomaticTextureSizeUI);
			AutomaticTextureSizeMultiplierUI = new PelretorAutomaticTextureSizeMultiplierEx(jsonData != null && ((JObject)jsonData).GetValue("AutomaticTextureSizeMultiplierUI") != null ? jsonData.AutomaticTextureSizeMultiplierUI : null);
            AutomaticTextureSizeMultiplierUI.Parent = this;

            AutomaticTextureSizeMultiplier = AutomaticTextureSizeMultiplierUI.DefaultValue;
            Items.Add(AutomaticTextureSizeMultiplierUI);
			ForcePower2TextureUI = new PelretorForcePower2TextureEx(jsonData != null && ((JObject)jsonData).GetValue("ForcePower2TextureUI") != null ? jsonData.ForcePower2TextureUI : null);
            ForcePower2TextureUI.Parent = this;

            ForcePower2Texture = ForcePower2TextureUI.DefaultValue;
            Items.Add(ForcePower2TextureUI);
			OnlyParameterizeInvalidUVsUI = new PelretorOnlyParameterizeInvalidUVsEx(jsonData != null && ((JObject)jsonData).GetValue("OnlyParameterizeInvalidUVsUI") != null ? jsonData.OnlyParameterizeInvalidUVsUI : null);
            OnlyParameterizeInvalidUVsUI.Parent = this;

            OnlyParameterizeInvalidUVs = OnlyParameterizeInvalidUVsUI.DefaultValue;
            Items.Add(OnlyParameterizeInvalidUVsUI);
			AllowTransparencyMappingUI = new PelretorAllowTransparencyMappingEx(jsonData != null && ((JObject)jsonData).GetValue("AllowTransparencyMappingUI") != null ? jsonData.AllowTransparencyMappingUI : null);
            AllowTransparencyMappingUI.Parent = this;

            AllowTransparencyMapping = AllowTransparencyMappingUI.DefaultValue;
            Items.Add(AllowTransparencyMappingUI);
			MaximumLayersUI = new PelretorMaximumLayersEx(jsonData != null && ((JObject)jsonData).GetValue("MaximumLayersUI") != null ? jsonData.MaximumLayersUI : null);
            MaximumLayersUI.Parent = this;

            MaximumLayers = MaximumLayersUI.DefaultValue;
            Items.Add(MaximumLayersUI);
			TexCoordLevelUI = new PelretorTexCoordLevelEx(jsonData != null && ((JObject)jsonData).GetValue("TexCoordLevelUI") != null ? jsonData.TexCoordLevelUI : null);
            TexCoordLevelUI.Parent = this;

            TexCoordLevel = TexCoordLevelUI.DefaultValue;
            Items.Add(TexCoordLevelUI);
			TexCoordNameUI = new PelretorTexCoordNameEx(jsonData != null && ((JObject)jsonData).GetValue("TexCoordNameUI") != null ? jsonData.TexCoordNameUI : null);
            TexCoordNameUI.Parent = this;

            TexCoordName = TexCoordNameUI.DefaultValue;
            Items.Add(TexCoordNameUI);
			TexCoordGeneratorTypeUI = new PelretorTexCoordGeneratorTypeEx(jsonData != null && ((JObject)jsonData).GetValue("TexCoordGeneratorTypeUI") != null ? jsonData.TexCoordGeneratorTypeUI : null);
            TexCoordGeneratorTypeUI.Parent = this;

            TexCoordGeneratorType = TexCoordGeneratorTypeUI.DefaultValue;
            Items.Add(TexCoordGeneratorTypeUI);
			// Unlike the options above, these groups are optional. If the key is absent, no group
			// is constructed, the property keeps whatever value it had, and nothing is added to
			// Items. The groups receive this node directly through their constructor rather than
			// through a Parent assignment.
			if(jsonData != null && jsonData.GetValue("ChartAggregatorSettings") != null)
            {
                ChartAggregatorSettings = new PelretorChartAggregatorSettings(this, jsonData.ChartAggregatorSettings);
                Items.Add(ChartAggregatorSettings);
            }
			if(jsonData != null && jsonData.GetValue("ParameterizerSettings") != null)
            {
                ParameterizerSettings = new PelretorParameterizerSettings(this, jsonData.ParameterizerSettings);
                Items.Add(ParameterizerSettings);
            }
			// Material settings arrive as a JSON array. The Count > 0 check keeps an empty array
			// from reaching the [0] index below, which would fail on an empty array.
			if(jsonData != null && jsonData.GetValue("InputMaterialSettings") != null && jsonData.InputMaterialSettings.Count > 0 )
            {
                // Only the first array element is read. With an array of three entries, entries 1
                // and 2 are ignored.
                InputMaterialSettings = new PelretorMappingImageInputMaterialSettings(this, jsonData.InputMaterialSettings[0]);
                Items.Add(InputMaterialSettings);
            }
			if(jsonData != null && jsonData.GetValue("OutputMaterialSettings") != null && jsonData.OutputMaterialSettings.Count > 0 )
            {
                OutputMaterialSettings = new PelretorMappingImageOutputMaterialSettings(this, jsonData.OutputMaterialSettings[0]);
                Items.Add(OutputMaterialSettings);
            }

            // LoadJson runs last, after every option and every present group has been created and
            // added to Items.
            LoadJson(jsonData);
		}
    }
}
