/*
 * Reads a dynamic JSON object into this settings object one known key at a time, and leaves any
 * absent key untouched. Boolean keys are copied straight from the JSON. Each numeric key is cast
 * to float and accepted only when it falls inside the inclusive minimum and maximum of its
 * matching UI range object. A numeric value outside its range is dropped and a warning goes to the
 * shared logger, so the property keeps whatever it held before the call. The Z view direction is
 * negated before it is checked and stored.
 */
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        /// <summary>
        /// Applies values from jsonData onto the current properties without resetting anything
        /// first, so on an object that already holds values only the keys present and valid in the
        /// JSON are overwritten.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null jsonData leaves every property as it was and logs nothing.
            if (jsonData != null)
            {
                // Each key is first looked up by name through GetValue to test presence, and only
                // then read as a dynamic member, so a missing key never reaches the cast.
                var useTightFittingStrPart = jsonData.GetValue("UseTightFitting");
                if (useTightFittingStrPart != null)
                {
                    // Booleans get no range or validity check; the conversion is bound at runtime
                    // and depends on the type of the stored JSON value.
                    UseTightFitting = (bool)jsonData.UseTightFitting;
                }

                // TightFittingDepthOffset validation
                var tightFittingOffset = jsonData.GetValue("TightFittingDepthOffset");
                if (tightFittingOffset != null)
                {
                    var offset = (float)jsonData.TightFittingDepthOffset;
                    // Both bounds are inclusive, so a value equal to DefaultMinValue or
                    // DefaultMaxValue is accepted; a NaN fails both comparisons and goes to the
                    // warning branch.
                    if (offset >= TightFittingDepthOffsetUI.DefaultMinValue && offset <= TightFittingDepthOffsetUI.DefaultMaxValue)
                    {
                        TightFittingDepthOffset = offset;
                    }
                    else
                    {
                        // The message prints the rejected value and the property's current value
                        // with invariant culture, so decimals use a dot regardless of the editor's
                        // locale; the property itself is not changed.
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"TightFittingDepthOffset: Invalid value {offset.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {TightFittingDepthOffset.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                var twoSidedStrPart = jsonData.GetValue("TwoSided");
                if (twoSidedStrPart != null)
                {
                    // Same unchecked boolean copy as UseTightFitting.
                    TwoSided = (bool)jsonData.TwoSided;
                }

                // ViewDirectionX validation
                var viewDirX = jsonData.GetValue("ViewDirectionX");
                if (viewDirX != null)
                {
                    var value = (float)jsonData.ViewDirectionX;
                    // Each view direction component is range-checked on its own; the three
                    // components are not normalised or checked together here.
                    if (value >= ViewDirectionXUI.DefaultMinValue && value <= ViewDirectionXUI.DefaultMaxValue)
                    {
                        ViewDirectionX = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"ViewDirectionX: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {ViewDirectionX.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // ViewDirectionY validation
                var viewDirY = jsonData.GetValue("ViewDirectionY");
                // Y is read as stored, following the X pattern; only Z is flipped below.
                if (viewDirY != null)
                {
                    var value = (float)jsonData.ViewDirectionY;
                    if (value >= ViewDirectionYUI.DefaultMinValue && value <= ViewDirectionYUI.DefaultMaxValue)
                    {
                        ViewDirectionY = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"ViewDirectionY: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {ViewDirectionY.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // ViewDirectionZ validation
                var viewDirZ = jsonData.GetValue("ViewDirectionZ");
                if (viewDirZ != null)
                {
                    // The JSON Z is negated before anything else, so for a stored ViewDirectionZ
                    // of 0.25 the value -0.25 is what gets range-checked, assigned and, if
                    // rejected, shown in the warning.
                    var value = -(float)jsonData.ViewDirectionZ;
                    if (value >= ViewDirectionZUI.DefaultMinValue && value <= ViewDirectionZUI.DefaultMaxValue)
                    {
                        // Because the property holds the flipped value, writing it back out
                        // unchanged and loading it again would flip its sign a second time.
                        ViewDirectionZ = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"ViewDirectionZ: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {ViewDirectionZ.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // TexCoordPadding validation
                var texCoordPadding = jsonData.GetValue("TexCoordPadding");
                if (texCoordPadding != null)
                {
                    var value = (float)jsonData.TexCoordPadding;
                    if (value >= TexCoordPaddingUI.DefaultMinValue && value <= TexCoordPaddingUI.DefaultMaxValue)
                    {
                        TexCoordPadding = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"TexCoordPadding: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {TexCoordPadding.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // The override flag is loaded independently of the radius and center values below,
                // which are still read and validated when the flag is false or absent.
                var useOverrideCenterAndRadiusStrPart = jsonData.GetValue("UseOverrideCenterAndRadius");
                if (useOverrideCenterAndRadiusStrPart != null)
                {
                    UseOverrideCenterAndRadius = (bool)jsonData.UseOverrideCenterAndRadius;
                }

                // OverrideRadius validation
                var overrideRadius = jsonData.GetValue("OverrideRadius");
                if (overrideRadius != null)
                {
                    var value = (float)jsonData.OverrideRadius;
                    // The radius is checked only against the OverrideRadiusUI range; no relation
                    // to the center values is enforced.
                    if (value >= OverrideRadiusUI.DefaultMinValue && value <= OverrideRadiusUI.DefaultMaxValue)
                    {
                        OverrideRadius = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"OverrideRadius: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {OverrideRadius.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // OverrideCenterX validation
                var overrideCenterX = jsonData.GetValue("OverrideCenterX");
                if (overrideCenterX != null)
                {
                    var value = (float)jsonData.OverrideCenterX;
                    // Each center axis is accepted or rejected separately, so JSON with a valid X
                    // and an out-of-range Y updates X and keeps the previous Y.
                    if (value >= OverrideCenterXUI.DefaultMinValue && value <= OverrideCenterXUI.DefaultMaxValue)
                    {
                        OverrideCenterX = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"OverrideCenterX: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {OverrideCenterX.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // OverrideCenterY validation
                var overrideCenterY = jsonData.GetValue("OverrideCenterY");
                if (overrideCenterY != null)
                {
                    var value = (float)jsonData.OverrideCenterY;
                    if (value >= OverrideCenterYUI.DefaultMinValue && value <= OverrideCenterYUI.DefaultMaxValue)
                    {
                        OverrideCenterY = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"OverrideCenterY: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {OverrideCenterY.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }

                // OverrideCenterZ validation
                var overrideCenterZ = jsonData.GetValue("OverrideCenterZ");
                if (overrideCenterZ != null)
                {
                    var value = (float)jsonData.OverrideCenterZ;
                    // The center's Z is read as stored, without the negation applied to
                    // ViewDirectionZ.
                    if (value >= OverrideCenterZUI.DefaultMinValue && value <= OverrideCenterZUI.DefaultMaxValue)
                    {
                        OverrideCenterZ = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(
                            Category.Warning,
                            $"OverrideCenterZ: Invalid value {value.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {OverrideCenterZ.ToString(System.Globalization.CultureInfo.InvariantCulture)}"
                        );
                    }
                }
            }
        }
    }
}
