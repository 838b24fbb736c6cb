/*
 * Builds the displacement caster's settings node from fifteen option entries, created in a fixed
 * sequence, each from its own slice of an optional dynamic JSON object. For each entry the
 * constructor passes its JSON child (or null), links the entry back to this
 * node, copies the entry's DefaultValue into the matching property, and appends the entry to
 * Items. Only after all fifteen entries exist does it pass the whole JSON object to LoadJson, so
 * that call sees a fully populated node whose properties already hold their defaults.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData may be null for a fresh node. When it is not null it must be a JObject, because
        /// each entry's lookup casts it to one, and any other runtime type makes that cast throw.
        /// The base receives the fixed name "DisplacementCasterSettings".
        /// </summary>
        public PelretorDisplacementCasterSettings(dynamic jsonData) : base("DisplacementCasterSettings")
        {
            Visible = true;
            // The && short-circuits, so a null jsonData never reaches the cast. JObject.GetValue
            // returns null for a missing key, so an absent "MaterialChannelUI" also yields null
            // and the entry is built without saved data. Only when the key exists is the dynamic
            // member read: for {"MaterialChannelUI": {...}}, the inner object is passed. Every
            // entry below repeats this pattern, keyed by its own property name.
            MaterialChannelUI = new PelretorMaterialChannelEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null ? jsonData.MaterialChannelUI : null);
            // Parent is set before the entry is added, so the entry is already linked to this node
            // by the time it sits in Items.
            MaterialChannelUI.Parent = this;
            // DefaultValue is read only after the entry's constructor has received its JSON slice,
            // so the property takes whatever default the entry holds once it is constructed.
            MaterialChannel = MaterialChannelUI.DefaultValue;
            // Entries are appended in construction order, so Items ends with fifteen entries
            // running from MaterialChannelUI to NormalMapTexCoordLevelUI.
            Items.Add(MaterialChannelUI);
            OpacityChannelUI = new PelretorOpacityChannelEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null ? jsonData.OpacityChannelUI : null);
            OpacityChannelUI.Parent = this;
            OpacityChannel = OpacityChannelUI.DefaultValue;
            Items.Add(OpacityChannelUI);
            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null ? jsonData.OpacityChannelComponentUI : null);
            OpacityChannelComponentUI.Parent = this;
            OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            Items.Add(OpacityChannelComponentUI);
            DitherTypeUI = new PelretorDitherTypeEx(jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null ? jsonData.DitherTypeUI : null);
            DitherTypeUI.Parent = this;
            DitherType = DitherTypeUI.DefaultValue;
            Items.Add(DitherTypeUI);
            FillModeUI = new PelretorFillModeEx(jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null ? jsonData.FillModeUI : null);
            FillModeUI.Parent = this;
            FillMode = FillModeUI.DefaultValue;
            Items.Add(FillModeUI);
            DilationUI = new PelretorDilationEx(jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null ? jsonData.DilationUI : null);
            DilationUI.Parent = this;
            Dilation = DilationUI.DefaultValue;
            Items.Add(DilationUI);
            UseMultisamplingUI = new PelretorUseMultisamplingEx(jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null ? jsonData.UseMultisamplingUI : null);
            UseMultisamplingUI.Parent = this;
            UseMultisampling = UseMultisamplingUI.DefaultValue;
            Items.Add(UseMultisamplingUI);
            OutputPixelFormatUI = new PelretorOutputPixelFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null ? jsonData.OutputPixelFormatUI : null);
            OutputPixelFormatUI.Parent = this;
            OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
            Items.Add(OutputPixelFormatUI);
            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null ? jsonData.OutputImageFileFormatUI : null);
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add(OutputImageFileFormatUI);
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null ? jsonData.OutputDDSCompressionTypeUI : null);
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add(OutputDDSCompressionTypeUI);
            DistanceScalingUI = new PelretorDistanceScalingEx(jsonData != null && ((JObject)jsonData).GetValue("DistanceScalingUI") != null ? jsonData.DistanceScalingUI : null);
            DistanceScalingUI.Parent = this;
            DistanceScaling = DistanceScalingUI.DefaultValue;
            Items.Add(DistanceScalingUI);
            GenerateScalarDisplacementUI = new PelretorGenerateScalarDisplacementEx(jsonData != null && ((JObject)jsonData).GetValue("GenerateScalarDisplacementUI") != null ? jsonData.GenerateScalarDisplacementUI : null);
            GenerateScalarDisplacementUI.Parent = this;
            GenerateScalarDisplacement = GenerateScalarDisplacementUI.DefaultValue;
            Items.Add(GenerateScalarDisplacementUI);
            OutputToTessellatedAttributesUI = new PelretorOutputToTessellatedAttributesEx(jsonData != null && ((JObject)jsonData).GetValue("OutputToTessellatedAttributesUI") != null ? jsonData.OutputToTessellatedAttributesUI : null);
            OutputToTessellatedAttributesUI.Parent = this;
            OutputToTessellatedAttributes = OutputToTessellatedAttributesUI.DefaultValue;
            Items.Add(OutputToTessellatedAttributesUI);
            GenerateTangentSpaceDisplacementUI = new PelretorGenerateTangentSpaceDisplacementEx(jsonData != null && ((JObject)jsonData).GetValue("GenerateTangentSpaceDisplacementUI") != null ? jsonData.GenerateTangentSpaceDisplacementUI : null);
            GenerateTangentSpaceDisplacementUI.Parent = this;
            GenerateTangentSpaceDisplacement = GenerateTangentSpaceDisplacementUI.DefaultValue;
            Items.Add(GenerateTangentSpaceDisplacementUI);
            // GetValue(string) matches the key name exactly, so JSON that spells
            // "NormalMapTexCoordLevelUI" differently leaves this entry built from null, like any
            // other missing key.
            NormalMapTexCoordLevelUI = new PelretorNormalMapTexCoordLevelEx(jsonData != null && ((JObject)jsonData).GetValue("NormalMapTexCoordLevelUI") != null ? jsonData.NormalMapTexCoordLevelUI : null);
            NormalMapTexCoordLevelUI.Parent = this;
            NormalMapTexCoordLevel = NormalMapTexCoordLevelUI.DefaultValue;
            Items.Add(NormalMapTexCoordLevelUI);
            // LoadJson runs only after every property holds its entry's default, and it receives
            // the same jsonData, which may be null. If this call were moved earlier, the default
            // assignments that follow it in this constructor would overwrite any property values
            // it set.
            LoadJson(jsonData);
        }
    }
}
