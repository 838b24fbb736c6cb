/*
 * Extends two nested setting properties of the visibility settings. The sphere-fidelity property
 * places itself in an IMGUI tree view right after the camera-mode item, draws an integer slider
 * bounded by MinValue and MaxValue, and can write its display limits to JSON. The
 * camera-selection-set-name property keeps no value of its own: it reads and writes the name on
 * the parent settings object. Once the camera-mode UI exists, its visibility follows the parent's
 * camera mode. Both properties can be reset to their defaults and shallow-copied.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorSphereFidelityEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorVisibilitySettings.PelretorSphereFidelityEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView
                // point to the same objects in the copy and the original.
                return (PelretorVisibilitySettings.PelretorSphereFidelityEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Declaring the object as dynamic lets each property-style assignment create a
                // JSON key of that name. Only visibility and slider limits are written, not the
                // current value.
                dynamic jsonGeometry = new JObject();
                jsonGeometry.Visible = Visible;
                jsonGeometry.MinValue = MinValue;
                jsonGeometry.MaxValue = MaxValue;
                jsonGeometry.TicksFrequencyValue = TicksFrequencyValue;
                return jsonGeometry;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // When hidden items are not wanted and this one is hidden, the item is removed
                // from the parent's children so a rebuild leaves it out, and nothing is added.
                if (!createInvisibleTreeViewItems && (Visible == false))
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                //Add a representation of this model UI to the treeview hierarchy
                if (treeViewParentItem.children == null)
                {
                    // AddChild creates the children list and adds this item, so the Contains check
                    // below finds it and skips a second insertion.
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    // This places the item directly after the camera-mode item. For example,
                    // children [A, CameraMode, B] give index 1, so the item goes in at index 2:
                    // [A, CameraMode, this, B]. If the camera-mode item is absent, IndexOf returns
                    // -1 and the item is appended.
                    int insertionIndex = treeViewParentItem.children.IndexOf(Parent.VisibilityCameraModeUI);
                    if (treeViewParentItem.children.Count < insertionIndex || insertionIndex == -1)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(insertionIndex + 1, this);
                    }
                }
            }



            public override void ShowUI(Rect rect)
            {
                string labelContent = ObjectNames.NicifyVariableName(Name);
                int currentsphereFidelity = Parent.SphereFidelity;
                // The slider starts from the parent's stored fidelity and clamps input to the
                // MinValue to MaxValue range.
                int newsphereFidelity = EditorGUI.IntSlider(rect, new GUIContent(labelContent, HelpText), currentsphereFidelity, MinValue, MaxValue);

                // This runs on every IMGUI pass, so Value is assigned even when the slider did not
                // move.
                Value = newsphereFidelity;
            }

        }


        public partial class PelretorCameraSelectionSetNameEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }


            /// <summary>
            /// The name is stored on the parent, so every copy that shares that parent sees the
            /// same value.
            /// </summary>
            public string Value
            {
                get
                {
                    return Parent.CameraSelectionSetName;
                }
                set
                {
                    bool hasChanged = Parent.CameraSelectionSetName != value;
                    Parent.CameraSelectionSetName = value;

                    OnPropertyChanged("Value");
                }
            }

            public string DefaultValue { get; set; }
            public override bool Visible
            {
                get
                {
                    // Until the camera-mode UI exists, the stored visible flag decides. After
                    // that, the field shows only when the camera mode is Manual.
                    if (Parent.VisibilityCameraModeUI != null)
                    {
                        return Parent.VisibilityCameraMode == EVisibilityCameraMode.Manual;
                    }
                    else
                    {
                        return visible; //we don't have the UI yet to drive this
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorCameraSelectionSetNameEx() : base("CameraSelectionSetName")
            {
                Type = "string";
                HelpText = "The name of the selection set containing all the scene cameras and scene meshes used when computing visibility. If scene meshes are added, all their vertices will be used as omni-directional cameras. If set to null, all cameras in the scene will be used. If both selection set name and ID are set, the name will be used.";
                TypeOverride = "SelectionSet";
                DefaultValue = "";
                Visible = true;
            }
            public PelretorCameraSelectionSetNameEx(dynamic jsonData) : base("CameraSelectionSetName")
            {
                Type = "string";
                HelpText = "The name of the selection set containing all the scene cameras and scene meshes used when computing visibility. If scene meshes are added, all their vertices will be used as omni-directional cameras. If set to null, all cameras in the scene will be used. If both selection set name and ID are set, the name will be used.";
                TypeOverride = "SelectionSet";
                DefaultValue = "";

                // JObject.GetValue returns null for a missing key, so JSON without "Visible" falls
                // back to showing the field.
                if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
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
                // The empty default is written through to the parent's CameraSelectionSetName, and
                // a "Value" change notification is raised.
                Value = DefaultValue;
            }
            public PelretorVisibilitySettings.PelretorCameraSelectionSetNameEx DeepCopy()
            {
                return (PelretorVisibilitySettings.PelretorCameraSelectionSetNameEx)this.MemberwiseClone();
            }
        }
    }
}
