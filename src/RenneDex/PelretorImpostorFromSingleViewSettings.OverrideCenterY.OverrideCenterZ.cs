/*
 * Binds single coordinates of a parent settings object's override centre to editor rows: the Y
 * entry handles resetting, copying, JSON output, tree placement and slider drawing, and the Z
 * entry holds the bounds, defaults and visibility rule. Values are not stored in the entries but
 * read and written through Parent, so the parent's fields stay the single source. CreateUI must
 * run before ShowUI so the entry sits in the tree, directly after the parent's
 * UseOverrideCenterAndRadiusUI toggle when that toggle is among the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEditor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorOverrideCenterYEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Assigns through Value rather than a field, so the default lands wherever Value
            /// stores its data.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares Parent, TreeView and any other
            /// reference members with the original.
            /// </summary>
            public PelretorOverrideCenterYEx DeepCopy()
            {
                return (PelretorOverrideCenterYEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only the visibility flag and slider settings are written; the coordinate itself
            /// lives in the parent and is not part of this object.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonRepresentation = new Newtonsoft.Json.Linq.JObject();
                jsonRepresentation.Visible = Visible;
                jsonRepresentation.MinValue = MinValue;
                jsonRepresentation.MaxValue = MaxValue;
                jsonRepresentation.TicksFrequencyValue = TicksFrequencyValue;
                return jsonRepresentation;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            /// <summary>
            /// Places this entry in the parent's child list, or removes it when it is hidden and
            /// hidden rows are not wanted.
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView,
                                 UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem,
                                 bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Removing here lets a later call re-add the row once it becomes visible again.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null &&
                        treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the child list, so the entry is already contained and the
                // insertion below is skipped.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // When the toggle is missing the index is -1 and the entry is appended at the
                    // end instead.
                    int indexOfControlledByFoliageSettings = treeViewParentItem.children.IndexOf(Parent.UseOverrideCenterAndRadiusUI);
                    if (treeViewParentItem.children.Count < indexOfControlledByFoliageSettings || indexOfControlledByFoliageSettings == -1)
                    {
                        treeViewParentItem.AddChild(this);
                        return;
                    }

                    // Example: children [A, Toggle, B] give index 1, so the entry goes in at 2,
                    // producing [A, Toggle, Y, B].
                    treeViewParentItem.children.Insert(indexOfControlledByFoliageSettings + 1, (this));
                }
            }

            /// <summary>
            /// NicifyVariableName turns a name like OverrideCenterZ into "Override Center Z" for
            /// the label.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string formattedName = ObjectNames.NicifyVariableName(Name);
                float newValue = Parent.OverrideCenterY;
                newValue = EditorGUI.Slider(rect, new GUIContent(formattedName, HelpText), newValue, MinValue, MaxValue);
                // Value is written on every draw, whether or not the slider moved.
                Value = newValue;
            }
        }

        public partial class PelretorOverrideCenterZEx : PelretorSettingsProperty
        {
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes go straight to the parent's OverrideCenterZ, and each write raises
            /// a change notification.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.OverrideCenterZ;
                }
                set
                {
                    Parent.OverrideCenterZ = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            /// <summary>
            /// While the parent's toggle UI exists, visibility follows the parent's
            /// UseOverrideCenterAndRadius flag; otherwise the stored field is used.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.UseOverrideCenterAndRadiusUI != null)
                    {
                        return Parent.UseOverrideCenterAndRadius;
                    }

                    return visible;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorOverrideCenterZEx() : base("OverrideCenterZ")
            {                
                Type = "real";
                HelpText = "The Z component of the OverrideCenter vector. If UseOverrideCenterAndRadius is enabled, the OverrideCenter value will determine the center for the impostor.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                // The bounds sit near the float limits, so the slider does not constrain the
                // coordinate in practice.
                MinValue = -3.402823E+38f;
                MaxValue = 3.402823E+38f;
                DefaultMinValue = -3.402823E+38f;
                DefaultMaxValue = 3.402823E+38f;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }
    }
} // End of namespace
