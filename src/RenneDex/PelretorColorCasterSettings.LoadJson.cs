/*
 * Assigns values from a dynamic JSON-like object to this object's properties, checking each key
 * with GetValue first so that a missing key leaves the current value unchanged; a null object
 * changes nothing.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorColorCasterSettings : PelretorSettings
	{
		protected void LoadJson(dynamic jsonData)
		{
			if (jsonData != null)
			{
				// The same check-then-assign pattern is used for every key below, and keys not
				// named here are ignored.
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
					// The dynamic value is converted to int here, so the range check compares
					// integers.
					int dilationValue = jsonData.Dilation;
					// Both bounds are inclusive: with limits of 0 and 64, the value 64 is accepted
					// and 65 is rejected.
					if (dilationValue < DilationUI.DefaultMinValue || dilationValue > DilationUI.DefaultMaxValue)
					{
						// No assignment happens on this branch, so the logged value is the
						// Dilation that stays in effect.
						PelretorLogger.Instance.Log(Category.Warning, string.Format("Dilation: Invalid value {0}, using default value {1}", dilationValue, Dilation.ToString(CultureInfo.InvariantCulture)), null);
					}
					else
					{
						Dilation = dilationValue;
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

				if (jsonData.GetValue("OutputSRGB") != null)
				{
					OutputSRGB = jsonData.OutputSRGB;
				}

				if (jsonData.GetValue("BakeOpacityInAlpha") != null)
				{
					BakeOpacityInAlpha = jsonData.BakeOpacityInAlpha;
				}

				if (jsonData.GetValue("SkipCastingIfNoInputChannel") != null)
				{
					SkipCastingIfNoInputChannel = jsonData.SkipCastingIfNoInputChannel;
				}

				// A stored value whose type can't convert to the property's type makes this
				// dynamic assignment throw at runtime.
				if (jsonData.GetValue("OutputOpacityType") != null)
				{
					OutputOpacityType = jsonData.OutputOpacityType;
				}
			}
		}
	}
}
