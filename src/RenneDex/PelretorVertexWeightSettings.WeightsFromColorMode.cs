/*
 * Holds the weights-from-color mode as a settings property. It adds itself to, or removes itself
 * from, a tree-view parent depending on visibility. It saves only its visibility flag to JSON, and
 * draws an enum popup that reads the parent's current mode and stores the user's choice.
 */
using UnityEngine;
using UnityEditor;
using System.Collections.Generic;
using UnityEditor.IMGUI.Controls;
using Pelretor;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        public partial class PelretorWeightsFromColorModeEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                // Declaring it dynamic lets Visible be set as a JSON property, giving for example
                // {"Visible": true}.
                dynamic jobject = new JObject();
                jobject.Visible = Visible;
                return jobject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view reference is stored before the visibility check, so it is kept
                // even when the item ends up hidden.
                TreeView = treeView;

                // Passing true for createInvisibleTreeViewItems adds the item even when Visible is
                // false.
                bool showItem = createInvisibleTreeViewItems || Visible;
                if (!showItem)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds the item and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    // Repeated CreateUI calls do not add duplicate children because of this check.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // The popup shows Parent.WeightsFromColorMode rather than Value, and the selection
                // is written to Value.
                Value = (EWeightsFromColorMode)EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), Parent.WeightsFromColorMode);
            }
        }
    }
}
