/*
 * Two nested property classes describe vertex weight options of PelretorVertexWeightSettings for
 * display and persistence. The bool option reads only its visibility from JSON, writes it back,
 * and adds itself to or removes itself from a tree view parent item depending on that visibility.
 * Its ShowUI draws a toggle seeded from the parent's current flag. The int option keeps no value
 * of its own and forwards reads and writes to the parent's WeightsFromColorLevel, raising a change
 * notification on each set. Parent must be assigned before ShowUI or Value is used, since both
 * dereference it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        public partial class PelretorUseVertexWeightsInTexcoordGeneratorEx : PelretorSettingsProperty
        {
            public PelretorUseVertexWeightsInTexcoordGeneratorEx(object jsonData)
                : base("UseVertexWeightsInTexcoordGenerator")
            {
                Type = "bool";
                HelpText = "If set, and generating new texcoords using either the parameterizeror the chart aggregator, the relative sizes of the output charts will be scaled using the weights in the 'VertexWeights' vertex field.";
                TypeOverride = "";
                DefaultValue = false;
                dynamic val = jsonData;
                // Visibility comes from the JSON "Visible" key when present, while null data or a
                // missing key leaves the option visible.
                if (val != null && val.GetValue("Visible") != null)
                {
                    Visible = (bool)Convert.ToBoolean(val.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            public override void Reset()
            {
                // Reset sets this wrapper's Value back to DefaultValue, which is false.
                Value = DefaultValue;

            }

            public PelretorUseVertexWeightsInTexcoordGeneratorEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so the copy shares the same Parent and
                // TreeView references as the original.
                return (PelretorUseVertexWeightsInTexcoordGeneratorEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is serialized here, and Value is not written to the JSON.
                dynamic val = new JObject();
                val.Visible = Visible;
                return (JObject)val;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden options are skipped unless invisible items are requested, and an item
                // already under the parent is detached so the tree no longer shows it.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                    {
                        return;
                    }

                    treeViewParentItem.children.Remove(this);
                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this item and returns without adding it a second time.
                    treeViewParentItem.AddChild(this);
                }

                if (treeViewParentItem.children.Contains(this))
                {
                    return;
                }

                treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {
                var lbl = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent's flag rather than from this wrapper, and the
                // edited result is stored in this wrapper's Value.
                var val = Parent.UseVertexWeightsInTexcoordGenerator;
                val = EditorGUI.Toggle(rect, new GUIContent(lbl, HelpText), val);
                Value = val;
            }
        }

        public partial class PelretorWeightsFromColorLevelEx : PelretorSettingsProperty
        {
            public PelretorVertexWeightSettings Parent { get; set; }

            public int Value
            {
                get
                {
                    // Value is read through Parent on every access, so Parent must be set before
                    // any get or set.
                    return this.Parent.WeightsFromColorLevel;
                }
                set
                {
                    this.Parent.WeightsFromColorLevel = value;
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }

            public int MinValue { get; set; }

            public int MaxValue { get; set; }

            public int DefaultMinValue { get; set; }

            public int DefaultMaxValue { get; set; }

            public int TicksFrequencyValue { get; set; }

            public PelretorWeightsFromColorLevelEx()
                : base("WeightsFromColorLevel")
            {
                Type = "rid";
                HelpText = "If the index of an existing vertex color field in the input geometry is set here, the existing VertexWeights field will be overwritten by a set created by converting the selected color field according to the other WeightsFromColor settings in this settings object. If both this and the corresponding ColorName is set, the processors will prioritize the name.";
                TypeOverride = "";
                // The default and the minimum are both -1, and the editor range runs up to 10 in
                // steps of 1.
                DefaultValue = -1;
                MinValue = -1;
                MaxValue = 10;
                DefaultMinValue = -1;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }
}
