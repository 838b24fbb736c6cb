/*
 * Builds the repair settings group by creating nine option controls in a fixed sequence, then
 * handing the whole JSON object to LoadJson. For each option, the matching sub-object, or null
 * when there is none, goes to the control's constructor. The control is then parented to this
 * group and its DefaultValue is copied into the typed property. Only after that is the control
 * appended to Items, so Items ends up in the same order as the code. jsonData must be null or
 * castable to JObject.
 */
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.Experimental.SceneManagement;
using UnityEditorInternal;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        /// <summary>
        /// The group is registered under the fixed name "RepairSettings" through the base
        /// constructor.
        /// </summary>
        public PelretorRepairSettings(dynamic jsonData) : base("RepairSettings")
        {
            Visible = true;

            // The null check comes first, so a null jsonData never reaches the JObject cast.
            // JObject.GetValue returns null for an absent key, so a missing
            // "UseTJunctionRemoverUI" entry also passes null to the control.
            UseTJunctionRemoverUI = new PelretorUseTJunctionRemoverEx(jsonData != null && ((JObject)jsonData).GetValue("UseTJunctionRemoverUI") != null ? jsonData.UseTJunctionRemoverUI : null);
            UseTJunctionRemoverUI.Parent = this;
            // The property takes the control's default here, before LoadJson runs at the end of
            // the constructor.
            UseTJunctionRemover = UseTJunctionRemoverUI.DefaultValue;

            Items.Add(UseTJunctionRemoverUI);

            TJuncDistUI = new PelretorTJuncDistEx(jsonData != null && ((JObject)jsonData).GetValue("TJuncDistUI") != null ? jsonData.TJuncDistUI : null);
            TJuncDistUI.Parent = this;
            TJuncDist = TJuncDistUI.DefaultValue;

            Items.Add(TJuncDistUI);

            UseWeldingUI = new PelretorUseWeldingEx(jsonData != null && ((JObject)jsonData).GetValue("UseWeldingUI") != null ? jsonData.UseWeldingUI : null);
            UseWeldingUI.Parent = this;
            UseWelding = UseWeldingUI.DefaultValue;

            Items.Add(UseWeldingUI);


            // Each weld-scope option follows the same lookup, parent, default and add sequence as
            // the options above.
            WeldOnlyBorderVerticesUI = new PelretorWeldOnlyBorderVerticesEx(jsonData != null && ((JObject)jsonData).GetValue("WeldOnlyBorderVerticesUI") != null ? jsonData.WeldOnlyBorderVerticesUI : null);
            WeldOnlyBorderVerticesUI.Parent = this;
            WeldOnlyBorderVertices = WeldOnlyBorderVerticesUI.DefaultValue;

            Items.Add(WeldOnlyBorderVerticesUI);


            WeldOnlyWithinMaterialUI = new PelretorWeldOnlyWithinMaterialEx(jsonData != null && ((JObject)jsonData).GetValue("WeldOnlyWithinMaterialUI") != null ? jsonData.WeldOnlyWithinMaterialUI : null);
            WeldOnlyWithinMaterialUI.Parent = this;
            WeldOnlyWithinMaterial = WeldOnlyWithinMaterialUI.DefaultValue;

            Items.Add(WeldOnlyWithinMaterialUI);


            WeldOnlyWithinSceneNodeUI = new PelretorWeldOnlyWithinSceneNodeEx(jsonData != null && ((JObject)jsonData).GetValue("WeldOnlyWithinSceneNodeUI") != null ? jsonData.WeldOnlyWithinSceneNodeUI : null);
            WeldOnlyWithinSceneNodeUI.Parent = this;
            WeldOnlyWithinSceneNode = WeldOnlyWithinSceneNodeUI.DefaultValue;

            Items.Add(WeldOnlyWithinSceneNodeUI);

            WeldOnlyBetweenSceneNodesUI = new PelretorWeldOnlyBetweenSceneNodesEx(jsonData != null && ((JObject)jsonData).GetValue("WeldOnlyBetweenSceneNodesUI") != null ? jsonData.WeldOnlyBetweenSceneNodesUI : null);
            WeldOnlyBetweenSceneNodesUI.Parent = this;
            WeldOnlyBetweenSceneNodes = WeldOnlyBetweenSceneNodesUI.DefaultValue;

            Items.Add(WeldOnlyBetweenSceneNodesUI);

            WeldDistUI = new PelretorWeldDistEx(jsonData != null && ((JObject)jsonData).GetValue("WeldDistUI") != null ? jsonData.WeldDistUI : null);
            WeldDistUI.Parent = this;
            WeldDist = WeldDistUI.DefaultValue;

            Items.Add(WeldDistUI);

            ProgressivePassesUI = new PelretorProgressivePassesEx(jsonData != null && ((JObject)jsonData).GetValue("ProgressivePassesUI") != null ? jsonData.ProgressivePassesUI : null);
            ProgressivePassesUI.Parent = this;
            ProgressivePasses = ProgressivePassesUI.DefaultValue;

            Items.Add(ProgressivePassesUI);

            // This runs last, after every control exists and is in Items, and receives the same
            // possibly-null jsonData.
            LoadJson(jsonData);
        }
    }
}
