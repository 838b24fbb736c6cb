/*
 * Two nested setting properties let a user pick selection-set names that lock bones or force their
 * removal during bone LOD. The lock property reads its visibility from JSON data and writes it
 * back with SaveJson. It adds itself to a parent tree item or removes itself from it, depending on
 * visibility. It also draws a popup of selection-set names from PelretorUtils, with "Not used"
 * first, and stores the choice on its parent. The remove property keeps no value of its own; it
 * forwards Value to its parent and raises a change event on each write.
 */
using System;
using System.Collections.Generic;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorLockBoneSelectionSetNameEx : PelretorSettingsProperty
        {
            public PelretorLockBoneSelectionSetNameEx(dynamic jsonData) : base("LockBoneSelectionSetName")
            {
                Type = "string";
                HelpText = "The name of the selection set that contains all of the bones that will be locked, and cannot be removed in the BoneLOD process. If a bone is locked, all its ancestors will be locked also. If both name and id are set for the locked selection set, the name will be used.";
                TypeOverride = "SelectionSet";
                DefaultValue = "";

                // Visibility comes from JSON only when the data has a "Visible" entry; null data
                // or a missing entry makes the property visible.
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

            public PelretorLockBoneSelectionSetNameEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference fields such as TreeView are shared with
                // the copy.
                return (PelretorLockBoneSelectionSetNameEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is written, matching what the constructor reads back; the
                // selected name isn't part of this JSON.
                dynamic Setting = new JObject();
                Setting.Visible = Visible;
                return Setting;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden property is detached unless invisible items are requested; the Contains
                // check means repeated calls leave the tree as it is.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // With a null children list, AddChild creates the list and adds this item, so
                    // the Contains check below finds it and doesn't add it twice.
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
                string name = ObjectNames.NicifyVariableName(Name);

                string selectionSetNameOne = Parent.LockBoneSelectionSetName;

                int selectionSetIndexOne = 0;
                string[] selectionSetNames = PelretorUtils.GetSelectionSetNamesInSelection();
                List<GUIContent> selectionSetGUIContent = new List<GUIContent>();

                // The "Not used" entry at index 0 shifts every name one slot, so popup index i+1
                // maps to selectionSetNames[i].
                selectionSetGUIContent.Add(new GUIContent("Not used"));

                for (int i = 0; i < selectionSetNames.Length; i++)
                {
                    // A stored name missing from the list leaves the index at 0. For example,
                    // names ["Head","Arms"] with stored "Arms" give index 2.
                    if (selectionSetNameOne == selectionSetNames[i])
                        selectionSetIndexOne = i + 1; // plus 1 to offset for "Not used" at index 0.

                    selectionSetGUIContent.Add(new GUIContent(selectionSetNames[i]));
                }

                selectionSetIndexOne = EditorGUI.Popup(rect, new GUIContent(name, HelpText), selectionSetIndexOne, selectionSetGUIContent.ToArray());

                // Choosing index 0, or showing a name that no longer exists, writes an empty
                // string back to the parent.
                Parent.LockBoneSelectionSetName = (selectionSetIndexOne == 0 ? "" : selectionSetGUIContent[selectionSetIndexOne].text);
            }
        }

        public partial class PelretorRemoveBoneSelectionSetNameEx : PelretorSettingsProperty
        {
            public PelretorBoneSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes go straight to the parent's RemoveBoneSelectionSetName, so Parent
            /// must be set before Value is used.
            /// </summary>
            public string Value
            {
                get
                {
                    return Parent.RemoveBoneSelectionSetName;
                }
                set
                {
                    Parent.RemoveBoneSelectionSetName = value;

                    // Fire this event to inform Editor for update.
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            /// <summary>
            /// Always visible after construction; the JSON constructor then reads Visible.
            /// </summary>
            public PelretorRemoveBoneSelectionSetNameEx() : base("RemoveBoneSelectionSetName")
            {
                Type = "string";
                HelpText = "The name of the selection set that contains all of the bones that will be forced to be removed in the BoneLOD process, UNLESS they are locked. If a bone is set to be removed, all its descendants will be removed also. If both name and id are set for the remove selection set, the name will be used.";
                TypeOverride = "SelectionSet";
                DefaultValue = "";
                Visible = true;

            }
        }
    }
}
