/*
 * Thirteen options are built with one repeated pattern. For each, the constructor looks up the
 * option's key (its property name plus a UI suffix) in the optional JSON object and passes the
 * matching child or null to the option's constructor. It then makes this group the option's
 * parent, copies the option's DefaultValue into the group's typed property, and adds the option to
 * Items. Once every option is in place, the whole JSON object goes to LoadJson once, so that call
 * sees the complete group.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData may be null; otherwise it must be a JObject, because the explicit cast in each
        /// lookup throws for any other type. The null test must stay ahead of that cast, since
        /// casting null yields null and calling GetValue on it would throw. GetValue returns null
        /// for an absent key, so a missing entry sends null to the option. Reading
        /// jsonData.MaterialChannelUI and similar members is dynamic access that Json.NET resolves
        /// at run time to the child token of that name.
        /// </summary>
        public PelretorVertexColorCasterSettings(dynamic jsonData) : base("VertexColorCasterSettings")
        {
            this.Visible = true;

            // Create settings
            this.MaterialChannelUI = new PelretorMaterialChannelEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null ? jsonData.MaterialChannelUI : null);
            this.MaterialChannelUI.Parent = this;

            // The typed property takes whatever DefaultValue the option holds after construction.
            // This block never reads jsonData into the property itself.
            this.MaterialChannel = this.MaterialChannelUI.DefaultValue;

            this.Items.Add(this.MaterialChannelUI);

            // Create settings
            this.OpacityChannelUI = new PelretorOpacityChannelEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null ? jsonData.OpacityChannelUI : null);
            this.OpacityChannelUI.Parent = this;

            this.OpacityChannel = this.OpacityChannelUI.DefaultValue;

            this.Items.Add(this.OpacityChannelUI);

            // Create settings
            this.OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null ? jsonData.OpacityChannelComponentUI : null);
            this.OpacityChannelComponentUI.Parent = this;

            this.OpacityChannelComponent = this.OpacityChannelComponentUI.DefaultValue;

            this.Items.Add(this.OpacityChannelComponentUI);

            // Create settings
            this.DitherTypeUI = new PelretorDitherTypeEx(jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null ? jsonData.DitherTypeUI : null);
            // For example, jsonData holding a DitherTypeUI object passes that object to
            // PelretorDitherTypeEx. An empty object, or a null jsonData, passes null instead.
            this.DitherTypeUI.Parent = this;

            this.DitherType = this.DitherTypeUI.DefaultValue;

            this.Items.Add(this.DitherTypeUI);

            // Create settings
            this.FillModeUI = new PelretorFillModeEx(jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null ? jsonData.FillModeUI : null);
            this.FillModeUI.Parent = this;

            this.FillMode = this.FillModeUI.DefaultValue;

            this.Items.Add(this.FillModeUI);

            // Create settings
            this.DilationUI = new PelretorDilationEx(jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null ? jsonData.DilationUI : null);
            this.DilationUI.Parent = this;

            this.Dilation = this.DilationUI.DefaultValue;

            this.Items.Add(this.DilationUI);

            // Create settings
            this.UseMultisamplingUI = new PelretorUseMultisamplingEx(jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null ? jsonData.UseMultisamplingUI : null);
            this.UseMultisamplingUI.Parent = this;

            // UseMultisampling follows the same copy-from-DefaultValue step as the non-boolean
            // options, so every option in the group starts the same way regardless of its type.
            this.UseMultisampling = this.UseMultisamplingUI.DefaultValue;

            this.Items.Add(this.UseMultisamplingUI);

            // Create settings
            this.OutputPixelFormatUI = new PelretorOutputPixelFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null ? jsonData.OutputPixelFormatUI : null);
            this.OutputPixelFormatUI.Parent = this;

            this.OutputPixelFormat = this.OutputPixelFormatUI.DefaultValue;

            this.Items.Add(this.OutputPixelFormatUI);

            // Create settings
            this.OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null ? jsonData.OutputImageFileFormatUI : null);
            this.OutputImageFileFormatUI.Parent = this;

            this.OutputImageFileFormat = this.OutputImageFileFormatUI.DefaultValue;

            this.Items.Add(this.OutputImageFileFormatUI);

            // Create settings
            this.OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null ? jsonData.OutputDDSCompressionTypeUI : null);
            this.OutputDDSCompressionTypeUI.Parent = this;

            // A new option added to this group needs all four steps of its block (lookup, Parent,
            // DefaultValue copy, Items.Add) placed before the LoadJson call below.
            this.OutputDDSCompressionType = this.OutputDDSCompressionTypeUI.DefaultValue;

            this.Items.Add(this.OutputDDSCompressionTypeUI);

            // Create settings
            this.OutputColorLevelUI = new PelretorOutputColorLevelEx(jsonData != null && ((JObject)jsonData).GetValue("OutputColorLevelUI") != null ? jsonData.OutputColorLevelUI : null);
            this.OutputColorLevelUI.Parent = this;

            this.OutputColorLevel = this.OutputColorLevelUI.DefaultValue;

            this.Items.Add(this.OutputColorLevelUI);

            // Create settings
            this.OutputColorNameUI = new PelretorOutputColorNameEx(jsonData != null && ((JObject)jsonData).GetValue("OutputColorNameUI") != null ? jsonData.OutputColorNameUI : null);
            this.OutputColorNameUI.Parent = this;

            this.OutputColorName = this.OutputColorNameUI.DefaultValue;

            this.Items.Add(this.OutputColorNameUI);

            // Create settings
            this.ColorSpaceEdgeThresholdUI = new PelretorColorSpaceEdgeThresholdEx(jsonData != null && ((JObject)jsonData).GetValue("ColorSpaceEdgeThresholdUI") != null ? jsonData.ColorSpaceEdgeThresholdUI : null);
            this.ColorSpaceEdgeThresholdUI.Parent = this;

            this.ColorSpaceEdgeThreshold = this.ColorSpaceEdgeThresholdUI.DefaultValue;

            this.Items.Add(this.ColorSpaceEdgeThresholdUI);

            // This call runs only after all thirteen options exist, have this group as parent and
            // have been added to Items. When no saved data was given, jsonData reaches LoadJson as
            // null unchanged.
            this.LoadJson(jsonData);
        }
    }
}
