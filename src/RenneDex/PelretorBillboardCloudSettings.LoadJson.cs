/*
 * Restores billboard-cloud settings from a parsed JSON object onto this instance's current values.
 * Each key is read only when it is present. Enum, bool and string values are assigned straight
 * after a cast. Numeric values are first checked against the default minimum and maximum of their
 * matching UI control. A rejected number is dropped with a warning that reports the value still
 * held, so whatever was set before the call stays in effect. Keys are handled one by one, so a
 * rejected value does not stop the keys after it.
 */
using System.Globalization;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData is dynamic, so member lookups and casts are resolved at runtime. An absent key
        /// leaves its field untouched. A present value that cannot be converted to the target type
        /// fails at runtime rather than being skipped.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null argument makes the whole method a no-op.
            if(jsonData != null)
            {
                if (jsonData.GetValue("BillboardMode") != null)
                {
                    // Casting a number to an enum does not check it against the defined members,
                    // so any integer is stored without a range check.
                    BillboardMode = (EBillboardMode)jsonData.BillboardMode;
                }

                if (jsonData.GetValue("BillboardDensity") != null)
                {
                    float tmpBillboardDensity = (float)jsonData.BillboardDensity;

                    // Both bounds are inclusive, so a value exactly at the minimum or maximum is
                    // accepted. For instance, with bounds of 0 and 1, a stored 1.5 lands in the
                    // else branch and the earlier density is kept.
                    if (tmpBillboardDensity >= BillboardDensityUI.DefaultMinValue && tmpBillboardDensity <= BillboardDensityUI.DefaultMaxValue)
                    {
                        BillboardDensity = tmpBillboardDensity;
                    }
                    else
                    {
                        // The second number printed is the unchanged current value, not a newly
                        // chosen default. Invariant culture keeps the decimal point as '.'
                        // whatever the editor's locale.
                        PelretorLogger.Instance.Log(Category.Warning, "BillboardDensity: Invalid value " + tmpBillboardDensity.ToString(CultureInfo.InvariantCulture) + ", using default value " + BillboardDensity.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData.GetValue("MaxPlaneCount") != null)
                {
                    int tmpMaxPlaneCount = (int)jsonData.MaxPlaneCount;

                    // This uses the same inclusive range rule as the float settings, compared as
                    // integers.
                    if (tmpMaxPlaneCount >= MaxPlaneCountUI.DefaultMinValue && tmpMaxPlaneCount <= MaxPlaneCountUI.DefaultMaxValue)
                    {
                        MaxPlaneCount = tmpMaxPlaneCount;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, string.Format("MaxPlaneCount: Invalid value {0}, using default value {1}", tmpMaxPlaneCount, MaxPlaneCount.ToString(CultureInfo.InvariantCulture)), null);
                    }
                }

                if (jsonData.GetValue("GeometricComplexity") != null)
                {
                    float tmpGeometricComplexity = (float)jsonData.GeometricComplexity;

                    if (tmpGeometricComplexity >= GeometricComplexityUI.DefaultMinValue && tmpGeometricComplexity <= GeometricComplexityUI.DefaultMaxValue)
                    {
                        GeometricComplexity = tmpGeometricComplexity;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "GeometricComplexity: Invalid value " + tmpGeometricComplexity.ToString(CultureInfo.InvariantCulture) + ", using default value " + GeometricComplexity.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData.GetValue("FavorVerticalPlanes") != null)
                {
                    // The bool settings are taken as stored, with no range to check.
                    FavorVerticalPlanes = (bool)jsonData.FavorVerticalPlanes;
                }

                if (jsonData.GetValue("OpacityCutoff") != null)
                {
                    float tmpOpacityCutoff = (float)jsonData.OpacityCutoff;

                    if (tmpOpacityCutoff >= OpacityCutoffUI.DefaultMinValue && tmpOpacityCutoff <= OpacityCutoffUI.DefaultMaxValue)
                    {
                        OpacityCutoff = tmpOpacityCutoff;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OpacityCutoff: Invalid value " + tmpOpacityCutoff.ToString(CultureInfo.InvariantCulture) + ", using default value " + OpacityCutoff.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData.GetValue("OpacityChannel") != null)
                {
                    // The channel name is assigned without checking it against any known channel
                    // list.
                    OpacityChannel = (string)jsonData.OpacityChannel;
                }

                if (jsonData.GetValue("OpacityChannelComponent") != null)
                {
                    // Like BillboardMode, this enum value is not checked against the defined
                    // members.
                    OpacityChannelComponent = (EColorComponent)jsonData.OpacityChannelComponent;
                }

                if (jsonData.GetValue("TwoSided") != null)
                {
                    TwoSided = (bool)jsonData.TwoSided;
                }

                if (jsonData.GetValue("UseVisibilityWeights") != null)
                {
                    UseVisibilityWeights = (bool)jsonData.UseVisibilityWeights;
                }

                if (jsonData.GetValue("UpVectorX") != null)
                {
                    float tmpUpVectorX = (float)jsonData.UpVectorX;

                    // Each up-vector component is range-checked on its own. Nothing here
                    // normalises the vector or rejects an all-zero one.
                    if (tmpUpVectorX >= UpVectorXUI.DefaultMinValue && tmpUpVectorX <= UpVectorXUI.DefaultMaxValue)
                    {
                        UpVectorX = tmpUpVectorX;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "UpVectorX: Invalid value " + tmpUpVectorX.ToString(CultureInfo.InvariantCulture) + ", using default value " + UpVectorX.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData.GetValue("UpVectorY") != null)
                {
                    float tmpUpVectorY = (float)jsonData.UpVectorY;

                    if (tmpUpVectorY >= UpVectorYUI.DefaultMinValue && tmpUpVectorY <= UpVectorYUI.DefaultMaxValue)
                    {
                        UpVectorY = tmpUpVectorY;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "UpVectorY: Invalid value " + tmpUpVectorY.ToString(CultureInfo.InvariantCulture) + ", using default value " + UpVectorY.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData.GetValue("UpVectorZ") != null)
                {
                    float tmpUpVectorZ = (float)jsonData.UpVectorZ;

                    // Only Z has its sign flipped, and the flip happens before the range check. A
                    // stored 0.5 becomes -0.5, and it is -0.5 that must lie within UpVectorZUI's
                    // bounds and that gets stored.
                    tmpUpVectorZ = -tmpUpVectorZ;

                    if (tmpUpVectorZ >= UpVectorZUI.DefaultMinValue && tmpUpVectorZ <= UpVectorZUI.DefaultMaxValue)
                    {
                        UpVectorZ = tmpUpVectorZ;
                    }
                    else
                    {
                        // The rejected value shown here is the already negated one, not the number
                        // written in the JSON.
                        PelretorLogger.Instance.Log(Category.Warning, "UpVectorZ: Invalid value " + tmpUpVectorZ.ToString(CultureInfo.InvariantCulture) + ", using default value " + UpVectorZ.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
            }
        }
    }
}
