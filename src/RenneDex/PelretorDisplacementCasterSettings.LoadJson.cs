/*
 * Copies stored displacement-caster settings from a dynamic JSON object onto this class's
 * properties. LoadJson checks each key with GetValue before reading it, so a missing key leaves
 * the current property value untouched. Channel, format, flag and enum-like values are assigned
 * directly. Dilation, DistanceScaling and NormalMapTexCoordLevel are first checked against the
 * minimum and maximum of their matching UI controls. An out-of-range number is dropped, and a
 * warning is logged with the value the property still holds.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System.Globalization;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Keys are handled one after another and independently, so a rejected number does not stop
        /// later keys from being applied.
        /// </summary>
        protected override void LoadJson(dynamic jsonData)
        {
            // A null document changes nothing, and every property keeps its value.
            if (jsonData != null)
            {
                if (jsonData.GetValue("MaterialChannel") != null)
                {
                    // Because jsonData is dynamic, converting the stored value to the property's
                    // type happens at run time rather than compile time.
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
                    // The value is read into a local first, so the range check runs before the
                    // property is changed.
                    int dilation = jsonData.Dilation;
                    // Both bounds are inclusive: if the UI range were 0 to 64, then 64 would be
                    // kept and 65 would be logged and ignored.
                    if (dilation >= DilationUI.DefaultMinValue && dilation <= DilationUI.DefaultMaxValue)
                    {
                        Dilation = dilation;
                    }
                    else
                    {
                        // Dilation has not been assigned on this path, so the reported default is
                        // whatever value the property held before loading.
                        PelretorLogger.Instance.Log(Category.Warning, string.Format("Dilation: Invalid value {0}, using default value {1}", dilation, Dilation.ToString(CultureInfo.InvariantCulture)));
                    }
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
                if (jsonData.GetValue("DistanceScaling") != null)
                {
                    float distanceScaling = jsonData.DistanceScaling;
                    // The same inclusive check applies to floats, so a stored value exactly equal
                    // to the UI minimum or maximum is accepted.
                    if (distanceScaling >= DistanceScalingUI.DefaultMinValue && distanceScaling <= DistanceScalingUI.DefaultMaxValue)
                    {
                        DistanceScaling = distanceScaling;
                    }
                    else
                    {
                        // Both numbers use invariant culture, so the warning shows 0.5 rather than
                        // 0,5 whatever the editor's locale.
                        PelretorLogger.Instance.Log(Category.Warning, "DistanceScaling: Invalid value " + distanceScaling.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DistanceScaling.ToString(CultureInfo.InvariantCulture));
                    }
                }                
                if (jsonData.GetValue("GenerateScalarDisplacement") != null)
                {
                    GenerateScalarDisplacement = jsonData.GenerateScalarDisplacement;
                }                
                if (jsonData.GetValue("OutputToTessellatedAttributes") != null)
                {
                    OutputToTessellatedAttributes = jsonData.OutputToTessellatedAttributes;
                }                
                if (jsonData.GetValue("GenerateTangentSpaceDisplacement") != null)
                {
                    GenerateTangentSpaceDisplacement = jsonData.GenerateTangentSpaceDisplacement;
                }                
                if (jsonData.GetValue("NormalMapTexCoordLevel") != null)
                {
                    int normalMapTexCoordLevel = jsonData.NormalMapTexCoordLevel;
                    // Texture-coordinate levels outside the UI range are rejected in the same way
                    // as the other bounded values.
                    if (normalMapTexCoordLevel >= NormalMapTexCoordLevelUI.DefaultMinValue && normalMapTexCoordLevel <= NormalMapTexCoordLevelUI.DefaultMaxValue)
                    {
                        NormalMapTexCoordLevel = normalMapTexCoordLevel;
                    }
                    else
                    {
                        // The invalid value is printed with default formatting, but the kept value
                        // is printed with invariant culture.
                        PelretorLogger.Instance.Log(Category.Warning, $"NormalMapTexCoordLevel: Invalid value {normalMapTexCoordLevel}, using default value {NormalMapTexCoordLevel.ToString(CultureInfo.InvariantCulture)}");
                    }
                }
            }
        }
    }
}
