/*
 * Applies saved repair options from a dynamically typed JSON object onto this settings object, one
 * key at a time. Each key is first checked with GetValue, so a missing key leaves its property
 * untouched. Boolean switches are copied without checks. The two distances and the pass count are
 * range-checked against the limits of their matching UI descriptors. A rejected number is logged
 * as a warning, and the property keeps its prior value.
 */
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        protected void LoadJson(dynamic jsonData)
        {
            // A null object changes nothing, so every property keeps the value it held before the
            // call.
            if (jsonData != null)
            {
                if (jsonData.GetValue("UseTJunctionRemover") != null)
                {
                    UseTJunctionRemover = (bool)jsonData.UseTJunctionRemover;
                }
                if (jsonData.GetValue("TJuncDist") != null)
                {
                    float v = (float)jsonData.TJuncDist;
                    // Both bounds are inclusive, so a value exactly equal to DefaultMaxValue is
                    // accepted.
                    if (v >= TJuncDistUI.DefaultMinValue && v <= TJuncDistUI.DefaultMaxValue)
                    {
                        TJuncDist = v;
                    }
                    else
                    {
                        // Invariant culture keeps the decimal point as '.' in the log. The value
                        // reported as the default is whatever TJuncDist held before this call.
                        PelretorLogger.Instance.Log(Category.Warning, $"TJuncDist: Invalid value {v.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {TJuncDist.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }
                if (jsonData.GetValue("UseWelding") != null)
                {
                    // Booleans have no range to check, so any present value is assigned directly.
                    UseWelding = (bool)jsonData.UseWelding;
                }
                if (jsonData.GetValue("WeldOnlyBorderVertices") != null)
                {
                    WeldOnlyBorderVertices = (bool)jsonData.WeldOnlyBorderVertices;
                }
                if (jsonData.GetValue("WeldOnlyWithinMaterial") != null)
                {
                    WeldOnlyWithinMaterial = (bool)jsonData.WeldOnlyWithinMaterial;
                }
                if (jsonData.GetValue("WeldOnlyWithinSceneNode") != null)
                {
                    WeldOnlyWithinSceneNode = (bool)jsonData.WeldOnlyWithinSceneNode;
                }
                if (jsonData.GetValue("WeldOnlyBetweenSceneNodes") != null)
                {
                    WeldOnlyBetweenSceneNodes = (bool)jsonData.WeldOnlyBetweenSceneNodes;
                }
                if (jsonData.GetValue("WeldDist") != null)
                {
                    float v = (float)jsonData.WeldDist;
                    // This uses the same inclusive check as TJuncDist, against the limits of
                    // WeldDistUI.
                    if (v >= WeldDistUI.DefaultMinValue && v <= WeldDistUI.DefaultMaxValue)
                    {
                        WeldDist = v;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"WeldDist: Invalid value {v.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {WeldDist.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }
                if (jsonData.GetValue("ProgressivePasses") != null)
                {
                    int v = (int)jsonData.ProgressivePasses;
                    // A count one below DefaultMinValue is rejected, and ProgressivePasses keeps
                    // its prior value.
                    if (v >= ProgressivePassesUI.DefaultMinValue && v <= ProgressivePassesUI.DefaultMaxValue)
                    {
                        ProgressivePasses = v;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, $"ProgressivePasses: Invalid value {v}, using default value {ProgressivePasses.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }
            }
        }
    }
}
