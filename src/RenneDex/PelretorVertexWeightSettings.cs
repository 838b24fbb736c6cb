/*
 * Builds a settings group from optional JSON by creating one child item per setting in a fixed
 * order. Each item is handed its own JSON sub-object, or null when that key is absent. Every item
 * gets this group as its parent, seeds the matching property from its default value, and is
 * appended to Items, so Items order follows construction order. LoadJson runs last, once all items
 * exist.
 */
using System.ComponentModel;
using UnityEngine;
using Newtonsoft.Json.Linq;
using RenneDex;

namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData may be null; when it is not, it is cast to JObject, so any other runtime type
        /// makes the key checks throw.
        /// </summary>
        public PelretorVertexWeightSettings(dynamic jsonData) : base("VertexWeightSettings")
        {
            Visible = true;

            // The null check short-circuits before the cast, and GetValue returns null for a
            // missing key, so an absent entry passes null to the item instead of failing on
            // dynamic member access.
            UseVertexWeightsInReducerUI = new PelretorUseVertexWeightsInReducerEx((jsonData != null && ((JObject)jsonData).GetValue("UseVertexWeightsInReducerUI") != null) ? jsonData.UseVertexWeightsInReducerUI : null);
            UseVertexWeightsInReducerUI.Parent = this;
            // Seeds the property from the item's default, before LoadJson runs.
            UseVertexWeightsInReducer = UseVertexWeightsInReducerUI.DefaultValue;
            Items.Add(UseVertexWeightsInReducerUI);

            UseVertexWeightsInTexcoordGeneratorUI = new PelretorUseVertexWeightsInTexcoordGeneratorEx((jsonData != null && ((JObject)jsonData).GetValue("UseVertexWeightsInTexcoordGeneratorUI") != null) ? jsonData.UseVertexWeightsInTexcoordGeneratorUI : null);
            UseVertexWeightsInTexcoordGeneratorUI.Parent = this;
            UseVertexWeightsInTexcoordGenerator = UseVertexWeightsInTexcoordGeneratorUI.DefaultValue;
            Items.Add(UseVertexWeightsInTexcoordGeneratorUI);

            WeightsFromColorLevelUI = new PelretorWeightsFromColorLevelEx((jsonData != null && ((JObject)jsonData).GetValue("WeightsFromColorLevelUI") != null) ? jsonData.WeightsFromColorLevelUI : null);
            WeightsFromColorLevelUI.Parent = this;
            WeightsFromColorLevel = WeightsFromColorLevelUI.DefaultValue;
            Items.Add(WeightsFromColorLevelUI);

            WeightsFromColorNameUI = new PelretorWeightsFromColorNameEx((jsonData != null && ((JObject)jsonData).GetValue("WeightsFromColorNameUI") != null) ? jsonData.WeightsFromColorNameUI : null);
            WeightsFromColorNameUI.Parent = this;
            WeightsFromColorName = WeightsFromColorNameUI.DefaultValue;
            Items.Add(WeightsFromColorNameUI);

            WeightsFromColorComponentUI = new PelretorWeightsFromColorComponentEx((jsonData != null && ((JObject)jsonData).GetValue("WeightsFromColorComponentUI") != null) ? jsonData.WeightsFromColorComponentUI : null);
            WeightsFromColorComponentUI.Parent = this;
            WeightsFromColorComponent = WeightsFromColorComponentUI.DefaultValue;
            Items.Add(WeightsFromColorComponentUI);

            WeightsFromColorMultiplierUI = new PelretorWeightsFromColorMultiplierEx((jsonData != null && ((JObject)jsonData).GetValue("WeightsFromColorMultiplierUI") != null) ? jsonData.WeightsFromColorMultiplierUI : null);
            WeightsFromColorMultiplierUI.Parent = this;
            WeightsFromColorMultiplier = WeightsFromColorMultiplierUI.DefaultValue;
            Items.Add(WeightsFromColorMultiplierUI);

            WeightsFromColorModeUI = new PelretorWeightsFromColorModeEx((jsonData != null && ((JObject)jsonData).GetValue("WeightsFromColorModeUI") != null) ? jsonData.WeightsFromColorModeUI : null);
            WeightsFromColorModeUI.Parent = this;
            WeightsFromColorMode = WeightsFromColorModeUI.DefaultValue;
            Items.Add(WeightsFromColorModeUI);

            // Runs after all seven items are built, parented and added, with the same jsonData,
            // which may be null.
            LoadJson(jsonData);
        }
    }
}
