/*
 * Overlays options from a dynamically typed JSON object onto this instance's normal and tangent
 * properties. Keys are read independently, and a null object leaves every property unchanged.
 */
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }
            
            // GetValue is checked first so the dynamic member access below only runs for keys the
            // document actually holds.
            if (jsonData.GetValue("ReplaceNormals") != null)
            {
                ReplaceNormals = (bool)jsonData.ReplaceNormals;
            }
            if (jsonData.GetValue("RepairInvalidNormals") != null)
            {
                RepairInvalidNormals = (bool)jsonData.RepairInvalidNormals;
            }
            if (jsonData.GetValue("HardEdgeAngle") != null)
            {
                float hardEdgeAngle = (float)jsonData.HardEdgeAngle;
                // Both bounds are inclusive, so a value equal to the UI's default minimum or
                // maximum is accepted.
                if (hardEdgeAngle >= HardEdgeAngleUI.DefaultMinValue &&
                    hardEdgeAngle <= HardEdgeAngleUI.DefaultMaxValue)
                {
                    HardEdgeAngle = hardEdgeAngle;
                }
                else
                {
                    // The warning reports the property's unchanged current value, and invariant
                    // culture keeps the decimal point a dot whatever the editor's locale.
                    PelretorLogger.Instance.Log(Category.Warning, $"HardEdgeAngle: Invalid value {hardEdgeAngle.ToString(CultureInfo.InvariantCulture)}, using default value {HardEdgeAngle.ToString(CultureInfo.InvariantCulture)}", null);
                }
            }
            if (jsonData.GetValue("ReplaceTangents") != null)
            {
                ReplaceTangents = (bool)jsonData.ReplaceTangents;
            }
            if (jsonData.GetValue("ReorthogonalizeTangentSpace") != null)
            {
                ReorthogonalizeTangentSpace = (bool)jsonData.ReorthogonalizeTangentSpace;
            }
            if (jsonData.GetValue("ScaleByArea") != null)
            {
                ScaleByArea = (bool)jsonData.ScaleByArea;
            }
            if (jsonData.GetValue("ScaleByAngle") != null)
            {
                ScaleByAngle = (bool)jsonData.ScaleByAngle;
            }
            // No check ties these flags to one another, so any combination found in the file is
            // stored as given.
            if (jsonData.GetValue("SnapNormalsToFlatSurfaces") != null)
            {
                SnapNormalsToFlatSurfaces = (bool)jsonData.SnapNormalsToFlatSurfaces;
            }
        }
    }
}
