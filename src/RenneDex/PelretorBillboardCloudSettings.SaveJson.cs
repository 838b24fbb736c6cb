/*
 * Turns the billboard cloud settings into a JSON object. Each setting's value is written under its
 * own name. When requested, the matching UI component's saved state goes under the same name plus
 * "UI". Nested foliage settings are added only when they exist.
 */
using UnityEditor;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Rendering;
using UnityEngine.TextCore;
using UnityEngine.UIElements;
using UnityEngine.Networking;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using UnityEditor.Experimental.SceneManagement;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        /// <summary>
        /// When serializeUIComponents is false, only the plain values are written. The same flag is
        /// passed down to the foliage settings, so the nested object follows the same rule.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declaring the object as dynamic turns each property assignment below into a JObject
            // key named after that member, bound at runtime through Microsoft.CSharp.
            dynamic json = new JObject();
            // The enum is stored as its integer value, not its name.
            json.BillboardMode = (int)BillboardMode;
            if (serializeUIComponents)
                json.BillboardModeUI = BillboardModeUI.SaveJson();
            json.BillboardDensity = BillboardDensity;
            if (serializeUIComponents)
                json.BillboardDensityUI = BillboardDensityUI.SaveJson();
            json.MaxPlaneCount = MaxPlaneCount;
            if (serializeUIComponents)
                json.MaxPlaneCountUI = MaxPlaneCountUI.SaveJson();
            json.GeometricComplexity = GeometricComplexity;
            if (serializeUIComponents)
                json.GeometricComplexityUI = GeometricComplexityUI.SaveJson();
            json.FavorVerticalPlanes = FavorVerticalPlanes;
            if (serializeUIComponents)
                json.FavorVerticalPlanesUI = FavorVerticalPlanesUI.SaveJson();
            json.OpacityCutoff = OpacityCutoff;
            if (serializeUIComponents)
                json.OpacityCutoffUI = OpacityCutoffUI.SaveJson();
            json.OpacityChannel = OpacityChannel;
            if (serializeUIComponents)
                json.OpacityChannelUI = OpacityChannelUI.SaveJson();
            // This enum is also cast to its integer value.
            json.OpacityChannelComponent = (int)OpacityChannelComponent;
            if (serializeUIComponents)
                json.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();
            json.TwoSided = TwoSided;
            if (serializeUIComponents)
                json.TwoSidedUI = TwoSidedUI.SaveJson();
            json.UseVisibilityWeights = UseVisibilityWeights;
            if (serializeUIComponents)
                json.UseVisibilityWeightsUI = UseVisibilityWeightsUI.SaveJson();
            json.UpVectorX = UpVectorX;
            if (serializeUIComponents)
                json.UpVectorXUI = UpVectorXUI.SaveJson();
            json.UpVectorY = UpVectorY;
            if (serializeUIComponents)
                json.UpVectorYUI = UpVectorYUI.SaveJson();
            // The Z component is written negated, so an up vector of (0, 0, 1) is saved as (0, 0,
            // -1).
            json.UpVectorZ = -UpVectorZ;
            if (serializeUIComponents)
                json.UpVectorZUI = UpVectorZUI.SaveJson();
            // When FoliageSettings is null, the key is left out entirely rather than written as a
            // null value.
            if (FoliageSettings != null)
                json.FoliageSettings = FoliageSettings.SaveJson(serializeUIComponents);
            return json;
        }
    }
}
