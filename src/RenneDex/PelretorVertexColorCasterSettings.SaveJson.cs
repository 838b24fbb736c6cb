/*
 * Writes the vertex color caster's settings into a new JSON object, one property per setting, in a
 * fixed order. Every setting is written. When the caller asks for UI components, each setting is
 * followed by the saved state of its editor control, under the setting's name plus "UI". Enum
 * settings are stored as integers rather than names.
 */
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        /// <summary>
        /// When serializeUIComponents is false, no UI object is touched, so their state does not
        /// matter for a plain settings save.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declaring the object as dynamic lets each member assignment below create a JSON
            // property named after that member. Property order in the output follows assignment
            // order.
            dynamic vertexColorSettings = new JObject();

            // A misspelled property name here would not fail to compile. It would silently write a
            // differently named key, so names must match what the loading side expects.
            vertexColorSettings.MaterialChannel = MaterialChannel;
#pragma warning disable CS0162 // Unreachable code detected
            // Each UI entry comes directly after the value it describes, for example
            // MaterialChannel then MaterialChannelUI, and holds whatever that control's SaveJson
            // returns.
            if (serializeUIComponents == true)
                vertexColorSettings.MaterialChannelUI = MaterialChannelUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.OpacityChannel = OpacityChannel;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OpacityChannelUI = OpacityChannelUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            // The enum is cast to int, so the file stores its numeric value. Renumbering or
            // reordering that enum's members would change what existing saved files mean on load.
            vertexColorSettings.OpacityChannelComponent = (int) OpacityChannelComponent;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.DitherType = (int) DitherType;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.DitherTypeUI = DitherTypeUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.FillMode = (int) FillMode;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.FillModeUI = FillModeUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            // Dilation, like MaterialChannel, OpacityChannel, UseMultisampling, OutputColorName
            // and ColorSpaceEdgeThreshold, is assigned without a cast, so it goes in as the value
            // itself rather than as an integer.
            vertexColorSettings.Dilation = Dilation;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.DilationUI = DilationUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.UseMultisampling = UseMultisampling;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.UseMultisamplingUI = UseMultisamplingUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.OutputPixelFormat = (int) OutputPixelFormat;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.OutputImageFileFormat = (int) OutputImageFileFormat;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.OutputDDSCompressionType = (int) OutputDDSCompressionType;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            vertexColorSettings.OutputColorLevel = OutputColorLevel;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OutputColorLevelUI = OutputColorLevelUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            // OutputColorName is stored next to OutputColorLevel, which is written as an int just
            // above it.
            vertexColorSettings.OutputColorName = OutputColorName;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.OutputColorNameUI = OutputColorNameUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            // ColorSpaceEdgeThreshold is written last, so it is the final property in the output.
            vertexColorSettings.ColorSpaceEdgeThreshold = ColorSpaceEdgeThreshold;
#pragma warning disable CS0162 // Unreachable code detected
            if (serializeUIComponents == true)
                vertexColorSettings.ColorSpaceEdgeThresholdUI = ColorSpaceEdgeThresholdUI.SaveJson();
#pragma warning restore CS0162 // Unreachable code detected

            // The dynamic value is converted back to JObject at runtime on return. The caller
            // receives the same object that was built above.
            return vertexColorSettings;
        }
    }
}
