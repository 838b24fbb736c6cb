/*
 * Builds a new mapping-image settings group and fills it with copies of this group's options. Each
 * of the fourteen options is cloned through its own DeepCopy, given the new group as Parent and
 * appended to Items, so the order of Items follows the order of these steps. The four optional
 * sub-groups are then copied by calling DeepCopy with the new group as argument, and each copy
 * present is added after the options. The new object is built entirely before it is returned.
 */
namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        /// <summary>
        /// Returns the base settings type, so callers that need the concrete type must cast the
        /// result.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            var newSettings = new PelretorMappingImageSettings();

            // Emptying the list first leaves Items holding only the entries appended below,
            // whatever the constructor placed there.
            newSettings.Items.Clear();
            // None of the option properties is null-checked, so each one must be set on the source
            // or a NullReferenceException is thrown partway through the copy.
            newSettings.GenerateMappingImageUI = this.GenerateMappingImageUI.DeepCopy();
            // The Parent is reassigned so the clone is tied to the new group rather than to
            // whatever Parent its DeepCopy left.
            newSettings.GenerateMappingImageUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.GenerateMappingImageUI);
            newSettings.GenerateTexCoordsUI = this.GenerateTexCoordsUI.DeepCopy();
            newSettings.GenerateTexCoordsUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.GenerateTexCoordsUI);
            newSettings.GenerateTangentsUI = this.GenerateTangentsUI.DeepCopy();
            newSettings.GenerateTangentsUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.GenerateTangentsUI);
            newSettings.UseFullRetexturingUI = this.UseFullRetexturingUI.DeepCopy();
            newSettings.UseFullRetexturingUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.UseFullRetexturingUI);
            newSettings.ApplyNewMaterialIdsUI = this.ApplyNewMaterialIdsUI.DeepCopy();
            newSettings.ApplyNewMaterialIdsUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.ApplyNewMaterialIdsUI);
            newSettings.UseAutomaticTextureSizeUI = this.UseAutomaticTextureSizeUI.DeepCopy();
            newSettings.UseAutomaticTextureSizeUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.UseAutomaticTextureSizeUI);
            newSettings.AutomaticTextureSizeMultiplierUI = this.AutomaticTextureSizeMultiplierUI.DeepCopy();
            newSettings.AutomaticTextureSizeMultiplierUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.AutomaticTextureSizeMultiplierUI);
            newSettings.ForcePower2TextureUI = this.ForcePower2TextureUI.DeepCopy();
            newSettings.ForcePower2TextureUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.ForcePower2TextureUI);
            newSettings.OnlyParameterizeInvalidUVsUI = this.OnlyParameterizeInvalidUVsUI.DeepCopy();
            newSettings.OnlyParameterizeInvalidUVsUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.OnlyParameterizeInvalidUVsUI);
            newSettings.AllowTransparencyMappingUI = this.AllowTransparencyMappingUI.DeepCopy();
            newSettings.AllowTransparencyMappingUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.AllowTransparencyMappingUI);
            newSettings.MaximumLayersUI = this.MaximumLayersUI.DeepCopy();
            newSettings.MaximumLayersUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.MaximumLayersUI);
            newSettings.TexCoordLevelUI = this.TexCoordLevelUI.DeepCopy();
            newSettings.TexCoordLevelUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.TexCoordLevelUI);
            newSettings.TexCoordNameUI = this.TexCoordNameUI.DeepCopy();
            newSettings.TexCoordNameUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.TexCoordNameUI);
            newSettings.TexCoordGeneratorTypeUI = this.TexCoordGeneratorTypeUI.DeepCopy();
            newSettings.TexCoordGeneratorTypeUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.TexCoordGeneratorTypeUI);

            // A sub-group that is null on the source stays null on the copy and adds no entry to
            // Items. For example, with all four present Items ends with 18 entries (14 options
            // plus 4 groups), and with only the parameterizer present it ends with 15.
            if (ChartAggregatorSettings != null)
            {
                // The cast narrows the result of DeepCopy to the field's type. A copy of any other
                // type would throw InvalidCastException.
                newSettings.ChartAggregatorSettings = (PelretorChartAggregatorSettings)ChartAggregatorSettings.DeepCopy(newSettings);
                newSettings.Items.Add(newSettings.ChartAggregatorSettings);
            }

            if (ParameterizerSettings != null)
            {
                newSettings.ParameterizerSettings = (PelretorParameterizerSettings)ParameterizerSettings.DeepCopy(newSettings);
                newSettings.Items.Add(newSettings.ParameterizerSettings);
            }

            if (InputMaterialSettings != null)
            {
                newSettings.InputMaterialSettings = (PelretorMappingImageInputMaterialSettings)InputMaterialSettings.DeepCopy(newSettings);
                newSettings.Items.Add(newSettings.InputMaterialSettings);
            }

            if (OutputMaterialSettings != null)
            {
                newSettings.OutputMaterialSettings = (PelretorMappingImageOutputMaterialSettings)OutputMaterialSettings.DeepCopy(newSettings);
                newSettings.Items.Add(newSettings.OutputMaterialSettings);
            }

            // Each option field, and each sub-group that was present, now holds the object
            // returned by its DeepCopy call.
            return newSettings;
        }
    }
}
