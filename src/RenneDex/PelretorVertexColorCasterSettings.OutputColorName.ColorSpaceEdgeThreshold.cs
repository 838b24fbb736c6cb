/*
 * Two nested property classes tie editor controls to fields on the enclosing vertex colour caster
 * settings. The output colour name entry places itself in a tree view and draws a labelled text
 * field, assigning the edited text to its Value. The threshold entry reads and writes the parent's
 * ColorSpaceEdgeThreshold directly, raising a change notification, and holds its default, range
 * and tick step as plain properties.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using System.Linq;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputColorNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Hidden entries are detached from the parent unless invisible items are requested;
            /// otherwise the entry is attached once, so repeated calls leave it in the list a
            /// single time.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // AddChild creates the missing child list, so the Contains check below then finds
                // this entry and skips a second add.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                string niceText = ObjectNames.NicifyVariableName(Name);
                string value = Parent.OutputColorName;
                // The label is the nicified Name with HelpText as its tooltip, and the field is
                // refilled from the parent's current name on each draw.
                value = EditorGUI.TextField(rect, new GUIContent(niceText, HelpText), value);
                // This runs on every draw, whether or not the text was edited.
                Value = value;
            }
        }
        public partial class PelretorColorSpaceEdgeThresholdEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent { get; set; }

            public float Value { 
                get
                {
                    return Parent.ColorSpaceEdgeThreshold;
                }
                set
                {
                    bool changed = Parent.ColorSpaceEdgeThreshold != value;
                    Parent.ColorSpaceEdgeThreshold = value;
                    // The notification is raised on every assignment, including one that leaves
                    // the value equal.
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorColorSpaceEdgeThresholdEx() : base("ColorSpaceEdgeThreshold")
            {
                Type = "real";
                HelpText = "The color space edge threshold, which will define how many hard color borders there will be. Corners more similar than the threshold will be merged. This works similarly to HardEdgeAngle for normals; lower values leads more hard borders between neighboring corner colors, and higher values will give you more shared, smoother, colors. This also impacts data usage when using packed geometry since (more unique colors) == (more vertices). The distance is measured in RGBA space.";
                TypeOverride = "";
                // The default sits at the top of the 0 to 2 range, and a 0.01 tick step gives 200
                // steps across it.
                DefaultValue = (float)2.0;
                MinValue = (float)0.0;
                MaxValue = (float)2.0;
                DefaultMinValue = (float)0.0;
                DefaultMaxValue = (float)2.0;
                TicksFrequencyValue = (float)0.01;
                Visible = true;
            }
        }
    }
}
