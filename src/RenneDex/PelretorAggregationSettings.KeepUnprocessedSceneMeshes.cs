/*
 * Nested settings entry that saves only its visibility to JSON, adds itself to or removes itself
 * from a parent tree item depending on that visibility, and draws a checkbox whose value is read
 * from the parent settings and stored in this entry's Value.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        #region AggregationSettings

        public partial class PelretorKeepUnprocessedSceneMeshesEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                // Declared dynamic so assigning Visible creates a "Visible" property on the
                // JObject; the checkbox value is not saved.
                dynamic result = new JObject();
                result.Visible = Visible;
                return result;
            }

            #region TreeViewItem specific

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is dropped from the parent unless the caller asks for invisible
                // items too.
                if (createInvisibleTreeViewItems == false && Visible == false)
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
                        // AddChild creates the missing list, so the check below then finds this
                        // item and adds nothing more.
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
                var nicifiedName = ObjectNames.NicifyVariableName(this.Name);

                var value = this.Parent.KeepUnprocessedSceneMeshes;
                // The checkbox starts from the parent's field, and the user's new state is kept
                // only in Value.
                value = EditorGUI.Toggle(rect, new GUIContent(nicifiedName, this.HelpText), value);

                this.Value = value;
            }
            #endregion
        }
        #endregion
    }
}
