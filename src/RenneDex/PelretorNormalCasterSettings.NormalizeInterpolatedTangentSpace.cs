/*
 * Defines one boolean setting, nested in the normal caster settings, that decides whether
 * interpolated normal and tangent data are normalized before encoding. The constructor reads just
 * the visibility flag from optional JSON, and SaveJson writes just that flag back, so the
 * setting's value isn't stored by this class. CreateUI attaches the item to a parent tree item or
 * detaches it, depending on visibility, and ShowUI draws a toggle that is seeded from the parent's
 * current value and writes the result into Value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

using System;
using System.Collections.Generic;

using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        // Normalize interpolated tangent space
        public partial class PelretorNormalizeInterpolatedTangentSpaceEx : PelretorSettingsProperty
        {
            public PelretorNormalizeInterpolatedTangentSpaceEx(dynamic jsonData) :
                base("NormalizeInterpolatedTangentSpace")
            {
                Type = "bool";
                HelpText = "If set, the normal caster normalizes the normal and tangent data used for encoding after " +
                    "interpolation. This needs to match the behavior of the renderer to not produce rendering artifacts.";
                TypeOverride = "";

                DefaultValue = false;
                // Visibility falls back to true when there is no JSON or it has no Visible entry;
                // for example, {"Visible": false} hides the row.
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

            public PelretorNormalizeInterpolatedTangentSpaceEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the TreeView reference with the
                // original.
                return (PelretorNormalizeInterpolatedTangentSpaceEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();

                jsonData.Visible = Visible;

                return jsonData;
            }

            #region tree view

            // Begin: TreeView
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is removed from its parent so that rebuilding the tree leaves no
                // stale row; TreeView was already recorded above.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null &&
                        treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                // AddChild creates the children list when it is null, so the Contains check below
                // then finds this item and doesn't add it twice.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);

                // The toggle starts from the parent's property rather than from Value, and each
                // draw stores the user's choice into Value.
                var value = Parent.NormalizeInterpolatedTangentSpace;
                value = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), value);
                Value = value;
            }
            #endregion // tree view
        }
    }
}
