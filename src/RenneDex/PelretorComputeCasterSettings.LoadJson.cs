/*
 * Fills these settings from a dynamic JSON-like object by copying each named value it holds onto
 * the matching property. Keys that are absent leave their property unchanged, so a partial file
 * overrides only what it names. Dilation and MaxCastLayers are checked against limits held by
 * their UI counterparts. An out-of-range value is logged as a warning and the property keeps its
 * current value. No other value is checked before it is assigned.
 */
using System.Globalization;
using Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Each member read and assignment on the dynamic argument is bound at run time. A null
        /// argument leaves every property as it was.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData != null)
            {
                // A null result from GetValue counts as a missing key, so the property is skipped.
                if (jsonData.GetValue("MaterialChannel") != null)
                {
                    MaterialChannel = jsonData.MaterialChannel;
                }

                if (jsonData.GetValue("OpacityChannel") != null)
                {
                    OpacityChannel = jsonData.OpacityChannel;
                }

                if (jsonData.GetValue("OpacityChannelComponent") != null)
                {
                    OpacityChannelComponent = jsonData.OpacityChannelComponent;
                }

                if (jsonData.GetValue("DitherType") != null)
                {
                    DitherType = jsonData.DitherType;
                }

                if (jsonData.GetValue("FillMode") != null)
                {
                    FillMode = jsonData.FillMode;
                }

                if (jsonData.GetValue("Dilation") != null)
                {
                    int jsonValue = jsonData.Dilation;
                    // Both bounds are inclusive, so a value equal to DefaultMinValue or
                    // DefaultMaxValue is accepted.
                    if (jsonValue < DilationUI.DefaultMinValue || jsonValue > DilationUI.DefaultMaxValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            $"Dilation: Invalid value {jsonValue}, using default value {Dilation.ToString(CultureInfo.InvariantCulture)}", null);
                        // For example, if Dilation is currently 10 and the stored value is above
                        // DefaultMaxValue, the warning names both numbers and Dilation stays 10.
                        // The "default" in the message is the value held before loading.
                        jsonValue = Dilation;
                    }

                    Dilation = jsonValue;
                }

                if (jsonData.GetValue("UseMultisampling") != null)
                {
                    UseMultisampling = jsonData.UseMultisampling;
                }

                if (jsonData.GetValue("OutputPixelFormat") != null)
                {
                    OutputPixelFormat = jsonData.OutputPixelFormat;
                }

                if (jsonData.GetValue("OutputImageFileFormat") != null)
                {
                    OutputImageFileFormat = jsonData.OutputImageFileFormat;
                }

                if (jsonData.GetValue("OutputDDSCompressionType") != null)
                {
                    OutputDDSCompressionType = jsonData.OutputDDSCompressionType;
                }

                if (jsonData.GetValue("OutputColorSpace") != null)
                {
                    OutputColorSpace = jsonData.OutputColorSpace;
                }

                if (jsonData.GetValue("CastLayersFrontToBack") != null)
                {
                    CastLayersFrontToBack = jsonData.CastLayersFrontToBack;
                }

                if (jsonData.GetValue("MaxCastLayers") != null)
                {
                    int jsonValue = jsonData.MaxCastLayers;
                    // This uses the same inclusive check as Dilation, against the MaxCastLayers
                    // limits.
                    if (jsonValue < MaxCastLayersUI.DefaultMinValue || jsonValue > MaxCastLayersUI.DefaultMaxValue)
                    {
                        PelretorLogger.Instance.Log(Category.Warning,
                            $"MaxCastLayers: Invalid value {jsonValue}, using default value {MaxCastLayers.ToString(CultureInfo.InvariantCulture)}", null);
                        jsonValue = MaxCastLayers;
                    }

                    MaxCastLayers = jsonValue;
                }

                if (jsonData.GetValue("ShaderCodeInputMode") != null)
                {
                    ShaderCodeInputMode = jsonData.ShaderCodeInputMode;
                }
            }
        }
    }
}
