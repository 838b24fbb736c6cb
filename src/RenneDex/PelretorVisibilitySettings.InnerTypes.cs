/*
 * Keeps two visibility options of a settings object as nested property types whose values live on
 * the owning settings instance. The weights-power slider can reset, copy itself, write its
 * visibility and slider bounds to JSON, attach itself to or detach itself from an IMGUI tree, and
 * draw a slider whose result it stores back. The texcoord switch reads and writes its boolean on
 * the parent and raises a change notification on each write. It can be built with defaults or from
 * JSON that supplies only a Visible flag.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorVisibilityWeightsPowerEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // The default is restored through the Value setter, so any side effects of that
                // setter also run.
                Value = DefaultValue;
            }

            public PelretorVisibilitySettings.PelretorVisibilityWeightsPowerEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so reference fields such as Parent and
                // TreeView still point to the same objects as in the original.
                return (PelretorVisibilitySettings.PelretorVisibilityWeightsPowerEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through a dynamic JObject, each member assignment adds a JSON key with that
                // name. Only Visible, the slider bounds and the tick frequency are written here.
                dynamic x = new JObject();

                x.Visible = Visible;
                x.MinValue = (float)MinValue;
                x.MaxValue = (float)MaxValue;
                x.TicksFrequencyValue = (float)TicksFrequencyValue;

                JObject a = (JObject)x; 

                return a;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The property is itself the tree item. If Visible is false and hidden items are not
            /// wanted, it is detached from the parent when present; otherwise it is attached only
            /// once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                else
                {
                    // AddChild creates the children list on first use. The Contains check below
                    // then finds the item, so it is not added a second time.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                        return;
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from the parent's current VisibilityWeightsPower. Its result,
                // clamped by the slider to MinValue..MaxValue, is stored back through Value on
                // each call.
                float num = this.Parent.VisibilityWeightsPower;
               
                num = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), num, this.MinValue, MaxValue);
                this.Value = num;
            }
        }

        public partial class PelretorUseVisibilityWeightsInTexcoordGeneratorEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    // No copy of the value is held here, so Parent must be set before Value is
                    // read or written.
                    return Parent.UseVisibilityWeightsInTexcoordGenerator;
                }
                set
                {
                    Parent.UseVisibilityWeightsInTexcoordGenerator = value;
                    // The notification is raised on every set, even when the value is unchanged.
                    base.OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseVisibilityWeightsInTexcoordGeneratorEx() : base("UseVisibilityWeightsInTexcoordGenerator")
            {
                Type = "bool";
                HelpText = "If set to true, visibility weights will be used when generating new texture coordinates.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
            public PelretorUseVisibilityWeightsInTexcoordGeneratorEx(dynamic jsonData) : base("UseVisibilityWeightsInTexcoordGenerator")
            {
                Type = "bool";
                HelpText = "If set to true, visibility weights will be used when generating new texture coordinates.";
                TypeOverride = "";
                DefaultValue = false;

                // Only Visible is read from the JSON. Null data or a missing key falls back to
                // visible, and Parent and the value itself are left untouched.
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
                // Going through the setter sets the parent's flag to false and raises a change
                // notification.
                Value = DefaultValue;
            }

            public PelretorVisibilitySettings.PelretorUseVisibilityWeightsInTexcoordGeneratorEx DeepCopy()
            {
                // The copy shares the same Parent, so setting its Value also changes the value
                // seen by the original.
                return (PelretorVisibilitySettings.PelretorUseVisibilityWeightsInTexcoordGeneratorEx)base.MemberwiseClone();
            }
        }
    }
}
