/*
 * Defines the gutter space property: it resets to its default, clones itself, saves its visibility
 * and slider range as JSON, attaches to or detaches from a tree view parent, and draws an integer
 * slider whose result lands in Value.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {
        #region Settings Properties

        public partial class PelretorGutterSpaceEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorGutterSpaceEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so reference members such as
                // TreeView stay shared with the original.
                return (PelretorGutterSpaceEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility and range are written; Value itself is not part of the JSON.
                dynamic jsonConfig = new JObject();
                jsonConfig.Visible = Visible;
                jsonConfig.MinValue = MinValue;
                jsonConfig.MaxValue = MaxValue;
                jsonConfig.TicksFrequencyValue = TicksFrequencyValue;
                return jsonConfig;
            }

            #region TreeView - TreeViewItem

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden items leave the tree unless the caller asks for invisible ones too.
                if (!createInvisibleTreeViewItems)
                {
                    if (!Visible)
                    {
                        if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                        return;
                    }
                }

                // AddChild fills an empty children list, so the later Contains check then finds
                // this item and no duplicate is added.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }


            }

            #endregion

            public override void ShowUI(Rect rect)
            {
                string nicifiedName = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's GutterSpace, not from Value, and clamps to
                // MinValue through MaxValue.
                var integerValue = Parent.GutterSpace;
                integerValue = EditorGUI.IntSlider(rect, new GUIContent(nicifiedName, HelpText), integerValue, MinValue, MaxValue);
                Value = integerValue;
            }
        }

        #endregion
    }
}
