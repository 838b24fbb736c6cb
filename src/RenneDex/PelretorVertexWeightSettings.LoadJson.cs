/*
 * Restores vertex-weight settings from a dynamic JSON object by copying each key that is present
 * onto the matching property. Keys that are absent leave their property unchanged. The level and
 * multiplier values are checked against the bounds of their UI controls first. A value outside
 * those bounds is logged as a warning, and the property keeps its current value.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData == null)
            {
                // No serialized dictionary found, using default settings
                return;
            }

            // A null result from GetValue counts as a missing key, so partial JSON updates only
            // the keys it contains.
            if (jsonData.GetValue("UseVertexWeightsInReducer") != null)
            {
                UseVertexWeightsInReducer = jsonData.UseVertexWeightsInReducer;
            }

            if (jsonData.GetValue("UseVertexWeightsInTexcoordGenerator") != null)
            {
                UseVertexWeightsInTexcoordGenerator = jsonData.UseVertexWeightsInTexcoordGenerator;
            }

            if (jsonData.GetValue("WeightsFromColorLevel") != null)
            {
                // The dynamic value is converted to int at runtime, so the range check compares
                // typed numbers.
                int level = jsonData.WeightsFromColorLevel;
                // Both bounds are inclusive, so a value equal to DefaultMaxValue is accepted.
                if (level >= WeightsFromColorLevelUI.DefaultMinValue && level <= WeightsFromColorLevelUI.DefaultMaxValue)
                    WeightsFromColorLevel = level;
                else
                {
                    // The property is never assigned on this path, so the reported default is
                    // whatever value it already holds.
                    PelretorLogger.Instance.Log(Category.Warning, string.Format("WeightsFromColorLevel: Invalid value {0}, using default value {1}", level, WeightsFromColorLevel.ToString(CultureInfo.InvariantCulture)));
                }
            }

            if (jsonData.GetValue("WeightsFromColorName") != null)
            {
                WeightsFromColorName = jsonData.WeightsFromColorName;
            }

            if (jsonData.GetValue("WeightsFromColorComponent") != null)
            {
                WeightsFromColorComponent = jsonData.WeightsFromColorComponent;
            }

            if (jsonData.GetValue("WeightsFromColorMultiplier") != null)
            {
                float mult = jsonData.WeightsFromColorMultiplier;
                // A NaN multiplier fails both comparisons, so it is rejected and logged like any
                // other out-of-range value.
                if (mult >= WeightsFromColorMultiplierUI.DefaultMinValue && mult <= WeightsFromColorMultiplierUI.DefaultMaxValue)
                    WeightsFromColorMultiplier = mult;
                else
                    PelretorLogger.Instance.Log(Category.Warning, "WeightsFromColorMultiplier: Invalid value " + mult.ToString(CultureInfo.InvariantCulture) + ", using default value " + WeightsFromColorMultiplier.ToString(CultureInfo.InvariantCulture));
            }

            if (jsonData.GetValue("WeightsFromColorMode") != null)
            {
                // The name, component and mode are assigned without any range check, unlike the
                // level and multiplier.
                WeightsFromColorMode = jsonData.WeightsFromColorMode;
            }
        }
    }
}
