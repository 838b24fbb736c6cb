/*
 * Builds the settings object for the ambient occlusion caster as a list of option entries, each
 * created from its own slice of an optional JSON object. For every option the constructor creates
 * an entry object, makes this settings object its parent, copies the entry's default into the
 * matching property and appends the entry to Items. Only after all fifteen entries exist is the
 * whole JSON handed to LoadJson. Because of this order, every property already holds a default
 * before any saved data is applied.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData may be null or a JObject. A non-null value of any other JSON type fails at the
        /// JObject cast below. Each option reads only the key named after its UI property.
        /// </summary>
        public PelretorAmbientOcclusionCasterSettings(dynamic jsonData)
            : base("AmbientOcclusionCasterSettings")
        {
            Visible = true;
            // The null test short-circuits before the cast, so a null jsonData never reaches
            // GetValue. GetValue returns null when the key is absent, and the entry then receives
            // null. For example, with {"DitherTypeUI": {...}} only DitherTypeUI gets a sub-object,
            // and the other fourteen entries get null.
            MaterialChannelUI = new PelretorMaterialChannelEx(
                jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null
                    ? jsonData.MaterialChannelUI
                    : null
            );
            // Parent is set on each entry right after it is built, before its default is read or
            // it joins Items.
            MaterialChannelUI.Parent = this;
            // The property starts from the entry's DefaultValue, whether or not a JSON slice was
            // supplied. Any saved value for it can only arrive later through LoadJson.
            MaterialChannel = MaterialChannelUI.DefaultValue;
            // Items grows in construction order, so moving a block here changes where that entry
            // sits in the list.
            this.Items.Add(this.MaterialChannelUI);
            OpacityChannelUI = new PelretorOpacityChannelEx(
                jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null
                    ? jsonData.OpacityChannelUI
                    : null
            );
            OpacityChannelUI.Parent = this;
            OpacityChannel = OpacityChannelUI.DefaultValue;
            this.Items.Add(this.OpacityChannelUI);
            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(
                jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null
                    ? jsonData.OpacityChannelComponentUI
                    : null
            );
            OpacityChannelComponentUI.Parent = this;
            OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            this.Items.Add(this.OpacityChannelComponentUI);
            // DitherTypeUI and every block after it repeat the same four steps: build from the
            // JSON slice or null, set the parent, take the default, then add to Items.
            DitherTypeUI = new PelretorDitherTypeEx(
                jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null
                    ? jsonData.DitherTypeUI
                    : null
            );
            DitherTypeUI.Parent = this;
            DitherType = DitherTypeUI.DefaultValue;
            this.Items.Add(this.DitherTypeUI);
            FillModeUI = new PelretorFillModeEx(
                jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null
                    ? jsonData.FillModeUI
                    : null
            );
            FillModeUI.Parent = this;
            FillMode = FillModeUI.DefaultValue;
            this.Items.Add(this.FillModeUI);
            DilationUI = new PelretorDilationEx(
                jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null
                    ? jsonData.DilationUI
                    : null
            );
            DilationUI.Parent = this;
            Dilation = DilationUI.DefaultValue;
            this.Items.Add(this.DilationUI);
            UseMultisamplingUI = new PelretorUseMultisamplingEx(
                jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null
                    ? jsonData.UseMultisamplingUI
                    : null
            );
            UseMultisamplingUI.Parent = this;
            UseMultisampling = UseMultisamplingUI.DefaultValue;
            this.Items.Add(this.UseMultisamplingUI);
            OutputPixelFormatUI = new PelretorOutputPixelFormatEx(
                jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null
                    ? jsonData.OutputPixelFormatUI
                    : null
            );
            OutputPixelFormatUI.Parent = this;
            OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
            this.Items.Add(this.OutputPixelFormatUI);
            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(
                jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null
                    ? jsonData.OutputImageFileFormatUI
                    : null
            );
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            this.Items.Add(this.OutputImageFileFormatUI);
            // The DDS compression entry follows the same four-step pattern, keyed by
            // "OutputDDSCompressionTypeUI".
            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(
                jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null
                    ? jsonData.OutputDDSCompressionTypeUI
                    : null
            );
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            this.Items.Add(this.OutputDDSCompressionTypeUI);
            RaysPerPixelUI = new PelretorRaysPerPixelEx(
                jsonData != null && ((JObject)jsonData).GetValue("RaysPerPixelUI") != null
                    ? jsonData.RaysPerPixelUI
                    : null
            );
            RaysPerPixelUI.Parent = this;
            RaysPerPixel = RaysPerPixelUI.DefaultValue;
            this.Items.Add(this.RaysPerPixelUI);
            OcclusionFalloffUI = new PelretorOcclusionFalloffEx(
                jsonData != null && ((JObject)jsonData).GetValue("OcclusionFalloffUI") != null
                    ? jsonData.OcclusionFalloffUI
                    : null
            );
            OcclusionFalloffUI.Parent = this;
            OcclusionFalloff = OcclusionFalloffUI.DefaultValue;
            this.Items.Add(this.OcclusionFalloffUI);
            OcclusionMultiplierUI = new PelretorOcclusionMultiplierEx(
                jsonData != null && ((JObject)jsonData).GetValue("OcclusionMultiplierUI") != null
                    ? jsonData.OcclusionMultiplierUI
                    : null
            );
            OcclusionMultiplierUI.Parent = this;
            OcclusionMultiplier = OcclusionMultiplierUI.DefaultValue;
            this.Items.Add(this.OcclusionMultiplierUI);
            UseSimpleOcclusionModeUI = new PelretorUseSimpleOcclusionModeEx(
                jsonData != null && ((JObject)jsonData).GetValue("UseSimpleOcclusionModeUI") != null
                    ? jsonData.UseSimpleOcclusionModeUI
                    : null
            );
            UseSimpleOcclusionModeUI.Parent = this;
            UseSimpleOcclusionMode = UseSimpleOcclusionModeUI.DefaultValue;
            this.Items.Add(this.UseSimpleOcclusionModeUI);
            // FlipBackfacingNormalsUI is the fifteenth and last entry, so it is the final item
            // this constructor adds before loading.
            FlipBackfacingNormalsUI = new PelretorFlipBackfacingNormalsEx(
                jsonData != null && ((JObject)jsonData).GetValue("FlipBackfacingNormalsUI") != null
                    ? jsonData.FlipBackfacingNormalsUI
                    : null
            );
            FlipBackfacingNormalsUI.Parent = this;
            FlipBackfacingNormals = FlipBackfacingNormalsUI.DefaultValue;
            this.Items.Add(this.FlipBackfacingNormalsUI);
            // LoadJson runs last and receives the full jsonData, including null, rather than any
            // per-entry slice. Anything it assigns is applied on top of the defaults copied in
            // above.
            LoadJson(jsonData);
        }
    }
}
