/*
 * Members of the aggregation settings that its other parts and the pipeline use and no other file
 * declares: the group's tree-view step, the merge and geometry culling rows, and the parent, value,
 * default and bounds of the culling precision row. Each row keeps its value on the group, a
 * default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        /// <summary>
        /// Calls CreateUI on each row with the group as the row's parent item, so the rows are
        /// children of the group before the group places itself; hasChildren then reflects those
        /// rows. If every row is hidden and createInvisibleTreeViewItems is false, hasChildren is
        /// false and the group is taken out of treeViewParentItem too.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            MergeGeometriesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            EnableGeometryCullingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            GeometryCullingPrecisionUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SubdivideGeometryBasedOnUVTilesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SubdivisionTileSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            KeepUnprocessedSceneMeshesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            // The group is shown only when at least one row was attached and either hidden items
            // are requested or the group itself is Visible.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // The Contains check lets CreateUI run again on a rebuilt tree without adding the
                // group twice.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
            {
                // Reached when the group has no rows or is hidden, so an earlier build's entry is
                // dropped.
                treeViewParentItem.children.Remove(this);
            }
        }

        public partial class PelretorGeometryCullingPrecisionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before Value is read or written; Value goes straight through Parent, so
            /// a null Parent throws.
            /// </summary>
            public PelretorAggregationSettings Parent { get; set; }

            /// <summary>
            /// Keeps no state of its own: it reads and writes GeometryCullingPrecision on the group
            /// and raises a change notice for "Value" on each write.
            /// </summary>
            public float Value
            {
                get { return Parent.GeometryCullingPrecision; }
                set
                {
                    Parent.GeometryCullingPrecision = value;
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
            /// Delegates to the constructor that takes JSON data, passing null.
            /// </summary>
            public PelretorGeometryCullingPrecisionEx() : this(null)
            {
            }
        }

        public partial class PelretorMergeGeometriesEx : PelretorSettingsProperty
        {
            public PelretorAggregationSettings Parent { get; set; }

            /// <summary>
            /// Backed by the group's MergeGeometries field rather than a local one.
            /// </summary>
            public bool Value
            {
                get { return Parent.MergeGeometries; }
                set
                {
                    Parent.MergeGeometries = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorMergeGeometriesEx() : this(null)
            {
            }

            /// <summary>
            /// Visibility comes only from a "Visible" entry: with null data or no such key the row
            /// is visible, and with {"Visible": false} it is hidden. Parent is left unset here.
            /// </summary>
            public PelretorMergeGeometriesEx(dynamic jsonData) : base("MergeGeometries")
            {
                Type = "bool";
                HelpText = "The processor will merge all the geometries in the scene into a single geometry if MergeGeometries is enabled.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Goes through the Value setter, so the group's field changes and the change notice
            /// fires; Parent must be set.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// A shallow copy: the copy shares Parent and TreeView with the original, so writing
            /// its Value changes the same group until Parent is replaced.
            /// </summary>
            public PelretorMergeGeometriesEx DeepCopy()
            {
                return (PelretorMergeGeometriesEx)MemberwiseClone();
            }

            /// <summary>
            /// Only Visible is written; the toggle's value lives on the group and is not part of
            /// this row's JSON, matching the constructor, which reads only Visible.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// A hidden row is removed from the parent item unless hidden items are requested;
            /// otherwise it is added once, guarded by Contains.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// The label is Name made readable, with HelpText as tooltip. The result is written
            /// back on every draw, so the change notice fires on each repaint even when the toggle
            /// did not change.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MergeGeometries);
                Value = value;
            }
        }

        public partial class PelretorEnableGeometryCullingEx : PelretorSettingsProperty
        {
            public PelretorAggregationSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes EnableGeometryCulling on the group; like the other rows it needs
            /// Parent set first.
            /// </summary>
            public bool Value
            {
                get { return Parent.EnableGeometryCulling; }
                set
                {
                    Parent.EnableGeometryCulling = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorEnableGeometryCullingEx() : this(null)
            {
            }

            /// <summary>
            /// Same visibility rule as the merge row: visible unless the JSON data has a "Visible"
            /// key saying otherwise.
            /// </summary>
            public PelretorEnableGeometryCullingEx(dynamic jsonData) : base("EnableGeometryCulling")
            {
                Type = "bool";
                HelpText = "If set, triangles that lie inside the aggregated geometry are found and culled, with the precision set by GeometryCullingPrecision.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Restores false through Value, which updates the group's field.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Shallow copy; Parent still points at the original group.
            /// </summary>
            public PelretorEnableGeometryCullingEx DeepCopy()
            {
                return (PelretorEnableGeometryCullingEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility only; the culling flag itself is not written here.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Row placement follows the same add-once, remove-when-hidden rule as the merge row.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// Draws from the group's current EnableGeometryCulling and assigns the result through
            /// Value on every call.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.EnableGeometryCulling);
                Value = value;
            }
        }
    }
}
