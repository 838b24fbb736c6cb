/*
 * Loads occlusion-mesh settings from a dynamic JSON object into this partial settings class,
 * overriding the base LoadJson. Each key is optional and is applied only when present, so missing
 * keys leave the current property value in place. The two integer settings are accepted only
 * inside their UI controls' inclusive min/max bounds; otherwise a warning is logged and the
 * existing value stays.
 */
using System.Xml.Serialization;
using UnityEngine;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.UIElements;
using UnityEngine.UIElements;

namespace RenneDex
{
    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
        /// <summary>
        /// A null jsonData changes nothing; every property is untouched.
        /// </summary>
        protected override void LoadJson(dynamic jsonData)
        {
            if (jsonData != null)
            {
                if (jsonData.GetValue("OnScreenSize") != null)
                {
                    var onScreenSizeInput = (int)jsonData.OnScreenSize;
                    // Bounds are inclusive, so a value equal to DefaultMinValue or DefaultMaxValue
                    // is accepted.
                    if (onScreenSizeInput >= OnScreenSizeUI.DefaultMinValue && onScreenSizeInput <= OnScreenSizeUI.DefaultMaxValue)
                    {
                        this.OnScreenSize = onScreenSizeInput;
                    }
                    else
                    {
                        // The value printed as the default is whatever OnScreenSize already holds,
                        // since the rejected input is never assigned.
                        PelretorLogger.Instance.Log(Category.Warning, "OnScreenSize: Invalid value " + onScreenSizeInput + ", using default value " + this.OnScreenSize.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                if (jsonData.GetValue("OnScreenErrorTolerance") != null)
                {
                    var onScreenErrorToleranceInput = (int)jsonData.OnScreenErrorTolerance;
                    // Checked against the tolerance control's own bounds, not those used for
                    // screen size above.
                    if (onScreenErrorToleranceInput >= OnScreenErrorToleranceUI.DefaultMinValue && onScreenErrorToleranceInput <= OnScreenErrorToleranceUI.DefaultMaxValue)
                    {
                        this.OnScreenErrorTolerance = onScreenErrorToleranceInput;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "OnScreenErrorTolerance: Invalid value " + onScreenErrorToleranceInput + ", using default value " + this.OnScreenErrorTolerance.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Boolean flags are copied directly, with no validation step.
                if (jsonData.GetValue("InvertOutputMesh") != null)
                {
                    this.InvertOutputMesh = (bool)jsonData.InvertOutputMesh;
                }
                if (jsonData.GetValue("TransferSkinning") != null)
                {
                    this.TransferSkinning = (bool)jsonData.TransferSkinning;
                }

                if (jsonData.GetValue("UseCameras") != null)
                {
                    this.UseCameras = (bool)jsonData.UseCameras;
                }

                if (jsonData.GetValue("CameraSelectionSetName") != null)
                {
                    // The set name is copied as given, with no check on its contents.
                    this.CameraSelectionSetName = (string)jsonData.CameraSelectionSetName;
                }

                if (jsonData.GetValue("OcclusionMode") != null)
                {
                    // The JSON value is cast straight to the enum, with no range check like the
                    // integer settings have.
                    this.OcclusionMode = (Pelretor.EOcclusionMode)jsonData.OcclusionMode;
                }

            }
        }
    }
}
