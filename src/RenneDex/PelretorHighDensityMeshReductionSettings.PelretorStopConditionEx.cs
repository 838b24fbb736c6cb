/*
 * Saves the entry's visibility as JSON, keeps the entry in or out of a settings tree to match that
 * visibility, and draws it as an enum drop-down. ShowUI reads the stop condition from Parent and
 * stores the choice in Value.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings
    {
        public partial class PelretorStopConditionEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                // Only visibility is saved, not the chosen stop condition.
                dynamic json = new JObject();
                json.Visible = Visible;
                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden entries are removed only when invisible items are not wanted, so a
                // rebuild can drop an entry that was shown before.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null &&
                    treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                // If the null branch above already added the entry, this check finds it, so the
                // entry is never added twice.
                if (!treeViewParentItem.children.Contains(this))
                    treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {
                var displayName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from Parent.StopCondition rather than Value.
                var value = (Enum)Parent.StopCondition;
                value = EditorGUI.EnumPopup(rect, new GUIContent(displayName, this.HelpText), value);
                this.Value = (EStopCondition)value;
            }
        }
    }
}
