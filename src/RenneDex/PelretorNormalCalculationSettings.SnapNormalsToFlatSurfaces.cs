/*
 * Defines a checkbox setting for snapping normals to flat surfaces, which is restored from JSON,
 * drawn with its help text as a tooltip, and attached to or detached from a tree view. The
 * constructor and SaveJson round-trip only the Visible flag. The checked state shown comes from
 * Parent when drawn.
 */
using Pelretor;
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;


namespace RenneDex
{
    /* Auogenerated normal calculation settings UI with variables */
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        public partial class PelretorSnapNormalsToFlatSurfacesEx : PelretorSettingsProperty {
            public PelretorSnapNormalsToFlatSurfacesEx(dynamic jsonData)
            : base("SnapNormalsToFlatSurfaces")
            {
                Type = "bool";
                HelpText = "If set, perfectly flat shaded surfaces will be created, where possible. Normals adjacent to perfectly geometrically flat surfaces will be recalculated to have the same direction as for those of the adjacent flat surface.";
                TypeOverride = "";
                DefaultValue = false;
                // Visible is read from JSON only when that key exists; for example {"Visible":
                // false} hides the setting, while null data or a missing key leaves it visible.
                if ((jsonData != null) && (jsonData.GetValue("Visible") != null)) {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                } else {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorSnapNormalsToFlatSurfacesEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so the copy shares its TreeView and
                // other referenced objects with the original.
                return (PelretorSnapNormalsToFlatSurfacesEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic saveSettings = new JObject();
                // Only visibility is saved, matching what the constructor reads back; the checked
                // value is not written here.
                saveSettings.Visible = Visible;
                return saveSettings;
            }
			
			/* TreeViewItem stuff */
            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden setting is taken out of the parent unless invisible items were
                // requested, so calling this again after Visible changes removes or re-adds the
                // item.
                if (!createInvisibleTreeViewItems && (!Visible)) {
                    if ((treeViewParentItem.children != null) && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                } else {
                    // Contains would fail on a null list, so the first child is added here; the
                    // check below then finds this item and skips a second add.
                    if (treeViewParentItem.children == null) {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this)) {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }


            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from Parent's current value, and the result is stored in
                // Value, not written back to Parent.
                var snapNormalsToFlatSurfaces = Parent.SnapNormalsToFlatSurfaces;
                snapNormalsToFlatSurfaces = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), snapNormalsToFlatSurfaces);
                
                Value = snapNormalsToFlatSurfaces;
            }

        }
         
    }
}
