/*
 * Builds a settings group with fourteen option nodes, one for each compute-caster option. For each
 * option, the constructor takes that option's sub-object from the JSON, if present, and passes it
 * to the node's constructor. It then links the node back to this group, copies the node's default
 * into the group's matching property and appends the node to Items. Only after all fourteen nodes
 * exist does it pass the full JSON to LoadJson.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData is typed dynamic, but it must be null or a Newtonsoft JObject, because any
        /// other object makes the (JObject) casts below throw InvalidCastException.
        /// </summary>
        public PelretorComputeCasterSettings(dynamic jsonData) : base("ComputeCasterSettings")
        {
            Visible = true;
            
            // The null check short-circuits before the cast, so a null jsonData never reaches
            // GetValue. GetValue returns null when the exact key is absent, and the node then gets
            // null instead of a sub-object. For example, JSON holding only a DilationUI entry
            // gives real data to the Dilation node alone, while the other thirteen nodes receive
            // null.
            MaterialChannelUI = new PelretorMaterialChannelEx((jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null) ? jsonData.MaterialChannelUI : null);
            // Parent is set before the node is added to Items, so the node already refers to this
            // group by the time it is in the list.
            MaterialChannelUI.Parent = this;
            // The group's property starts at the node's DefaultValue, read only after the node has
            // been built from its JSON sub-object or null.
            MaterialChannel = MaterialChannelUI.DefaultValue;
            // Items receives the nodes in the order of these blocks, so MaterialChannelUI comes
            // first and ShaderCodeInputModeUI last.
            Items.Add(MaterialChannelUI);
            // Each following block repeats the same four steps for one option under its own key.
            // Adding an option means copying all four steps, since leaving out Items.Add keeps the
            // node out of the group's list.
            OpacityChannelUI = new PelretorOpacityChannelEx((jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null) ? jsonData.OpacityChannelUI : null);
            OpacityChannelUI.Parent = this;
            OpacityChannel = OpacityChannelUI.DefaultValue;
            Items.Add(OpacityChannelUI);
            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx((jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null) ? jsonData.OpacityChannelComponentUI : null);
            OpacityChannelComponentUI.Parent = this;
            OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            Items.Add(OpacityChannelComponentUI);
            OutputColorSpaceUI = new PelretorOutputColorSpaceEx((jsonData != null && ((JObject)jsonData).GetValue("OutputColorSpaceUI") != null) ? jsonData.OutputColorSpaceUI : null);
            OutputColorSpaceUI.Parent = this;
            OutputColorSpace = OutputColorSpaceUI.DefaultValue;
            Items.Add(OutputColorSpaceUI);
            DitherTypeUI = new PelretorDitherTypeEx((jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null) ? jsonData.DitherTypeUI : null);
            DitherTypeUI.Parent = this;
            DitherType = DitherTypeUI.DefaultValue;
            Items.Add(DitherTypeUI);
            FillModeUI = new PelretorFillModeEx((jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null) ? jsonData.FillModeUI : null);
            FillModeUI.Parent = this;
            FillMode = FillModeUI.DefaultValue;
            Items.Add(FillModeUI);
            DilationUI = new PelretorDilationEx((jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null) ? jsonData.DilationUI : null);
            DilationUI.Parent = this;
            Dilation = DilationUI.DefaultValue;
            Items.Add(DilationUI);
            UseMultisamplingUI = new PelretorUseMultisamplingEx((jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null) ? jsonData.UseMultisamplingUI : null);
            UseMultisamplingUI.Parent = this;
            UseMultisampling = UseMultisamplingUI.DefaultValue;
            Items.Add(UseMultisamplingUI);
            OutputPixelFormatUI = new PelretorOutputPixelFormatEx((jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null) ? jsonData.OutputPixelFormatUI : null);
            OutputPixelFormatUI.Parent = this;
            OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
            Items.Add(OutputPixelFormatUI);
            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx((jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null) ? jsonData.OutputImageFileFormatUI : null);
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add(OutputImageFileFormatUI);
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx((jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null) ? jsonData.OutputDDSCompressionTypeUI : null);
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add(OutputDDSCompressionTypeUI);
            CastLayersFrontToBackUI = new PelretorCastLayersFrontToBackEx((jsonData != null && ((JObject)jsonData).GetValue("CastLayersFrontToBackUI") != null) ? jsonData.CastLayersFrontToBackUI : null);
            CastLayersFrontToBackUI.Parent = this;
            CastLayersFrontToBack = CastLayersFrontToBackUI.DefaultValue;
            Items.Add(CastLayersFrontToBackUI);
            MaxCastLayersUI = new PelretorMaxCastLayersEx((jsonData != null && ((JObject)jsonData).GetValue("MaxCastLayersUI") != null) ? jsonData.MaxCastLayersUI : null);
            MaxCastLayersUI.Parent = this;
            MaxCastLayers = MaxCastLayersUI.DefaultValue;
            Items.Add(MaxCastLayersUI);
            ShaderCodeInputModeUI = new PelretorShaderCodeInputModeEx((jsonData != null && ((JObject)jsonData).GetValue("ShaderCodeInputModeUI") != null) ? jsonData.ShaderCodeInputModeUI : null);
            ShaderCodeInputModeUI.Parent = this;
            ShaderCodeInputMode = ShaderCodeInputModeUI.DefaultValue;
            Items.Add(ShaderCodeInputModeUI);
            // This runs last, after every node exists and every property holds its default. If
            // LoadJson assigns any of these properties, calling it earlier would let the
            // DefaultValue assignments above overwrite the loaded values.
            LoadJson(jsonData);
        }
    }
}
