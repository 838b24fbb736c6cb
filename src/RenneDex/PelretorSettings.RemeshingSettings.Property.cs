/*
 * Exposes two boolean remeshing options as editor tree rows that read and write fields on the
 * owning PelretorRemeshingSettings. CreateUI attaches each row to, or detaches it from, a parent
 * tree item according to its visibility. ShowUI then draws the row as a checkbox and writes the
 * result back through Value. Only visibility is persisted: SaveJson writes a Visible flag, and the
 * JSON constructor reads it back. The option values live on Parent, so Parent must be set before
 * ShowUI, Value or Reset is used.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorForceSoftEdgesWithinTextureChartsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Stores only the visibility flag, for example {"Visible": true}. The option's own
            /// value is not written here.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

         
            /// <summary>
            /// Keeps the tree in step with Visible. A hidden row is removed from the parent unless
            /// createInvisibleTreeViewItems asks for every row, and a shown row is added once.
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
                else
                {
                    // Handles a parent with no child list first. AddChild then creates the list,
                    // so the Contains check below finds this item and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
         
            public override void ShowUI(Rect rect)
            {
                String labelName = ObjectNames.NicifyVariableName(Name);
                // Reads the current value straight from Parent, so the checkbox reflects the
                // settings object even if it changed elsewhere.
                Boolean oldBool = Parent.ForceSoftEdgesWithinTextureCharts;
                Boolean newBool = EditorGUI.Toggle(rect, new GUIContent(labelName, HelpText), oldBool);
                {
                    // The toggle result is assigned on every call, whether or not the user
                    // clicked.
                    Value = newBool;
                }
            }
        }


        public class PelretorKeepUnprocessedSceneMeshesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The owning settings object holds the real KeepUnprocessedSceneMeshes field; this row
            /// keeps no value of its own.
            /// </summary>
            public PelretorRemeshingSettings Parent { get; set; }
            
            public Boolean Value
            {
                get { return Parent.KeepUnprocessedSceneMeshes; }
                // Writes through to Parent, then raises a change notification named "Value" for
                // every assignment, including ones that leave the value unchanged.
                set
                {
                    Parent.KeepUnprocessedSceneMeshes = value;
                    OnPropertyChanged("Value");
                }
            }

            public Boolean DefaultValue { get; set; }

            public PelretorKeepUnprocessedSceneMeshesEx()
              : base("KeepUnprocessedSceneMeshes")
            {
                Type = "bool";
                HelpText = "If false, the processor will remove all geometry and scene nodes which was not selected for processing from the scene. If true, only the geometry in the ProcessSelectionSet will be replaced or updated. If old nodes are kept and a new geometry is added to the scene, it will always be the last child of the scene root. If generating a mappingimage to cast materials, new materialIds will also be appended to the end of the old material table instead of replacing the old ones.";
                TypeOverride = ""; 
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Rebuilds a row from saved JSON. Only Visible is read, and a null object or a missing
            /// Visible key leaves the row visible.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx(dynamic jsonData)
              : base("KeepUnprocessedSceneMeshes")
            {
                Type = "bool";
                HelpText = "If false, the processor will remove all geometry and scene nodes which was not selected for processing from the scene. If true, only the geometry in the ProcessSelectionSet will be replaced or updated. If old nodes are kept and a new geometry is added to the scene, it will always be the last child of the scene root. If generating a mappingimage to cast materials, new materialIds will also be appended to the end of the old material table instead of replacing the old ones.";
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

            public override void Reset()
            {
                // Goes through the Value setter, so Parent's field becomes false and the change
                // notification fires.
                Value = DefaultValue;
            }

            public PelretorKeepUnprocessedSceneMeshesEx DeepCopy()
            {
                // This is a shallow copy: the clone shares Parent and TreeView with the original,
                // so setting Value on either changes the same settings object.
                return (PelretorKeepUnprocessedSceneMeshesEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

         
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
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
         
            public override void ShowUI(Rect rect)
            {
                // Spaces out the name for the label, so "KeepUnprocessedSceneMeshes" becomes "Keep
                // Unprocessed Scene Meshes". The help text serves as the tooltip.
                String labelName = ObjectNames.NicifyVariableName(Name);
                Boolean oldBool = Parent.KeepUnprocessedSceneMeshes;
                Boolean newBool = EditorGUI.Toggle(rect, new GUIContent(labelName, HelpText), oldBool);
                {
                    // Because this runs on each call, the setter's notification is raised every
                    // time the row is drawn.
                    Value = newBool;
                }
            }
        }
    }
}
