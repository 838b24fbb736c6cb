/*
 * Defines two nested setting properties of the occlusion mesh settings: an integer on-screen error
 * tolerance drawn as a slider, and a boolean that flips the output triangle winding. Either
 * property can reset to its default or make a shallow member copy. The tolerance writes its
 * visibility, limits and tick frequency to a JObject, adds or removes itself under a tree view
 * parent according to visibility, and assigns the slider result to Value. The invert property
 * keeps no value of its own: it reads and writes the parent's InvertOutputMesh.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEditorInterop;
using UnityEditorInterop.ServiceFramework;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
        public partial class PelretorOnScreenErrorToleranceEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOnScreenErrorToleranceEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference members such as TreeView and Parent are
                // shared with the copy.
                return (PelretorOnScreenErrorToleranceEx) MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each assignment below adds a key to the JObject named after the
                // property; Value itself is not written.
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view is stored even when the item ends up removed below.
                TreeView = treeView;

                // Do we want to show invisible tree view items?
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // If the tree view item is not visible and it exists we remove it
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // The property is itself the tree item, so it is removed by reference.
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // that follows finds the item and does not add it a second time.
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
                // For example, a name such as "MaxValue" becomes the label "Max Value".
                var labelTitle = ObjectNames.NicifyVariableName(Name);
                var value = Parent.OnScreenErrorTolerance;
                // IntSlider keeps the result within MinValue and MaxValue and returns the old
                // value if the user does not move the slider.
                value = EditorGUI.IntSlider(rect, new GUIContent(labelTitle, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
            
        }

        public partial class PelretorInvertOutputMeshEx : PelretorSettingsProperty
        {
            public PelretorOcclusionMeshSettings Parent { get; set; }

            public bool Value
            {
                // Parent must be assigned before Value is read or written.
                get => Parent.InvertOutputMesh;
                set
                {
                    Parent.InvertOutputMesh = value;
                    // The notification is raised on every set, even if the value is unchanged.
                    OnPropertyChanged(nameof(Value));
                }
            }

            public bool DefaultValue { get; set; }
            public PelretorInvertOutputMeshEx() : base("InvertOutputMesh")
            {
                Type = "bool";
                HelpText = "Flips the winding of the triangles of the output, making frontfaces backfaces and vice versa. Good for conservative z testing.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorInvertOutputMeshEx(dynamic jsonData) : base("InvertOutputMesh")
            {
                Type = "bool";
                HelpText = "Flips the winding of the triangles of the output, making frontfaces backfaces and vice versa. Good for conservative z testing.";
                TypeOverride = "";
                DefaultValue = false;
                // Only Visible is read from the JSON; with null data or no such key, the property
                // stays visible.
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
                // Going through the setter writes false into the parent and raises the change
                // notification.
                Value = DefaultValue;
            }
            public PelretorInvertOutputMeshEx DeepCopy()
            {
                return (PelretorInvertOutputMeshEx)MemberwiseClone();
            }
        }
    }
}
