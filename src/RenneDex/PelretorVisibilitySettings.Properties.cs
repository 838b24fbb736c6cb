/*
 * Setting rows of PelretorVisibilitySettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorVisibilityCameraModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be assigned before Value, Reset or ShowUI, which all go through it to the
            /// group.
            /// </summary>
            public PelretorVisibilitySettings Parent { get; set; }

            /// <summary>
            /// No copy of the mode is kept here; the group's VisibilityCameraMode is the one stored
            /// value.
            /// </summary>
            public Pelretor.EVisibilityCameraMode Value
            {
                get { return Parent.VisibilityCameraMode; }
                set
                {
                    Parent.VisibilityCameraMode = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Read only by Reset; this row neither saves nor loads it.
            /// </summary>
            public Pelretor.EVisibilityCameraMode DefaultValue { get; set; }

            public PelretorVisibilityCameraModeEx() : base("VisibilityCameraMode")
            {
                Type = "enum";
                HelpText = "How the cameras for the visibility computation are placed.";
                TypeOverride = "";
                DefaultValue = Pelretor.EVisibilityCameraMode.Hemisphere;
                Visible = true;
            }

            /// <summary>
            /// With null data or no "Visible" key the row keeps the visibility the plain
            /// constructor set, which is true.
            /// </summary>
            public PelretorVisibilityCameraModeEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes Hemisphere into the group through Value, raising PropertyChanged; Visible is
            /// left as it is.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy: the clone shares Parent, so writing its Value changes the original
            /// group.
            /// </summary>
            public PelretorVisibilityCameraModeEx DeepCopy() { return (PelretorVisibilityCameraModeEx)MemberwiseClone(); }
            /// <summary>
            /// Saves visibility only, the counterpart of the JSON constructor.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Adds the row to the parent once when it is visible or invisible rows are wanted, and
            /// removes it otherwise; Contains checks keep repeated calls from adding duplicates or
            /// failing.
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
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // EnumPopup returns a System.Enum, so the result is cast back; as it returns the
                // current value when nothing is picked, Value is written on every draw.
                Value = (Pelretor.EVisibilityCameraMode)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.VisibilityCameraMode);
            }
        }

        public partial class PelretorOccluderSelectionSetNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Same contract as the other rows: it must be set before any value access.
            /// </summary>
            public PelretorVisibilitySettings Parent { get; set; }

            public string Value
            {
                get { return Parent.OccluderSelectionSetName; }
                set
                {
                    Parent.OccluderSelectionSetName = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Reset copies this into the group; the JSON constructor leaves it alone.
            /// </summary>
            public string DefaultValue { get; set; }

            public PelretorOccluderSelectionSetNameEx() : base("OccluderSelectionSetName")
            {
                Type = "string";
                HelpText = "The name of the selection set that holds the occluders.";
                TypeOverride = "";
                DefaultValue = "";
                Visible = true;
            }

            /// <summary>
            /// Null data or a missing key keeps the row visible.
            /// </summary>
            public PelretorOccluderSelectionSetNameEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes the default name into the group and raises PropertyChanged.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone points at the same group as the original.
            /// </summary>
            public PelretorOccluderSelectionSetNameEx DeepCopy() { return (PelretorOccluderSelectionSetNameEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Same add-once, remove-when-hidden handling as the other rows.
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
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // TextField returns the unchanged text when not edited, so the group's name is
                // assigned each time the row is drawn.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OccluderSelectionSetName);
            }
        }
    }
}
