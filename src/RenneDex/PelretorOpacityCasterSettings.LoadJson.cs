/*
 * Copies saved opacity caster settings from a dynamic object onto this instance's properties. Each
 * key is tested with GetValue, and a property is assigned only when that lookup is non-null, so a
 * partial object updates just the keys it names. Values are cast straight to the target types;
 * only Dilation is range-checked, and a rejected value is logged instead of assigned.
 */
namespace RenneDex {
    using System;
    using System.Collections.Generic;
    using UnityEditor;
    using UnityEngine;
    using Pelretor.Unity.EditorPlugin;
    using System.Globalization;

    using Payload = System.Collections.Generic.Dictionary<string, object>;
    using UnityEditor.PackageManager;

    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        /// <summary>
        /// An instance that already holds values can be loaded again; only properties with present
        /// keys are overwritten.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null object leaves every property unchanged.
            if (jsonData == null)
                return;

            if (jsonData.GetValue("MaterialChannel") != null)
                MaterialChannel = (string)jsonData.MaterialChannel;

            if (jsonData.GetValue("OpacityChannel") != null)
                OpacityChannel = (string)jsonData.OpacityChannel;

            // This cast and the other non-Dilation casts apply no range check to the stored value.
            if (jsonData.GetValue("OpacityChannelComponent") != null)
                OpacityChannelComponent = (Pelretor.EColorComponent)jsonData.OpacityChannelComponent;

            if (jsonData.GetValue("DitherType") != null)
                DitherType = (Pelretor.EDitherPatterns)jsonData.DitherType;

            if (jsonData.GetValue("FillMode") != null)
                FillMode = (Pelretor.EAtlasFillMode)jsonData.FillMode;

            if (jsonData.GetValue("Dilation") != null)
            {
                int dilationBuffer = (int)jsonData.Dilation;
                // Both bounds are inclusive: a value equal to DilationUI.DefaultMaxValue is kept,
                // and one above it is rejected. On rejection, Dilation keeps its current value,
                // and the warning prints that value using the invariant culture.
                if (dilationBuffer >= DilationUI.DefaultMinValue && dilationBuffer <= DilationUI.DefaultMaxValue)
                    Dilation = dilationBuffer;
                else
                    PelretorLogger.Instance.Log(Category.Warning, String.Format("Dilation: Invalid value {0}, using default value {1}", dilationBuffer, Dilation.ToString(CultureInfo.InvariantCulture)));
            }

            if (jsonData.GetValue("UseMultisampling") != null)
                UseMultisampling = (bool)jsonData.UseMultisampling;

            if (jsonData.GetValue("OutputPixelFormat") != null)
                OutputPixelFormat = (Pelretor.EPixelFormat)jsonData.OutputPixelFormat;

            if (jsonData.GetValue("OutputImageFileFormat") != null)
                OutputImageFileFormat = (Pelretor.EImageOutputFormat)jsonData.OutputImageFileFormat;

            if (jsonData.GetValue("OutputDDSCompressionType") != null)
                OutputDDSCompressionType = (Pelretor.EDDSCompressionType)jsonData.OutputDDSCompressionType;

            if (jsonData.GetValue("OutputSRGB") != null)
                OutputSRGB = (bool)jsonData.OutputSRGB;

            if (jsonData.GetValue("OutputToTessellatedAttributes") != null)
                OutputToTessellatedAttributes = (bool)jsonData.OutputToTessellatedAttributes;

            if (jsonData.GetValue("OutputOpacityType") != null)
                OutputOpacityType = (Pelretor.EOpacityType)jsonData.OutputOpacityType;
        }
    }
}
