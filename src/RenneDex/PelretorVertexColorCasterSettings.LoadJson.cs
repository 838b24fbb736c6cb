/*
 * Copies settings from a dynamically bound JSON object onto this instance's properties. Each key
 * is checked with GetValue, and a key that is missing or null leaves its property unchanged, so a
 * partial object updates only the keys it contains. Dilation, OutputColorLevel and
 * ColorSpaceEdgeThreshold are first checked against the limits of their UI controls. A value
 * outside those limits is logged as a warning and the property keeps its earlier value.
 */
using System.Globalization;
using Microsoft.Win32;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorVertexColorCasterSettings : PelretorSettings
	{
		/// <summary>
		/// Because jsonData is dynamic, GetValue and the casts are resolved at runtime, so a wrong
		/// member or type throws then rather than at compile time.
		/// </summary>
		protected void LoadJson(dynamic jsonData)
		{
			// A null object leaves every property as it was.
			if (jsonData != null)
			{
				if (jsonData.GetValue("MaterialChannel") != null)
				{
					MaterialChannel = (string)jsonData.MaterialChannel;
				}
				if (jsonData.GetValue("OpacityChannel") != null)
				{
					OpacityChannel = (string)jsonData.OpacityChannel;
				}
				if (jsonData.GetValue("OpacityChannelComponent") != null)
				{
					OpacityChannelComponent = (EColorComponent)jsonData.OpacityChannelComponent;
				}
				if (jsonData.GetValue("DitherType") != null)
				{
					DitherType = (EDitherPatterns)jsonData.DitherType;
				}
				if (jsonData.GetValue("FillMode") != null)
				{
					FillMode = (EAtlasFillMode)jsonData.FillMode;
				}
				if (jsonData.GetValue("Dilation") != null)
				{
					int value = (int)jsonData.Dilation;
					// Both bounds are inclusive, so a value equal to DefaultMinValue or
					// DefaultMaxValue is accepted.
					if (value >= DilationUI.DefaultMinValue && value <= DilationUI.DefaultMaxValue)
					{
						Dilation = value;
					}
					else
					{
						// The message shows the value Dilation holds now, which is the default
						// only if nothing set it earlier.
						PelretorLogger.Instance.Log(Category.Warning, $"Dilation: Invalid value {value}, using default value {Dilation.ToString(CultureInfo.InvariantCulture)}", null);
					}
				}
				if (jsonData.GetValue("UseMultisampling") != null)
				{
					UseMultisampling = (bool)jsonData.UseMultisampling;
				}
				if (jsonData.GetValue("OutputPixelFormat") != null)
				{
					OutputPixelFormat = (EPixelFormat)jsonData.OutputPixelFormat;
				}
				if (jsonData.GetValue("OutputImageFileFormat") != null)
				{
					OutputImageFileFormat = (EImageOutputFormat)jsonData.OutputImageFileFormat;
				}
				if (jsonData.GetValue("OutputDDSCompressionType") != null)
				{
					OutputDDSCompressionType = (EDDSCompressionType)jsonData.OutputDDSCompressionType;
				}
				if (jsonData.GetValue("OutputColorLevel") != null)
				{
					int outputColorLevel = (int)jsonData.OutputColorLevel;
					if (outputColorLevel >= OutputColorLevelUI.DefaultMinValue && outputColorLevel <= OutputColorLevelUI.DefaultMaxValue)
					{
						OutputColorLevel = outputColorLevel;
					}
					else
					{
						PelretorLogger.Instance.Log(Category.Warning, $"OutputColorLevel: Invalid value {outputColorLevel}, using default value {OutputColorLevel.ToString(CultureInfo.InvariantCulture)}", null);
					}
				}
				if (jsonData.GetValue("OutputColorName") != null)
				{
					OutputColorName = (string)jsonData.OutputColorName;
				}
				if (jsonData.GetValue("ColorSpaceEdgeThreshold") != null)
				{
					float colorSpaceEdgeThreshold = (float)jsonData.ColorSpaceEdgeThreshold;
					// A NaN value fails both comparisons, so it goes to the warning branch.
					if (colorSpaceEdgeThreshold >= ColorSpaceEdgeThresholdUI.DefaultMinValue && colorSpaceEdgeThreshold <= ColorSpaceEdgeThresholdUI.DefaultMaxValue)
					{
						ColorSpaceEdgeThreshold = colorSpaceEdgeThreshold;
					}
					else
					{
						// The invariant culture keeps the decimal separator the same on every
						// system locale.
						PelretorLogger.Instance.Log(Category.Warning, $"ColorSpaceEdgeThreshold: Invalid value {colorSpaceEdgeThreshold.ToString(CultureInfo.InvariantCulture)}, using default value {ColorSpaceEdgeThreshold.ToString(CultureInfo.InvariantCulture)}", null);
					}
				}
			}
		}
	}
}
