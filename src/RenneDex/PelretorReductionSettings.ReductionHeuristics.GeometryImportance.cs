/*
 * Defines two reduction settings as nested property classes. The heuristics entry takes its
 * visibility from optional JSON and saves only that flag back. It adds itself to or removes itself
 * from a tree view parent depending on that flag, and draws an enum popup that writes the chosen
 * value back. The geometry-importance entry keeps no value of its own: it reads and writes its
 * parent's GeometryImportance, which is limited to the range 0 to 10.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    // Section Reduction
    public partial class PelretorReductionSettings : PelretorSettings
    {

        public partial class PelretorReductionHeuristicsEx : PelretorSettingsProperty
        {
            public PelretorReductionHeuristicsEx(dynamic jsonData) : base("ReductionHeuristics")
            {
                this.Type = "enum";
                this.HelpText = "The flag that decides how precise the reducer will be during the mesh reduction. Fast -> Reducer will be faster, but onscreensize and trianglecount will not match perfectly.  Consistent -> Reducer will be slower, but onscreensize and trianglecount will consistently give matching results.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EReductionHeuristics.Fast;
                // A missing "Visible" key makes GetValue return null, so the entry falls back to
                // visible; a present key is converted to a bool.
                if ( jsonData != null && jsonData.GetValue("Visible") != null )
                {
                    Visible = Convert.ToBoolean( jsonData.Visible );
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                this.Value = DefaultValue;
            }

            public PelretorReductionHeuristicsEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so reference fields such as
                // TreeView point to the same objects in the copy.
                return (PelretorReductionHeuristicsEx)MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {

                // Only the visibility flag is written; the selected enum value is not part of this
                // node.
                dynamic SettingNode = new Newtonsoft.Json.Linq.JObject();
                SettingNode.Visible = Visible;

                return SettingNode;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The tree view is stored even when the item is hidden, so later drawing can refer to
            /// it.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if (createInvisibleTreeViewItems || Visible)
                {
                    // If the parent has no children list yet, the item is added first. The
                    // Contains check below then stops it from being added a second time.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
                else
                {
                    // A hidden item is removed only if it is actually present, so calling this
                    // repeatedly is harmless.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string labelText = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current setting rather than from this
                // property's own field.
                Enum newValue = Parent.ReductionHeuristics;

                newValue = EditorGUI.EnumPopup(rect, new GUIContent(labelText, this.HelpText), newValue);
                // EnumPopup returns a plain Enum, so it is cast back before being stored as Value.
                this.Value = (Pelretor.EReductionHeuristics)newValue;
            }
        }

        public partial class PelretorGeometryImportanceEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Value passes reads and writes straight through to Parent.GeometryImportance, so
            /// Parent must be set before either is used.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.GeometryImportance;
                }
                set
                {
                    Parent.GeometryImportance = value;

                    // Listeners are notified after every assignment, even if the value did not
                    // change.
                    this.OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorGeometryImportanceEx() : base("GeometryImportance")
            {
                this.Type = "real";
                this.HelpText = "The importance value of the position of the vertices and triangles of the Geometry, or the silhouette of the Geometry. The importance is relative to the values of the other mesh features (or disabling an importance entirely by setting it to 0). A higher number means higher importance. Default is 1.0";
                this.TypeOverride = "";
                this.DefaultValue = 1.0f;
                // The slider range runs from 0 to 10 in steps of 1, and the default of 1.0 lies
                // inside it.
                this.MinValue = 0.0f;
                this.MaxValue = 10.0f;
                this.DefaultMinValue = 0.0f;
                this.DefaultMaxValue = 10.0f;
                this.TicksFrequencyValue = 1.0f;
                Visible = true;
            }
        }
    }
}
