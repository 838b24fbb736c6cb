/*
 * Builds the high-density mesh reduction settings group from optional saved JSON. Each of the five
 * entries receives its own JSON property when present and null otherwise. It is then parented to
 * this group, its default is copied into the matching setting, and it is added to Items in order.
 * LoadJson runs once every entry exists.
 */
using Newtonsoft.Json.Linq;
using PelretorSDK;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {

        public PelretorHighDensityMeshReductionSettings(dynamic jsonData): base("HighDensityMeshReductionSettings")
        {
            Visible = true;

            // The null test runs before the JObject cast, so a null jsonData never reaches
            // GetValue, and a missing key passes null to the entry.
            OnScreenSizeEnabledUI = new PelretorOnScreenSizeEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("OnScreenSizeEnabledUI") != null ? jsonData.OnScreenSizeEnabledUI : null);
            OnScreenSizeEnabledUI.Parent = this;
            OnScreenSizeEnabled = OnScreenSizeEnabledUI.DefaultValue;
            Items.Add(OnScreenSizeEnabledUI);

            OnScreenSizeUI = new PelretorOnScreenSizeEx(jsonData != null && ((JObject)jsonData).GetValue("OnScreenSizeUI") != null ? jsonData.OnScreenSizeUI : null);
            OnScreenSizeUI.Parent = this;
            OnScreenSize = OnScreenSizeUI.DefaultValue;
            Items.Add(OnScreenSizeUI);

            MaxDeviationEnabledUI = new PelretorMaxDeviationEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("MaxDeviationEnabledUI") != null ? jsonData.MaxDeviationEnabledUI : null);
            MaxDeviationEnabledUI.Parent = this;
            MaxDeviationEnabled = MaxDeviationEnabledUI.DefaultValue;
            Items.Add(MaxDeviationEnabledUI);

            MaxDeviationUI = new PelretorMaxDeviationEx(jsonData != null && ((JObject)jsonData).GetValue("MaxDeviationUI") != null ? jsonData.MaxDeviationUI : null);
            MaxDeviationUI.Parent = this;
            MaxDeviation = MaxDeviationUI.DefaultValue;
            Items.Add(MaxDeviationUI);


            // Unlike the two settings above, the stop condition has no on/off entry.
            StopConditionUI = new PelretorStopConditionEx(jsonData != null && ((JObject)jsonData).GetValue("StopConditionUI") != null ? jsonData.StopConditionUI : null);
            StopConditionUI.Parent = this;
            StopCondition = StopConditionUI.DefaultValue;
            Items.Add(StopConditionUI);

            // This runs after the default assignments above, so any value it sets replaces them.
            LoadJson(jsonData);
        }
    }
}
