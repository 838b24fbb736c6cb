/*
 * Defines tree-view entries for two billboard cloud settings, each nested in the settings group
 * that owns it. The visibility-weights entry reads its Visible flag from optional JSON and writes
 * it back in SaveJson. Its CreateUI attaches the entry to a parent tree item, or detaches it, and
 * its ShowUI draws a toggle. The up-vector X entry keeps no value of its own: it reads and writes
 * the parent's UpVectorX, so Parent must be set before Value is used.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Resources;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorUseVisibilityWeightsEx : PelretorSettingsProperty
        {

            public PelretorUseVisibilityWeightsEx(dynamic jsonData) : base("UseVisibilityWeights")
            {
                Type = "bool";
                HelpText = "Determines whether to prioritize accurately mapping triangles with higher visibility to billboards.";
                TypeOverride = "";
                // Reset copies this default of true into Value.
                DefaultValue = true;

                // A null jsonData, or one without a Visible key, leaves the entry visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorBillboardCloudSettings.PelretorUseVisibilityWeightsEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares the same Parent and
                // TreeView objects as the original.
                return (PelretorBillboardCloudSettings.PelretorUseVisibilityWeightsEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();

                // Only the Visible flag is written, so Value does not travel through this JSON.
                jsonData.Visible = Visible;

                return jsonData;

            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is kept out of the tree unless invisible items are requested, and
                // it is removed if an earlier call added it.
                if (!createInvisibleTreeViewItems && (!this.Visible)) {
                    if ((treeViewParentItem.children != null) && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else {
                    // With no child list yet, this first add gives the item a list, so the
                    // Contains check below finds the entry and does not add it again.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    // This check means repeated CreateUI calls never add the same entry twice.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);
                bool _value = Parent.UseVisibilityWeights;
                // The toggle starts from the parent's UseVisibilityWeights, and the user's choice
                // is stored in Value.
                _value = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), _value);
                Value = _value;
            }
        }

        public partial class PelretorUpVectorXEx : PelretorSettingsProperty
        {
            public PelretorBillboardCloudSettings Parent { get; set; }

            ///<summary>
            ///[real] The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.
            ///</summary>
            public float Value { get { return Parent.UpVectorX; } set { bool doSetValue = Parent.UpVectorX != value; Parent.UpVectorX = value; OnPropertyChanged("Value"); } }

            public float DefaultValue { get; set; }

            public float MinValue { get; set; }

            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }

            public float DefaultMaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }

            public PelretorUpVectorXEx() : base("UpVectorX")
            {
                Type = "real";
                HelpText = "The UpVector used in the Billboard Cloud Processor. Set this if the input scene has an up vector other than Y+. If FavorVerticalPlanes is enabled, the UpVector determines verticality.";
                TypeOverride = "";
                DefaultValue = 0;
                // The allowed range is -1 to 1, in steps of 0.1, and the default of 0 gives no X
                // component to the up vector.
                MinValue = -1;
                MaxValue = 1;
                DefaultMinValue = -1;
                DefaultMaxValue = 1;
                TicksFrequencyValue = (float)0.1;
                Visible = true;
            }
        }
    }
}
