/*
 * Builds the normal-caster settings group by creating sixteen option rows, each from its own
 * optional slice of a JSON object, and collecting them in Items. For each row, the constructor
 * looks up a property named after the row with a "UI" suffix. It passes that sub-object, or null,
 * to the row's constructor, links the row back to this group through Parent, seeds the matching
 * setting from the row's DefaultValue, and appends the row. After every row exists, the whole JSON
 * object goes to LoadJson, so that call runs only once all defaults are in place.
 */
namespace RenneDex
{
    using Microsoft.CSharp.RuntimeBinder;
    using Newtonsoft.Json.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData must be null or a JObject, because each lookup below casts it to JObject and
        /// any other runtime type throws InvalidCastException at the first cast. Passing null
        /// builds every row with a null slice.
        /// </summary>
        public PelretorNormalCasterSettings(dynamic jsonData) : base("NormalCasterSettings")
        {
            // The group is marked visible unconditionally, whatever jsonData holds.
            this.Visible = true;
            // Stays null unless the property is present. For example, with jsonData
            // {"DitherTypeUI": {...}} only the dither row receives a JSON slice, and the other
            // fifteen rows receive null.
            dynamic json = null;
            // The && short-circuits, so the cast never runs on a null jsonData.
            // JObject.GetValue(string) matches the key exactly and returns C# null only when it is
            // absent. A key written as JSON null yields a JValue, which passes this test and is
            // forwarded to the row.
            if (jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null)
            {
                // Dynamic member access on the JObject reads the same property the check above
                // found and returns its JToken.
                json = jsonData.MaterialChannelUI;
            }
            // The row receives only its own slice, never the whole object.
            this.MaterialChannelUI = new PelretorMaterialChannelEx(json);
            // Parent is assigned before the row's DefaultValue is read and before the row joins
            // Items; every block below keeps this same order.
            this.MaterialChannelUI.Parent = this;
            // The row and the setting are separate members, and this copy gives the setting its
            // starting value. Values read later by LoadJson can only come after it.
            this.MaterialChannel = this.MaterialChannelUI.DefaultValue;
            // Rows enter Items in the order of these blocks, so moving a block changes its row's
            // position in Items.
            this.Items.Add(this.MaterialChannelUI);
            dynamic opacityChannelJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null)
            {
                opacityChannelJson = jsonData.OpacityChannelUI;
            }
            this.OpacityChannelUI = new PelretorOpacityChannelEx(opacityChannelJson);
            this.OpacityChannelUI.Parent = this;
            this.OpacityChannel = this.OpacityChannelUI.DefaultValue;
            this.Items.Add(this.OpacityChannelUI);
            dynamic opacityChannelComponentJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null)
            {
                opacityChannelComponentJson = jsonData.OpacityChannelComponentUI;
            }
            this.OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(opacityChannelComponentJson);
            this.OpacityChannelComponentUI.Parent = this;
            this.OpacityChannelComponent = this.OpacityChannelComponentUI.DefaultValue;
            this.Items.Add(this.OpacityChannelComponentUI);
            dynamic ditherTypeJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null)
            {
                ditherTypeJson = jsonData.DitherTypeUI;
            }
            this.DitherTypeUI = new PelretorDitherTypeEx(ditherTypeJson);
            this.DitherTypeUI.Parent = this;
            this.DitherType = this.DitherTypeUI.DefaultValue;
            this.Items.Add(this.DitherTypeUI);
            dynamic fillModeJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null)
            {
                fillModeJson = jsonData.FillModeUI;
            }
            this.FillModeUI = new PelretorFillModeEx(fillModeJson);
            this.FillModeUI.Parent = this;
            this.FillMode = this.FillModeUI.DefaultValue;
            this.Items.Add(this.FillModeUI);
            // Dilation follows the same shape: optional slice, construct, parent, seed, add.
            dynamic dilationJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null)
            {
                dilationJson = jsonData.DilationUI;
            }
            this.DilationUI = new PelretorDilationEx(dilationJson);
            this.DilationUI.Parent = this;
            this.Dilation = this.DilationUI.DefaultValue;
            this.Items.Add(this.DilationUI);
            dynamic useMultisamplingJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null)
            {
                useMultisamplingJson = jsonData.UseMultisamplingUI;
            }
            this.UseMultisamplingUI = new PelretorUseMultisamplingEx(useMultisamplingJson);
            this.UseMultisamplingUI.Parent = this;
            this.UseMultisampling = this.UseMultisamplingUI.DefaultValue;
            this.Items.Add(this.UseMultisamplingUI);
            dynamic outputPixelFormatJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null)
            {
                outputPixelFormatJson = jsonData.OutputPixelFormatUI;
            }
            this.OutputPixelFormatUI = new PelretorOutputPixelFormatEx(outputPixelFormatJson);
            this.OutputPixelFormatUI.Parent = this;
            this.OutputPixelFormat = this.OutputPixelFormatUI.DefaultValue;
            this.Items.Add(this.OutputPixelFormatUI);
            dynamic outputImageFileFormatJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null)
            {
                outputImageFileFormatJson = jsonData.OutputImageFileFormatUI;
            }
            this.OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(outputImageFileFormatJson);
            this.OutputImageFileFormatUI.Parent = this;
            this.OutputImageFileFormat = this.OutputImageFileFormatUI.DefaultValue;
            this.Items.Add(this.OutputImageFileFormatUI);
            // Each key is looked up independently. The DDS compression row is built and added
            // whatever OutputImageFileFormatUI holds, because no block here reads another row's
            // value.
            dynamic outputDDSCompressionTypeJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null)
            {
                outputDDSCompressionTypeJson = jsonData.OutputDDSCompressionTypeUI;
            }
            this.OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(outputDDSCompressionTypeJson);
            this.OutputDDSCompressionTypeUI.Parent = this;
            this.OutputDDSCompressionType = this.OutputDDSCompressionTypeUI.DefaultValue;
            this.Items.Add(this.OutputDDSCompressionTypeUI);
            dynamic flipBackfacingNormalsJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("FlipBackfacingNormalsUI") != null)
            {
                flipBackfacingNormalsJson = jsonData.FlipBackfacingNormalsUI;
            }
            this.FlipBackfacingNormalsUI = new PelretorFlipBackfacingNormalsEx(flipBackfacingNormalsJson);
            this.FlipBackfacingNormalsUI.Parent = this;
            this.FlipBackfacingNormals = this.FlipBackfacingNormalsUI.DefaultValue;
            this.Items.Add(this.FlipBackfacingNormalsUI);
            // Each block uses its own local variable, so a slice found for one key is never handed
            // to the next row.
            dynamic flipBackfacingModeJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("FlipBackfacingModeUI") != null)
            {
                flipBackfacingModeJson = jsonData.FlipBackfacingModeUI;
            }
            this.FlipBackfacingModeUI = new PelretorFlipBackfacingModeEx(flipBackfacingModeJson);
            this.FlipBackfacingModeUI.Parent = this;
            this.FlipBackfacingMode = this.FlipBackfacingModeUI.DefaultValue;
            this.Items.Add(this.FlipBackfacingModeUI);
            dynamic generateTangentSpaceNormalsJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("GenerateTangentSpaceNormalsUI") != null)
            {
                generateTangentSpaceNormalsJson = jsonData.GenerateTangentSpaceNormalsUI;
            }
            this.GenerateTangentSpaceNormalsUI = new PelretorGenerateTangentSpaceNormalsEx(generateTangentSpaceNormalsJson);
            this.GenerateTangentSpaceNormalsUI.Parent = this;
            this.GenerateTangentSpaceNormals = this.GenerateTangentSpaceNormalsUI.DefaultValue;
            this.Items.Add(this.GenerateTangentSpaceNormalsUI);
            dynamic flipGreenJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("FlipGreenUI") != null)
            {
                flipGreenJson = jsonData.FlipGreenUI;
            }
            this.FlipGreenUI = new PelretorFlipGreenEx(flipGreenJson);
            this.FlipGreenUI.Parent = this;
            this.FlipGreen = this.FlipGreenUI.DefaultValue;
            this.Items.Add(this.FlipGreenUI);
            dynamic calculateBitangentPerFragmentJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("CalculateBitangentPerFragmentUI") != null)
            {
                calculateBitangentPerFragmentJson = jsonData.CalculateBitangentPerFragmentUI;
            }
            this.CalculateBitangentPerFragmentUI = new PelretorCalculateBitangentPerFragmentEx(calculateBitangentPerFragmentJson);
            this.CalculateBitangentPerFragmentUI.Parent = this;
            this.CalculateBitangentPerFragment = this.CalculateBitangentPerFragmentUI.DefaultValue;
            this.Items.Add(this.CalculateBitangentPerFragmentUI);
            // This is the last row. After its Add, Items holds sixteen more entries than it did
            // when the base constructor returned.
            dynamic normalizeInterpolatedTangentSpaceJson = null;
            if (jsonData != null && ((JObject)jsonData).GetValue("NormalizeInterpolatedTangentSpaceUI") != null)
            {
                normalizeInterpolatedTangentSpaceJson = jsonData.NormalizeInterpolatedTangentSpaceUI;
            }
            this.NormalizeInterpolatedTangentSpaceUI = new PelretorNormalizeInterpolatedTangentSpaceEx(normalizeInterpolatedTangentSpaceJson);
            this.NormalizeInterpolatedTangentSpaceUI.Parent = this;
            this.NormalizeInterpolatedTangentSpace = this.NormalizeInterpolatedTangentSpaceUI.DefaultValue;
            this.Items.Add(this.NormalizeInterpolatedTangentSpaceUI);
            // Runs only after every row is built, parented, seeded and added. It gets the full
            // jsonData, null included, rather than any per-row slice.
            this.LoadJson(jsonData);
        }
    }
}
