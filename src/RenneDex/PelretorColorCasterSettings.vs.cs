/*
 * Builds the color-baking settings group from optional saved JSON. For each of the fourteen
 * options, the constructor does four things. It passes the matching JSON property to a new item,
 * or null when the JSON or the key is absent. It sets the item's Parent to this group, copies the
 * item's DefaultValue into the group's property of the same name, and appends the item to Items.
 * LoadJson is called once, after every item exists and every property holds its default.
 */
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        #region Constructors

        /// <summary>
        /// jsonData may be null, and then every item receives null. When it is not null it must be
        /// a JObject, since each guard casts it and any other runtime type throws
        /// InvalidCastException at the first cast.
        /// </summary>
        public PelretorColorCasterSettings(dynamic jsonData) : base("ColorCasterSettings")
        {
            Visible = true;

            // Selectors
            
            MaterialChannelUI = new PelretorMaterialChannelEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null ? jsonData.MaterialChannelUI : null);
            // GetValue returns null for a missing key, so the guard above passes null instead of
            // reading an absent member. For example, with JSON holding only "DitherTypeUI", the
            // dither item gets that subobject and the other thirteen items get null.
            MaterialChannelUI.Parent = this;
            // The property takes the item's default here, not a JSON value, so each property holds
            // a defined value before LoadJson runs at the end.
            MaterialChannel = MaterialChannelUI.DefaultValue;
            // Items collects the items in the order they are added here, selectors first and then
            // settings.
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

            // Settings
            
            DilationUI = new PelretorDilationEx(jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null ? jsonData.DilationUI : null);
            // Each setting below follows the same four steps as the selectors: build from the JSON
            // property or null, set Parent, copy DefaultValue, add to Items.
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

            OutputSRGBUI = new PelretorOutputSRGBEx(jsonData != null && ((JObject)jsonData).GetValue("OutputSRGBUI") != null ? jsonData.OutputSRGBUI : null);
            OutputSRGBUI.Parent = this;
            OutputSRGB = OutputSRGBUI.DefaultValue;
            Items.Add(OutputSRGBUI);

            OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null ? jsonData.OutputImageFileFormatUI : null);
            OutputImageFileFormatUI.Parent = this;
            OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
            Items.Add(OutputImageFileFormatUI);

            OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null ? jsonData.OutputDDSCompressionTypeUI : null);
            OutputDDSCompressionTypeUI.Parent = this;
            OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
            Items.Add(OutputDDSCompressionTypeUI);

            BakeOpacityInAlphaUI = new PelretorBakeOpacityInAlphaEx(jsonData != null && ((JObject)jsonData).GetValue("BakeOpacityInAlphaUI") != null ? jsonData.BakeOpacityInAlphaUI : null);
            BakeOpacityInAlphaUI.Parent = this;
            BakeOpacityInAlpha = BakeOpacityInAlphaUI.DefaultValue;
            Items.Add(BakeOpacityInAlphaUI);

            SkipCastingIfNoInputChannelUI = new PelretorSkipCastingIfNoInputChannelEx(jsonData != null && ((JObject)jsonData).GetValue("SkipCastingIfNoInputChannelUI") != null ? jsonData.SkipCastingIfNoInputChannelUI : null);
            SkipCastingIfNoInputChannelUI.Parent = this;
            SkipCastingIfNoInputChannel = SkipCastingIfNoInputChannelUI.DefaultValue;
            Items.Add(SkipCastingIfNoInputChannelUI);

            // This last item is added before LoadJson, so by the time that call runs, Items holds
            // all fourteen items.
            OutputOpacityTypeUI = new PelretorOutputOpacityTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputOpacityTypeUI") != null ? jsonData.OutputOpacityTypeUI : null);
            OutputOpacityTypeUI.Parent = this;
            OutputOpacityType = OutputOpacityTypeUI.DefaultValue;
            Items.Add(OutputOpacityTypeUI);

            // The whole jsonData, null or not, is passed on here, not just the per-item subobjects
            // used above.
            LoadJson(jsonData);
        }

        #endregion
    }
}
