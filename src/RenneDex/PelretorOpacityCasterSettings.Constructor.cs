/*
 * Sets up the option rows for the opacity caster's settings group. For each setting, the
 * constructor builds a row from that setting's own entry in the incoming JSON when the key is
 * present, and copies the row's DefaultValue into the matching property. Each row's Parent is set
 * to this group, and the row is appended to Items in a fixed order. LoadJson runs only after every
 * property holds its default.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData must be null or a JObject, because every key lookup below casts it to JObject.
        /// A null jsonData skips each lookup and passes null to every row.
        /// </summary>
        public PelretorOpacityCasterSettings(dynamic jsonData) : base("OpacityCasterSettings")
        {
            Visible = true;
            // Each row repeats four steps: build, parent, seed the property from DefaultValue,
            // append. Take jsonData of {"DitherTypeUI": {...}} as an example. The
            // MaterialChannelUI lookup returns null, so that row gets null, while the DitherTypeUI
            // row later gets its own sub-object.
            MaterialChannelUI = new PelretorMaterialChannelEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null ? jsonData.MaterialChannelUI : null); MaterialChannelUI.Parent = this; MaterialChannel = MaterialChannelUI.DefaultValue; Items.Add(MaterialChannelUI);
            OpacityChannelUI = new PelretorOpacityChannelEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null ? jsonData.OpacityChannelUI : null); OpacityChannelUI.Parent = this; OpacityChannel = OpacityChannelUI.DefaultValue; Items.Add(OpacityChannelUI);
            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null ? jsonData.OpacityChannelComponentUI : null); OpacityChannelComponentUI.Parent = this; OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue; Items.Add(OpacityChannelComponentUI);
            DitherTypeUI = new PelretorDitherTypeEx(jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null ? jsonData.DitherTypeUI : null); DitherTypeUI.Parent = this; DitherType = DitherTypeUI.DefaultValue; Items.Add(DitherTypeUI);
            FillModeUI = new PelretorFillModeEx(jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null ? jsonData.FillModeUI : null); FillModeUI.Parent = this; FillMode = FillModeUI.DefaultValue; Items.Add(FillModeUI);
            // Dilation follows the same pattern. Its starting value comes from the row's
            // DefaultValue, not from a constant here, so changing the default only means changing
            // the row.
            DilationUI = new PelretorDilationEx(jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null ? jsonData.DilationUI : null); DilationUI.Parent = this; Dilation = DilationUI.DefaultValue; Items.Add(DilationUI);
            UseMultisamplingUI = new PelretorUseMultisamplingEx(jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null ? jsonData.UseMultisamplingUI : null); UseMultisamplingUI.Parent = this; UseMultisampling = UseMultisamplingUI.DefaultValue; Items.Add(UseMultisamplingUI);
            OutputPixelFormatUI = new PelretorOutputPixelFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null ? jsonData.OutputPixelFormatUI : null); OutputPixelFormatUI.Parent = this; OutputPixelFormat = OutputPixelFormatUI.DefaultValue; Items.Add(OutputPixelFormatUI);
            OutputSRGBUI = new PelretorOutputSRGBEx(jsonData != null && ((JObject)jsonData).GetValue("OutputSRGBUI") != null ? jsonData.OutputSRGBUI : null); OutputSRGBUI.Parent = this; OutputSRGB = OutputSRGBUI.DefaultValue; Items.Add(OutputSRGBUI);
            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null ? jsonData.OutputImageFileFormatUI : null); OutputImageFileFormatUI.Parent = this; OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue; Items.Add(OutputImageFileFormatUI);
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null ? jsonData.OutputDDSCompressionTypeUI : null); OutputDDSCompressionTypeUI.Parent = this; OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue; Items.Add(OutputDDSCompressionTypeUI);
            OutputToTessellatedAttributesUI = new PelretorOutputToTessellatedAttributesEx(jsonData != null && ((JObject)jsonData).GetValue("OutputToTessellatedAttributesUI") != null ? jsonData.OutputToTessellatedAttributesUI : null); OutputToTessellatedAttributesUI.Parent = this; OutputToTessellatedAttributes = OutputToTessellatedAttributesUI.DefaultValue; Items.Add(OutputToTessellatedAttributesUI);
            // This is the last row, and Items ends in the same order as these statements.
            // Inserting a new row elsewhere shifts the position of every row after it.
            OutputOpacityTypeUI = new PelretorOutputOpacityTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputOpacityTypeUI") != null ? jsonData.OutputOpacityTypeUI : null); OutputOpacityTypeUI.Parent = this; OutputOpacityType = OutputOpacityTypeUI.DefaultValue; Items.Add(OutputOpacityTypeUI);
            // This call comes after every property has been seeded. Any value it assigns therefore
            // replaces the defaults copied above. It receives the same jsonData, which may be
            // null.
            LoadJson(jsonData);
        }
    }
}
