/*
 * Two property items for ambient occlusion caster settings: an occlusion-strength slider and a
 * simple-occlusion switch. Both keep no value of their own and read and write through the owning
 * settings object (Parent). The multiplier places itself in an IMGUI tree view and draws its
 * slider each time ShowUI runs. Both classes save or restore visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using UnityEditorInternal;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOcclusionMultiplierEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }
            
            /// <summary>
            /// MemberwiseClone copies fields shallowly, so the copy shares reference fields such as
            /// Parent and TreeView with the original.
            /// </summary>
            public PelretorOcclusionMultiplierEx DeepCopy()
            {
                return (PelretorOcclusionMultiplierEx)MemberwiseClone();
            }
            
            /// <summary>
            /// Saves visibility and the slider limits but not the current value, which lives on
            /// Parent. Assigning members on the dynamic JObject creates a JSON property with each
            /// name.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jo = new JObject();
                jo.Visible = Visible;
                jo.MinValue = MinValue;
                jo.MaxValue = MaxValue;
                jo.TicksFrequencyValue = TicksFrequencyValue;
                return jo;
            }
            
            public TreeView TreeView { get; set; }
            
            /// <summary>
            /// Remembers the tree, then attaches this item under the parent item at most once. When
            /// hidden items are not wanted and this one is hidden, it detaches itself instead and
            /// returns. If children starts null, the first AddChild adds it, the Contains check
            /// then finds it, and no duplicate is added.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if (createInvisibleTreeViewItems == false)
                {
                    if (!Visible)
                    {
                        if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                        return;
                    }
                }
                
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (treeViewParentItem.children.Contains(this) == false)
                    treeViewParentItem.AddChild(this);
            }

            /// <summary>
            /// Reads the live value from Parent and lets the user edit it within
            /// MinValue..MaxValue. It writes the result back through Value on every call, even when
            /// unchanged.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);
                float val = Parent.OcclusionMultiplier;
                val = EditorGUI.Slider(rect,new GUIContent(label, HelpText), val, MinValue, MaxValue);
                Value = val;
            }
        }
        public partial class PelretorUseSimpleOcclusionModeEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before this property is read or written. The setter raises
            /// OnPropertyChanged on every assignment, including one that leaves the flag unchanged.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.UseSimpleOcclusionMode;
                }
                set
                {
                    bool changed = (Parent.UseSimpleOcclusionMode != value);
                    Parent.UseSimpleOcclusionMode = value;
                    OnPropertyChanged(nameof(Value));
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseSimpleOcclusionModeEx() : base("UseSimpleOcclusionMode")
            {
                Type = "bool";
                HelpText = "If set, occlusion will not scale with distance, each ray will only be either fully occluded or not at all. Speeds up processing time.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
            
            /// <summary>
            /// Restores only visibility from saved data. When the data is null or has no Visible
            /// key, the item stays visible.
            /// </summary>
            public PelretorUseSimpleOcclusionModeEx(dynamic jsonData) : base("UseSimpleOcclusionMode")
            {
                Type = "bool";
                HelpText = "If set, occlusion will not scale with distance, each ray will only be either fully occluded or not at all. Speeds up processing time.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorUseSimpleOcclusionModeEx DeepCopy()
            {
                return (PelretorUseSimpleOcclusionModeEx)MemberwiseClone();
            }
        }
    }
}
