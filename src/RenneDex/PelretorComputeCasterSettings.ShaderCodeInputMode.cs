/*
 * The option instance is itself the tree row. CreateUI keeps the tree reference and inserts this
 * instance under the parent item or removes it from there, depending on visibility. SaveJson
 * stores only that visibility. ShowUI shows the parent settings' current mode and writes the
 * chosen mode into Value.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.SceneManagement;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.Rendering;
using static RenneDex.PelretorComputeCasterSettings;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        #region ComputeCasterSettings Properties

        #region PelretorShaderCodeInputModeEx
        public partial class PelretorShaderCodeInputModeEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                // Only the visibility flag is saved; the selected mode is not part of this JSON.
                dynamic jResult = new JObject();
                jResult.Visible = Visible;//SaveJson sets the jproperty
                return (JObject)jResult;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden options get no row unless invisible items are requested, and a previously
                // added row is removed.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);

                    return;
                }

                // AddChild creates the missing children list, so the check below then finds this
                // item and skips a second add.
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                if (!treeViewParentItem.children.Contains(this))
                    treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {

                var label = ObjectNames.NicifyVariableName(Name);
                // The dropdown starts from the parent's mode rather than Value, boxed as Enum for
                // EnumPopup.
                var curValue = (Enum)Parent.ShaderCodeInputMode;

                curValue = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), curValue);
                Value = (EComputeCasterShaderCodeInputMode)(curValue);
            }
        }
        #endregion PelretorShaderCodeInputModeEx

        #endregion ComputeCasterSettings Properties
    }
}
