/*
 * Copies each setting found in a dynamic settings object onto this partial class's properties:
 * material and opacity channels, dithering, atlas fill and dilation, multisampling, output image
 * format, and normal-map flags. Keys are read in a fixed order, and any key that is absent or null
 * leaves its property at its current value. Dilation is the only value range-checked; the others
 * are assigned as given. Warnings about obsolete members are suppressed for the code that follows.
 */
namespace RenneDex
{
    using Pelretor.Unity.EditorPlugin;
    using System.Globalization;
    using Pelretor;
    #pragma warning disable 0618

    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Loads settings from representing Json object.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // Material
            if (jsonData != null && jsonData.GetValue("MaterialChannel") != null)
            {
                // The dynamic assignment converts the value to the property's type at runtime, so
                // a value that cannot convert fails here rather than at compile time.
                MaterialChannel = jsonData.MaterialChannel;
            }

            // Opacity
            if (jsonData != null && jsonData.GetValue("OpacityChannel") != null)
            {
                OpacityChannel = jsonData.OpacityChannel;
            }
            if (jsonData != null && jsonData.GetValue("OpacityChannelComponent") != null)
            {
                OpacityChannelComponent = jsonData.OpacityChannelComponent;
            }

            // Dither
            if (jsonData != null && jsonData.GetValue("DitherType") != null)
            {
                DitherType = jsonData.DitherType;
            }

            //Atlas
            if (jsonData != null && jsonData.GetValue("FillMode") != null)
            {
                FillMode = jsonData.FillMode;
            }
            if (jsonData != null && jsonData.GetValue("Dilation") != null)
            {
                // The explicit int cast is needed so the range check below compares numbers
                // instead of dynamic operands.
                var dilation = (int)jsonData.Dilation;

                // Both bounds are inclusive: a value equal to DefaultMaxValue is accepted, while
                // one above it is rejected.
                if (dilation >= DilationUI.DefaultMinValue && dilation <= DilationUI.DefaultMaxValue)
                {
                    Dilation = dilation;
                }
                else
                {
                    // Dilation still holds its earlier value here, so the message reports that
                    // value as the one kept, formatted culture-independently.
                    PelretorLogger.Instance.Log(Category.Warning, string.Format("Dilation: Invalid value {0}, using default value {1}", dilation, Dilation.ToString(CultureInfo.InvariantCulture)));
                }
            }
            if (jsonData != null && jsonData.GetValue("UseMultisampling") != null)
            {
                UseMultisampling = jsonData.UseMultisampling;
            }

            //Image
            if (jsonData != null && jsonData.GetValue("OutputPixelFormat") != null)
            {
                OutputPixelFormat = jsonData.OutputPixelFormat;
            }
            if (jsonData != null && jsonData.GetValue("OutputImageFileFormat") != null)
            {
                OutputImageFileFormat = jsonData.OutputImageFileFormat;
            }
            // Present keys are applied independently of one another, so a compression type is
            // stored even when the file format read just before does not use it.
            if (jsonData != null && jsonData.GetValue("OutputDDSCompressionType") != null)
            {
                OutputDDSCompressionType = jsonData.OutputDDSCompressionType;
            }

            //Normal Map
            if (jsonData != null && jsonData.GetValue("FlipBackfacingNormals") != null)
            {
                FlipBackfacingNormals = jsonData.FlipBackfacingNormals;
            }
            if (jsonData != null && jsonData.GetValue("FlipBackfacingMode") != null)
            {
                FlipBackfacingMode = jsonData.FlipBackfacingMode;
            }
            if (jsonData != null && jsonData.GetValue("GenerateTangentSpaceNormals") != null)
            {
                GenerateTangentSpaceNormals = jsonData.GenerateTangentSpaceNormals;
            }
            if (jsonData != null && jsonData.GetValue("FlipGreen") != null)
            {
                FlipGreen = jsonData.FlipGreen;
            }
            if (jsonData != null && jsonData.GetValue("CalculateBitangentPerFragment") != null)
            {
                CalculateBitangentPerFragment = jsonData.CalculateBitangentPerFragment;
            }
            if (jsonData != null && jsonData.GetValue("NormalizeInterpolatedTangentSpace") != null)
            {
                // Like every key before it, a missing entry here leaves the current setting
                // untouched rather than resetting it.
                NormalizeInterpolatedTangentSpace = jsonData.NormalizeInterpolatedTangentSpace;
            }
        }
    }
}
