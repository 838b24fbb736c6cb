/*
 * Holds one setting for the visibility render mode that also serves as a tree view row. The
 * constructor sets the enum default and reads only the "Visible" flag from JSON. CreateUI adds the
 * entry to or removes it from a parent tree item, ShowUI draws a drop-down and stores the pick in
 * Value, and SaveJson writes only the Visible flag.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System.Collections.Generic;
using System.Linq.Expressions;
using System;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorComputeVisibilityModeEx : PelretorSettingsProperty
        {
            public PelretorComputeVisibilityModeEx(dynamic jsonData) : base("ComputeVisibilityMode")
            {
                Type = "enum";
                HelpText = "Specifies the renderer type when computing visibility.";
                TypeOverride = "";

                DefaultValue = Pelretor.EComputeVisibilityMode.DirectX;
                // Visible falls back to true when the JSON is null or has no "Visible" key; Value
                // itself is not set here.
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
                Value = DefaultValue;
            }

            public PelretorComputeVisibilityModeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same TreeView reference.
                return (PelretorComputeVisibilityModeEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;

                return jsonData;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden entries are pulled from the parent unless invisible items are requested,
                // so calling again after Visible changes keeps the tree in step.
                if (!createInvisibleTreeViewItems && Visible == false)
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

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                // This check stops repeated calls from adding the item twice, including right
                // after the null branch above has added it.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var niceName = ObjectNames.NicifyVariableName(this.Name);
                // The popup starts from the parent's ComputeVisibilityMode rather than this
                // entry's Value, and each draw writes the selection back to Value.
                Enum currentOption = Parent.ComputeVisibilityMode;
                currentOption = EditorGUI.EnumPopup(rect, new GUIContent(niceName, HelpText), currentOption);
                Value = (Pelretor.EComputeVisibilityMode)currentOption;
            }
        }
    }
}
