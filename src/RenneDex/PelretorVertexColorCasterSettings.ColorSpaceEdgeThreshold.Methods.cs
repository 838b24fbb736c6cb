/*
 * Holds a float colour-space edge threshold for the vertex colour caster settings, along with its
 * default, slider range and tick spacing. Reset copies the default back into the value. SaveJson
 * writes visibility, range and tick spacing, but not the current or default value. CreateUI
 * records the tree view and keeps this entry under a parent item only while it is visible or
 * invisible items are requested. ShowUI then draws the entry as a labelled slider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorColorSpaceEdgeThresholdEx : PelretorSettingsProperty
        {
            // Parent, Value and the bounds are declared in PelretorVertexColorCasterSettings.OutputColorName.ColorSpaceEdgeThreshold.cs.

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorColorSpaceEdgeThresholdEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references as the original, while the float fields are copied.
                return (PelretorColorSpaceEdgeThresholdEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Declared as dynamic so that each member assignment below adds a JSON property
                // with that name through the runtime binder.
                dynamic json = new JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;
                return (JObject)json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // if visible: have to re-create the item;
                // if not visible: no need to have it if it's already there
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When the parent has no child list yet, AddChild creates one, so the Contains
                    // check that follows finds this entry and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's ColorSpaceEdgeThreshold rather than from
                // Value, and the result is stored in Value, not in the parent.
                float value = Parent.ColorSpaceEdgeThreshold;
                value = EditorGUI.Slider(rect, new GUIContent(label, this.HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
    }
}
