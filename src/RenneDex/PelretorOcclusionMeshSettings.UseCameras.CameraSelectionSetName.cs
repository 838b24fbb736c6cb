/*
 * Defines two editor settings entries nested in the occlusion-mesh settings: a boolean toggle for
 * using scene cameras and a string naming the camera selection set. The toggle reads its
 * visibility from optional JSON and writes only visibility back out. It attaches itself to or
 * detaches itself from a tree view depending on visibility, and draws a checkbox whose result
 * becomes its value. The selection-set entry's Value reads and writes the owning settings object's
 * field, so Parent must be set before that property is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
        public partial class PelretorUseCamerasEx : PelretorSettingsProperty
        {
            public PelretorUseCamerasEx(dynamic jsonData) : base("UseCameras")
            {
                this.Type = "bool";
                this.HelpText = "If set, cameras from the input scene will be used to define what angles the occlusion mesh can be visible from, and optimize the output mesh accordingly. Otherwise, the occlusion mesh will be assumed to be viewable from all directions.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                // If the JSON is missing or has no "Visible" key, the entry falls back to visible;
                // otherwise the value is converted with Convert.ToBoolean.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = (Convert.ToBoolean(jsonData.Visible));
                }
                else
                {
                    this.Visible = (true);
                }
            }
            public override void Reset()
            {
                // Restores the default set in the constructor, which is false.
                this.Value = DefaultValue;
            }
            public PelretorOcclusionMeshSettings.PelretorUseCamerasEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares reference-typed members
                // such as TreeView with the original.
                return (PelretorOcclusionMeshSettings.PelretorUseCamerasEx) this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                // Only visibility is persisted; the toggle's value is not written here.
                json.Visible = (this.Visible);
                return (JObject)json;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden entry is removed from its parent unless invisible items are explicitly
                // requested; otherwise it is added at most once.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list, so the following Contains
                    // check finds this item and skips a second add.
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
                string name = ObjectNames.NicifyVariableName(this.Name);
                // The checkbox starts from the parent's current UseCameras, and the returned state
                // is assigned to Value every time it is drawn, even when unchanged.
                var value = this.Parent.UseCameras;
                value = EditorGUI.Toggle(rect, new GUIContent(name, this.HelpText), value);
                this.Value = value;
            }
        }

        public partial class PelretorCameraSelectionSetNameEx : PelretorSettingsProperty
        {
            public PelretorOcclusionMeshSettings Parent { get; set; }
            public string Value
            {
                get { return Parent.CameraSelectionSetName; }
                set
                {
                    bool valueChanged = Parent.CameraSelectionSetName != value;
                    Parent.CameraSelectionSetName = value;
                    // The change notification fires on every assignment, including one that sets
                    // the same string.
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue
            {
                get;
                set;
            }
            public PelretorCameraSelectionSetNameEx() : base("CameraSelectionSetName")
            {
                this.Type = "string";
                this.HelpText = "The camera selection set name. This determines the selection set used for the cameras for when UseCameras is on. If set to null, all cameras in the scene will be used. If both selection set name and ID are set, the name will be used.";
                this.TypeOverride = "SelectionSet";
                this.DefaultValue = "";
                this.Visible = (true);
            }
        }
    }
}
