/*
 * Builds a JObject of the impostor-from-single-view settings by assigning properties through
 * dynamic, so each assignment adds a key named after its setting. When serializeUIComponents is
 * true, each value key is followed by a matching key ending in UI, which holds that control's own
 * SaveJson result. The view direction's Z component is the only value changed on the way out.
 */
using UnityEditor;
using UnityEngine;
using Pelretor.Unity.EditorPlugin;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        /// <summary>
        /// With serializeUIComponents false, the result holds the twelve setting values. With true,
        /// it holds twenty-four keys.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // The variable is typed dynamic so that member-style assignments become JSON
            // properties.
            dynamic json = new JObject();
            json.UseTightFitting = UseTightFitting;
            if (serializeUIComponents)
            {
                json.UseTightFittingUI = UseTightFittingUI.SaveJson();
            }
            json.TightFittingDepthOffset = TightFittingDepthOffset;
            if (serializeUIComponents)
            {
                json.TightFittingDepthOffsetUI = TightFittingDepthOffsetUI.SaveJson();
            }
            json.TwoSided = TwoSided;
            if (serializeUIComponents)
            {
                json.TwoSidedUI = TwoSidedUI.SaveJson();
            }
            json.ViewDirectionX = ViewDirectionX;
            if (serializeUIComponents)
            {
                json.ViewDirectionXUI = ViewDirectionXUI.SaveJson();
            }
            json.ViewDirectionY = ViewDirectionY;
            if (serializeUIComponents)
            {
                json.ViewDirectionYUI = ViewDirectionYUI.SaveJson();
            }
            // The sign is flipped on save, so a ViewDirectionZ of 0.5 is written as -0.5. The
            // ViewDirectionZUI entry comes from the control's SaveJson, with no negation applied
            // here.
            json.ViewDirectionZ = -ViewDirectionZ;
            if (serializeUIComponents)
            {
                json.ViewDirectionZUI = ViewDirectionZUI.SaveJson();
            }
            json.TexCoordPadding = TexCoordPadding;
            if (serializeUIComponents)
            {
                json.TexCoordPaddingUI = TexCoordPaddingUI.SaveJson();
            }
            json.UseOverrideCenterAndRadius = UseOverrideCenterAndRadius;
            if (serializeUIComponents)
            {
                json.UseOverrideCenterAndRadiusUI = UseOverrideCenterAndRadiusUI.SaveJson();
            }
            json.OverrideRadius = OverrideRadius;
            if (serializeUIComponents)
            {
                json.OverrideRadiusUI = OverrideRadiusUI.SaveJson();
            }
            json.OverrideCenterX = OverrideCenterX;
            if (serializeUIComponents)
            {
                json.OverrideCenterXUI = OverrideCenterXUI.SaveJson();
            }
            json.OverrideCenterY = OverrideCenterY;
            if (serializeUIComponents)
            {
                json.OverrideCenterYUI = OverrideCenterYUI.SaveJson();
            }
            json.OverrideCenterZ = OverrideCenterZ;
            if (serializeUIComponents)
            {
                json.OverrideCenterZUI = OverrideCenterZUI.SaveJson();
            }
            // The cast is needed because json is typed dynamic.
            return (JObject)json;
        }
    }
}
