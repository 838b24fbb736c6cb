/*
 * Defines two entries of the aggregation settings that appear as rows in an IMGUI tree view. The
 * culling precision entry places itself directly after the culling toggle row. It draws a slider
 * bounded by its minimum and maximum, and saves its display limits to JSON. The UV tile entry
 * keeps no value of its own: it reads and writes a flag on the parent settings object and passes
 * its visibility to the tile size entry. It reloads the tree view when the flag actually changes
 * and a tree is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    /// <summary>
    /// The settings class for Pelretor Aggregation
    /// </summary>
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        /// <summary>
        /// Pelretor Separated Geometry Culling Precision Setting
        /// </summary>
        public partial class PelretorGeometryCullingPrecisionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Assigns through Value rather than a field, so a reset takes the same path as an edit
            /// made with the slider.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorGeometryCullingPrecisionEx DeepCopy()
            {
                return (PelretorGeometryCullingPrecisionEx)MemberwiseClone();
            }
            /// <summary>
            /// Stores only the visibility, the slider limits and the tick frequency; the current
            /// value itself is not written here.
            /// </summary>
            public JObject SaveJson()
            {
                // A dynamic JObject lets each property be added by member assignment, and the cast
                // back hands callers a typed object.
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return (JObject)jsonObject;
            }
            private TreeView m_TreeView;
            public TreeView TreeView
            {
                get => m_TreeView;
                set => m_TreeView = value;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {

                // The tree is kept even when the row ends up hidden, so later changes can still
                // reach it.
                m_TreeView = treeView;

                // When hidden rows are not wanted, a row left from an earlier build is removed and
                // nothing is added.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null)
                    {
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }
                    return;
                }

                // AddChild creates the children list when it is null, so the Contains check below
                // never meets a null list.
                if (treeViewParentItem.children == null) { treeViewParentItem.AddChild(this); }
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // The row goes right after the culling toggle row: with the toggle at index 2
                    // it is inserted at index 3, and if the toggle is absent (-1) it is appended
                    // at the end.
                    var paramIndex = treeViewParentItem.children.IndexOf(Parent.EnableGeometryCullingUI);
                    if (treeViewParentItem.children.Count < paramIndex || paramIndex == -1)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(paramIndex + 1, this);
                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                // NicifyVariableName turns the property name into a spaced, capitalized label for
                // the slider.
                string nicifiedName = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored precision. Its clamped result is
                // written back through Value on every draw.
                float value = Parent.GeometryCullingPrecision;
                value = EditorGUI.Slider(rect, new GUIContent(nicifiedName, HelpText), value,
                        MinValue, MaxValue);
                Value = value;
            }

        }

        /// <summary>
        /// Pelretor Separated Subdivide Geometry Based on UV tiles Setting
        /// </summary>
        public partial class PelretorSubdivideGeometryBasedOnUVTilesEx : PelretorSettingsProperty
        {
            private PelretorAggregationSettings m_Parent;

            public PelretorAggregationSettings Parent { get => m_Parent; set => m_Parent = value; }

            /// <summary>
            /// There is no backing field: the flag lives on the parent settings object, so Parent
            /// must be set before this property is read or written.
            /// </summary>
            public bool Value
            {
                get 
                {
                    return Parent.SubdivideGeometryBasedOnUVTiles;
                }
                set 
                {
                    // The old value is compared first so the tree reload runs only on a real
                    // change, while the change notification is raised on every assignment.
                    var valueChanged = Parent.SubdivideGeometryBasedOnUVTiles != value;
                    Parent.SubdivideGeometryBasedOnUVTiles = value;
                    // The tile size row takes this entry's own visibility, not the flag's value.
                    Parent.SubdivisionTileSizeUI.Visible = Visible;
                    OnPropertyChanged(nameof(Value));
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }

            private bool m_DefaultValue;
            public bool DefaultValue { get => m_DefaultValue; set => m_DefaultValue = value; }

            public PelretorSubdivideGeometryBasedOnUVTilesEx() : base("SubdivideGeometryBasedOnUVTiles")
            {
                Type = "bool";
                HelpText = "Subdivides the geometry based on the tiling texture coords. The cutting frequency 'SubdivisionTileSize' is a positive integer multiplier (i.e. the mesh will be cut each time its U or V texcoords crosses the SubdivisionTileSize). The output UVs will be in the range [(0,0),(SubdivisionTileSize,SubdivisionTileSize)].";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorSubdivideGeometryBasedOnUVTilesEx(dynamic jsonData) : base("SubdivideGeometryBasedOnUVTiles")
            {
                Type = "bool";
                HelpText = "Subdivides the geometry based on the tiling texture coords. The cutting frequency 'SubdivisionTileSize' is a positive integer multiplier (i.e. the mesh will be cut each time its U or V texcoords crosses the SubdivisionTileSize). The output UVs will be in the range [(0,0),(SubdivisionTileSize,SubdivisionTileSize)].";
                TypeOverride = "";
                DefaultValue = false;
                // Visible is read from the JSON only when the object and its Visible key both
                // exist; otherwise the entry is shown.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }
            public override void Reset()
            {
                // With DefaultValue false, resetting a set flag clears it and, through the setter,
                // reloads the tree view.
                Value = DefaultValue;
            }
            public PelretorSubdivideGeometryBasedOnUVTilesEx DeepCopy()
            {
                return (PelretorSubdivideGeometryBasedOnUVTilesEx)MemberwiseClone();
            }
        }
    }
}
