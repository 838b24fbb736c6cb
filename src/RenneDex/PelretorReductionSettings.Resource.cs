/*
 * Defines two reduction settings nested in the partial PelretorReductionSettings class. The
 * merge-geometries setting takes its Visible flag from JSON in its constructor, writes only that
 * flag back in SaveJson, and in CreateUI adds itself to or removes itself from a tree view parent
 * item before ShowUI draws a toggle for it. The degenerate-texture-coordinate setting stores no
 * value of its own: Value reads and writes the parent's AllowDegenerateTexCoords field. Both read
 * through Parent, so it must be set before Value or ShowUI is used.
 */
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    //
    // Reduction settings for resources
    //
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorMergeGeometriesEx : PelretorSettingsProperty
        {
            //
            // Create an instance from json. Note that json values overrides any defualts and constructor values!
            //
            public PelretorMergeGeometriesEx(dynamic jsonData) : base("MergeGeometries")
            {
                Type = "bool";                
                this.HelpText = "The processor will merge all the geometries in the scene into a single geometry if MergeGeometries is enabled.";
                this.TypeOverride = "";
                
                // Reset copies this into Value, so resetting turns merging off.
                this.DefaultValue = false;

                // Visible is only read from JSON when the key exists: {"Visible": false} hides the
                // item, while {} or a null jsonData leaves it visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null) {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else { 
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// Create a deep copy of the MergeGeometriesEx node
            /// </summary>
            public PelretorMergeGeometriesEx DeepCopy()
            {
                // MemberwiseClone copies the fields one level down, so the copy shares referenced
                // objects such as TreeView with the original.
                return (PelretorMergeGeometriesEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Create a JSON object from this item
            /// </summary>
            public JObject SaveJson()
            {
                dynamic n = new JObject();

                // Only the visibility flag is serialized here, not the setting's value.
                n.Visible = Visible;

                return n;
            }

            #region ImGUI

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Use this method to create your UI for pelretor the settings type in Editor layout style
            /// </summary>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Should we skip invisible items
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Removing a hidden item that is already attached keeps the tree in step when
                    // Visible turns false after an earlier build.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild adds the item, so the Contains check below
                    // finds it and does not add it a second time.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if(!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }

            }

            /// <summary>
            /// Override this method to create you UI for pelretor the settings type
            /// </summary>
            /// <param name="rect"></param>
            public override void ShowUI(Rect rect)
            {
                var displayName = ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's MergeGeometries rather than from Value, and
                // every redraw writes the result back to Value.
                var v = Parent.MergeGeometries;
                v = EditorGUI.Toggle(rect, new GUIContent(displayName, HelpText), v);
                Value = v;
            }

            #endregion
        }

        public partial class PelretorAllowDegenerateTexCoordsEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent { get; set; }

            public bool Value
            {
                get => Parent.AllowDegenerateTexCoords;
                set
                {
                    Parent.AllowDegenerateTexCoords = value;
                    // The notification fires after the parent is updated, and on every set, even
                    // when the value is unchanged.
                    OnPropertyChanged(nameof(Value));
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorAllowDegenerateTexCoordsEx() : base("AllowDegenerateTexCoords")
            {
                Type = "bool";
                HelpText = "The AllowDegenerateTexCoords flag. If true, texture coordinates are allowed to become degenerate (triangles can have 0 area in texture space). This may sometimes look better, but if tangent space normals are used, tangent spaces may become degenerate.";
                TypeOverride = "";

                // The default is true, unlike the merge setting's default of false.
                DefaultValue = true;

                Visible = true;
            }
        }
    }
}
