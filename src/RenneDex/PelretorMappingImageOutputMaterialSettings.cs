/*
 * Builds the output material settings group for a mapping image. Four child entries are each
 * created from the matching sub-object of the saved data, linked back to this group, given their
 * entry's default as the starting value, and added to Items in a fixed order. Only after that is
 * the group's own saved data loaded.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {
        public PelretorMappingImageOutputMaterialSettings(PelretorMappingImageSettings parent, dynamic jsonData) : base("OutputMaterialSettings")
        {
            this.Parent = parent;
            this.Visible = true;
            // When jsonData is non-null it is cast to JObject, so it must be one. A missing key
            // passes null instead, so the entry falls back to its own defaults.
            this.TextureWidthUI = new PelretorTextureWidthEx(jsonData != null && ((JObject)jsonData).GetValue("TextureWidthUI") != null ? jsonData.TextureWidthUI : null);
            this.TextureWidthUI.Parent = this;
            this.TextureWidth = this.TextureWidthUI.DefaultValue;
            this.Items.Add(this.TextureWidthUI);
            this.TextureHeightUI = new PelretorTextureHeightEx(jsonData != null && ((JObject)jsonData).GetValue("TextureHeightUI") != null ? jsonData.TextureHeightUI : null);
            this.TextureHeightUI.Parent = this;
            this.TextureHeight = this.TextureHeightUI.DefaultValue;
            this.Items.Add(this.TextureHeightUI);
            this.MultisamplingLevelUI = new PelretorMultisamplingLevelEx(jsonData != null && ((JObject)jsonData).GetValue("MultisamplingLevelUI") != null ? jsonData.MultisamplingLevelUI : null);
            this.MultisamplingLevelUI.Parent = this;
            this.MultisamplingLevel = this.MultisamplingLevelUI.DefaultValue;
            this.Items.Add(this.MultisamplingLevelUI);
            this.GutterSpaceUI = new PelretorGutterSpaceEx(jsonData != null && ((JObject)jsonData).GetValue("GutterSpaceUI") != null ? jsonData.GutterSpaceUI : null);
            this.GutterSpaceUI.Parent = this;
            this.GutterSpace = this.GutterSpaceUI.DefaultValue;
            this.Items.Add(this.GutterSpaceUI);
            // Called last, once every entry exists and its default value is assigned.
            LoadJson(jsonData);
        }
    }
}
