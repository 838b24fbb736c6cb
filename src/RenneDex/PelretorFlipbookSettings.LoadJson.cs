/*
 * Copies flipbook impostor settings from a dynamically typed JSON object onto the inherited
 * settings properties. Each key is first looked up with GetValue, so a key missing from the preset
 * leaves the current value as it is. Numeric values are cast, checked against the inclusive
 * minimum and maximum of the matching UI descriptor, and either assigned or reported in a warning
 * that shows the value being kept. Boolean flags are assigned with no range check. The Z
 * components of the view direction and up vector are negated before the check, so the range test
 * and the stored value both use the mirrored number.
 */
using System.Globalization;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        /// <summary>
        /// Keys are handled one after another and each on its own, so a rejected value does not
        /// stop later keys from loading. There is no try/catch, so if a dynamic cast fails at
        /// runtime the exception propagates and the keys after it are not applied.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // With a null argument the method returns at once and every property keeps its current
            // value.
            if (jsonData == null) return;

            // The GetValue check tells a missing key apart from a present one; only present keys
            // are read through the dynamic member access below.
            if (jsonData.GetValue("NumberOfViews") != null)
            {
                int temp = (int)jsonData.NumberOfViews;
                // Both bounds are inclusive: with bounds of 1 and 64, for example, 64 is assigned
                // while 65 is rejected.
                if (temp >= NumberOfViewsUI.DefaultMinValue && temp <=NumberOfViewsUI.DefaultMaxValue)
                {
                    NumberOfViews = temp;
                }
                else
                {
                    // The warning reports NumberOfViews as it stands, which is whatever value it
                    // held before this call, not necessarily a built-in default.
                    PelretorLogger.Instance.Log(Category.Warning, string.Format("NumberOfViews: Invalid value {0}, using default value {1}", temp, NumberOfViews.ToString(CultureInfo.InvariantCulture)));
                }
            }
 
            if (jsonData.GetValue("ViewDirectionX") != null)
            {
                // The dynamic value is cast to float before the range check, so the check compares
                // float values.
                float temp = (float)jsonData.ViewDirectionX;
                if (temp >= ViewDirectionXUI.DefaultMinValue && temp <=ViewDirectionXUI.DefaultMaxValue)
                {
                    ViewDirectionX = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionX: Invalid value " + temp.ToString(CultureInfo.InvariantCulture) + ", using default value " + ViewDirectionX.ToString(CultureInfo.InvariantCulture));
                }
            }
 
            if (jsonData.GetValue("ViewDirectionY") != null)
            {
                float temp = (float)jsonData.ViewDirectionY;
                if (temp >= ViewDirectionYUI.DefaultMinValue && temp <=ViewDirectionYUI.DefaultMaxValue)
                {
                    ViewDirectionY = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionY: Invalid value " + temp.ToString(CultureInfo.InvariantCulture) + ", using default value " + ViewDirectionY.ToString(CultureInfo.InvariantCulture));
                }
            }
 
            if (jsonData.GetValue("ViewDirectionZ") != null)
            {
                // The preset value is negated first: a file value of 0.25 becomes -0.25, and that
                // mirrored value is both range-checked and stored.
                float temp = -(float)jsonData.ViewDirectionZ;
                if (temp >= ViewDirectionZUI.DefaultMinValue && temp <=ViewDirectionZUI.DefaultMaxValue)
                {
                    ViewDirectionZ = temp;
                }
                else
                {
                    // Because temp is already negated, the warning shows the mirrored value rather
                    // than the number written in the preset.
                    PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionZ: Invalid value " + temp.ToString(CultureInfo.InvariantCulture) + ", using default value " + ViewDirectionZ.ToString(CultureInfo.InvariantCulture));
                }
            }
 
            if (jsonData.GetValue("UpVectorX") != null)
            {
                float temp = (float)jsonData.UpVectorX;
                if (temp >= UpVectorXUI.DefaultMinValue && temp <=UpVectorXUI.DefaultMaxValue)
                {
                    UpVectorX = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "UpVectorX: Invalid value " + temp.ToString(CultureInfo.InvariantCulture) + ", using default value " + UpVectorX.ToString(CultureInfo.InvariantCulture));
                }
            }
 
            if (jsonData.GetValue("UpVectorY") != null)
            {
                float temp = (float)jsonData.UpVectorY;
                if (temp >= UpVectorYUI.DefaultMinValue && temp <=UpVectorYUI.DefaultMaxValue)
                {
                    UpVectorY = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "UpVectorY: Invalid value " + temp.ToString(CultureInfo.InvariantCulture) + ", using default value " + UpVectorY.ToString(CultureInfo.InvariantCulture));
                }
            }
 
            if (jsonData.GetValue("UpVectorZ") != null)
            {
                // UpVectorZ is mirrored the same way as ViewDirectionZ, so both Z components are
                // stored with the same sign flip.
                float temp = -(float)jsonData.UpVectorZ;
                if (temp >= UpVectorZUI.DefaultMinValue && temp <=UpVectorZUI.DefaultMaxValue)
                {
                    UpVectorZ = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "UpVectorZ: Invalid value " + temp.ToString(CultureInfo.InvariantCulture) + ", using default value " + UpVectorZ.ToString(CultureInfo.InvariantCulture));
                }
            }
 
            if (jsonData.GetValue("NumberOfColumns") != null)
            {
                // Columns and rows are each checked only against their own bounds; nothing here
                // compares them with NumberOfViews.
                int temp = (int)jsonData.NumberOfColumns;
                if (temp >= NumberOfColumnsUI.DefaultMinValue && temp <=NumberOfColumnsUI.DefaultMaxValue)
                {
                    NumberOfColumns = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, string.Format("NumberOfColumns: Invalid value {0}, using default value {1}", temp, NumberOfColumns.ToString(CultureInfo.InvariantCulture)));
                }
            }
 
            if (jsonData.GetValue("NumberOfRows") != null)
            {
                int temp = (int)jsonData.NumberOfRows;
                if (temp >= NumberOfRowsUI.DefaultMinValue && temp <=NumberOfRowsUI.DefaultMaxValue)
                {
                    NumberOfRows = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, string.Format("NumberOfRows: Invalid value {0}, using default value {1}", temp, NumberOfRows.ToString(CultureInfo.InvariantCulture)));
                }
            }
 
            // Boolean flags have no allowed range, so a present value is assigned directly.
            if (jsonData.GetValue("FlipRowColumnOrder") != null)
            {
                FlipRowColumnOrder = (bool)jsonData.FlipRowColumnOrder;
            }
 
            if (jsonData.GetValue("OutputEachViewSeparately") != null)
            {
                OutputEachViewSeparately = (bool)jsonData.OutputEachViewSeparately;
            }
 
            if (jsonData.GetValue("OverrideFlipbookTextureWidth") != null)
            {
                // OverrideFlipbookTextureWidth goes through the same inclusive range check as the
                // other integer settings.
                int temp = (int)jsonData.OverrideFlipbookTextureWidth;
                if (temp >= OverrideFlipbookTextureWidthUI.DefaultMinValue && temp <=OverrideFlipbookTextureWidthUI.DefaultMaxValue)
                {
                    OverrideFlipbookTextureWidth = temp;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, string.Format("OverrideFlipbookTextureWidth: Invalid value {0}, using default value {1}", temp, OverrideFlipbookTextureWidth.ToString(CultureInfo.InvariantCulture)));
                }
            }
 
            // PivotAroundOrigin is the last key read, and like the other flags it is assigned
            // whenever it is present.
            if (jsonData.GetValue("PivotAroundOrigin") != null)
            {
                PivotAroundOrigin = (bool)jsonData.PivotAroundOrigin;
            }

        }
    }
}
