/*
 * Copies and serializes a settings group that holds on-screen size, maximum deviation and stop
 * condition values, each paired with an editor control. DeepCopy builds a new instance, empties
 * its Items, then copies each control, points it at the new instance and registers it in Items.
 * SaveJson writes each value as a JSON property and, only when asked, follows it with its
 * control's own JSON.
 */
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using UnityEditor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            PelretorHighDensityMeshReductionSettings newSettings = new PelretorHighDensityMeshReductionSettings();
            // Clearing first means Items holds only the copied controls added below.
            newSettings.Items.Clear();

            // Control Components
            newSettings.OnScreenSizeEnabledUI = OnScreenSizeEnabledUI.DeepCopy();
            // Reassigning Parent makes the copied control refer to the copy rather than to the
            // original settings.
            newSettings.OnScreenSizeEnabledUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.OnScreenSizeEnabledUI);

            newSettings.OnScreenSizeUI = OnScreenSizeUI.DeepCopy();
            newSettings.OnScreenSizeUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.OnScreenSizeUI);

            newSettings.MaxDeviationEnabledUI = MaxDeviationEnabledUI.DeepCopy();
            newSettings.MaxDeviationEnabledUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.MaxDeviationEnabledUI);

            newSettings.MaxDeviationUI = MaxDeviationUI.DeepCopy();
            newSettings.MaxDeviationUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.MaxDeviationUI);

            newSettings.StopConditionUI = StopConditionUI.DeepCopy();
            newSettings.StopConditionUI.Parent = newSettings;
            newSettings.Items.Add(newSettings.StopConditionUI);
            // The copy's Items order is on-screen size enabled, on-screen size, max deviation
            // enabled, max deviation, stop condition.
            return newSettings;
        }

        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Through dynamic, each assignment below adds a property of that name to the JObject.
            dynamic jsonObject = new JObject();
            jsonObject.OnScreenSizeEnabled = OnScreenSizeEnabled;

            if (serializeUIComponents)
                jsonObject.OnScreenSizeEnabledUI = OnScreenSizeEnabledUI.SaveJson();
            jsonObject.OnScreenSize = OnScreenSize;

            if (serializeUIComponents)
                jsonObject.OnScreenSizeUI = OnScreenSizeUI.SaveJson();
            jsonObject.MaxDeviationEnabled = MaxDeviationEnabled;

            if (serializeUIComponents)
                jsonObject.MaxDeviationEnabledUI = MaxDeviationEnabledUI.SaveJson();
            jsonObject.MaxDeviation = MaxDeviation;

            if (serializeUIComponents)
                jsonObject.MaxDeviationUI = MaxDeviationUI.SaveJson();
            // The cast stores the stop condition as its numeric enum value, not its name.
            jsonObject.StopCondition = (int)StopCondition;

            if (serializeUIComponents)
                jsonObject.StopConditionUI = StopConditionUI.SaveJson();
            return jsonObject;
        }
    }
}
