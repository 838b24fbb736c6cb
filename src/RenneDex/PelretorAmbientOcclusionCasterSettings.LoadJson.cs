/*
 * Copies baking options from a dynamic JSON object onto this object's properties, one key at a
 * time. Each key is tested with GetValue before it is read, so a missing key leaves its property
 * unchanged and a partial document overrides only the keys it names. Strings, enums and flags are
 * cast and assigned directly. The four numeric settings are first checked against the
 * DefaultMinValue and DefaultMaxValue of their matching UI descriptor. No step reads another
 * step's result, so the blocks could run in any order.
 */
namespace RenneDex
{
    using Pelretor;
    using Pelretor.Unity.EditorPlugin;

    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        /// <summary>
        /// A null argument makes the call do nothing. No conversion here is caught, so one that
        /// fails propagates to the caller, and the properties assigned before it keep their new
        /// values.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData != null)
            {
                if (jsonData.GetValue("MaterialChannel") != null)
                {
                    this.MaterialChannel = (string)jsonData.MaterialChannel;
                }

                if (jsonData.GetValue("OpacityChannel") != null)
                {
                    this.OpacityChannel = (string)jsonData.OpacityChannel;
                }

                if (jsonData.GetValue("OpacityChannelComponent") != null)
                {
                    // This method does not check that the value names a defined member of the
                    // enum, unlike the range checks on the numeric settings below.
                    this.OpacityChannelComponent = (EColorComponent)jsonData.OpacityChannelComponent;
                }

                if (jsonData.GetValue("DitherType") != null)
                {
                    this.DitherType = (EDitherPatterns)jsonData.DitherType;
                }

                if (jsonData.GetValue("FillMode") != null)
                {
                    this.FillMode = (EAtlasFillMode)jsonData.FillMode;
                }

                if (jsonData.GetValue("Dilation") != null)
                {
                    int value = (int)jsonData.Dilation;

                    // Both bounds are inclusive. With a range of 0 to 10, a value of 10 is stored,
                    // while 11 logs a warning and leaves Dilation as it was.
                    if (value >= this.DilationUI.DefaultMinValue && value <= this.DilationUI.DefaultMaxValue)
                    {
                        this.Dilation = value;
                    }
                    else
                    {
                        // The value reported as the default is whatever Dilation held before this
                        // call, which may not be the setting's initial value.
                        PelretorLogger.Instance.Log(Category.Warning, string.Format("Dilation: Invalid value {0}, using default value {1}", value, this.Dilation.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                    }
                }

                if (jsonData.GetValue("UseMultisampling") != null)
                {
                    this.UseMultisampling = (bool)jsonData.UseMultisampling;
                }

                if (jsonData.GetValue("OutputPixelFormat") != null)
                {
                    this.OutputPixelFormat = (EPixelFormat)jsonData.OutputPixelFormat;
                }

                if (jsonData.GetValue("OutputImageFileFormat") != null)
                {
                    this.OutputImageFileFormat = (EImageOutputFormat)jsonData.OutputImageFileFormat;
                }

                if (jsonData.GetValue("OutputDDSCompressionType") != null)
                {
                    this.OutputDDSCompressionType = (EDDSCompressionType)jsonData.OutputDDSCompressionType;
                }

                if (jsonData.GetValue("RaysPerPixel") != null)
                {
                    int value = (int)jsonData.RaysPerPixel;

                    // The same inclusive range rule applies, using the bounds from RaysPerPixelUI.
                    if (value >= this.RaysPerPixelUI.DefaultMinValue && value <= this.RaysPerPixelUI.DefaultMaxValue)
                    {
                        this.RaysPerPixel = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, string.Format("RaysPerPixel: Invalid value {0}, using default value {1}", value, this.RaysPerPixel.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                    }
                }

                if (jsonData.GetValue("OcclusionFalloff") != null)
                {
                    float value = (float)jsonData.OcclusionFalloff;

                    // A NaN value fails both comparisons, so it takes the warning branch rather
                    // than being stored.
                    if (value >= this.OcclusionFalloffUI.DefaultMinValue && value <= this.OcclusionFalloffUI.DefaultMaxValue)
                    {
                        this.OcclusionFalloff = value;
                    }
                    else
                    {
                        // Both floats are formatted with the invariant culture, so 0.5 is logged
                        // as "0.5" on every machine rather than "0,5".
                        PelretorLogger.Instance.Log(Category.Warning, "OcclusionFalloff: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + this.OcclusionFalloff.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData.GetValue("OcclusionMultiplier") != null)
                {
                    float value = (float)jsonData.OcclusionMultiplier;

                    if (value >= this.OcclusionMultiplierUI.DefaultMinValue && value <= this.OcclusionMultiplierUI.DefaultMaxValue)
                    {
                        this.OcclusionMultiplier = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OcclusionMultiplier: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + this.OcclusionMultiplier.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData.GetValue("UseSimpleOcclusionMode") != null)
                {
                    // The flags have no range to enforce, so a missing key is the only case in
                    // which the current value is kept.
                    this.UseSimpleOcclusionMode = (bool)jsonData.UseSimpleOcclusionMode;
                }

                if (jsonData.GetValue("FlipBackfacingNormals") != null)
                {
                    this.FlipBackfacingNormals = (bool)jsonData.FlipBackfacingNormals;
                }
            }
        }
    }
}
