/*
 * Nested partial classes that each expose one bone setting of the enclosing settings object as a
 * row in an IMGUI tree view. The Value properties keep no data of their own: they read and write
 * fields on Parent, and the setters raise a property-changed notification. CreateUI adds or
 * removes the row under a parent tree item, placing new rows right after the bone-reducer switch
 * row, and ShowUI draws the control and writes the result back. SaveJson stores only the Visible
 * flag, which the constructor taking jsonData reads back.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

using Pelretor;
using Pelretor.Unity.EditorPlugin;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorBoneReductionTargetStopConditionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only visibility is persisted; the setting's value lives on Parent and is not written
            /// here.
            /// </summary>
            public JObject SaveJson()
            {
                // Declaring the JObject as dynamic lets Visible be assigned as a JSON property
                // through Newtonsoft's dynamic support, giving an object like {"Visible": true}.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;

                return (JObject)jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden row is taken out of the tree unless the caller asked for invisible rows
                // too, so hiding takes effect when the tree is rebuilt.
                if ((!createInvisibleTreeViewItems) && (!this.Visible))
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }


                // AddChild creates the children list when it is null and appends this row, so the
                // Contains check below then finds it and skips a second insert.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    // New rows go directly after the bone-reducer switch row: if that row sits at
                    // index 2, this one is inserted at index 3. When the switch row is not a
                    // child, IndexOf gives -1 and the row is appended at the end.
                    int i = treeViewParentItem.children.IndexOf(Parent.UseBoneReducerUI);

                    if ((treeViewParentItem.children.Count < i) || (i == -1))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(i + 1, this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(this.Name);
                System.Enum value = Parent.BoneReductionTargetStopCondition;
                // The popup starts from Parent's current stop condition, and the selection is cast
                // back to EStopCondition and assigned on every draw.
                value = EditorGUI.EnumPopup(rect, new GUIContent(label, this.HelpText), value);
                this.Value = (EStopCondition)value;
            }
        }

        public partial class PelretorRemoveUnusedBonesEx : PelretorSettingsProperty
        {
            public PelretorBoneSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes Parent.RemoveUnusedBones directly, so copies made by DeepCopy act
            /// on the same parent field.
            /// </summary>
            public bool Value
            {
                get { return Parent.RemoveUnusedBones; }
                set
                {
                    Parent.RemoveUnusedBones = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public override bool Visible
            {
                // When the switch row exists, visibility follows Parent.UseBoneReducer; otherwise
                // it falls back to the base flag. The setter ignores the assigned value and only
                // raises the notification, so the Visible assignments in the constructors store
                // nothing.
                get { return (Parent.UseBoneReducerUI != null) ? Parent.UseBoneReducer : base.visible; }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorRemoveUnusedBonesEx() : base("RemoveUnusedBones")
            {
                this.Type = "bool";
                this.HelpText = "Decides whether unused bones should be removed.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                this.Visible = true;
            }

            //These are required to parse the data from the json saved by SaveJson
            public PelretorRemoveUnusedBonesEx(System.Object jsonData) : base("RemoveUnusedBones")
            {
                this.Type = "bool";
                this.HelpText = "Decides whether unused bones should be removed.";
                this.TypeOverride = "";
                this.DefaultValue = false;

                // Null data or a missing Visible key both leave the row visible.
                if (jsonData != null && ((dynamic)jsonData).GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(((dynamic)jsonData).Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                // Writes through Value, so the default false goes to Parent and raises the change
                // notification.
                this.Value = DefaultValue;
            }

            public PelretorRemoveUnusedBonesEx DeepCopy()
            {
                // MemberwiseClone is shallow: the copy shares the same Parent and TreeView
                // references.
                return (PelretorRemoveUnusedBonesEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;

                return (JObject)jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Same placement rules as the stop-condition row: removed when hidden, otherwise
                // inserted after the switch row or appended.
                if ((!createInvisibleTreeViewItems) && (!this.Visible))
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    int i = treeViewParentItem.children.IndexOf(Parent.UseBoneReducerUI);

                    if ((treeViewParentItem.children.Count < i) || (i == -1))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(i + 1, this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(this.Name);
                bool value = Parent.RemoveUnusedBones;
                value = EditorGUI.Toggle(rect, new GUIContent(label, this.HelpText), value);
                // The toggle result is assigned on every ShowUI call, so the Value setter raises
                // its notification on each draw even when nothing changed.
                this.Value = value;
            }
        }

        public partial class PelretorLockBoneSelectionSetNameEx : PelretorSettingsProperty
        {
            public PelretorBoneSettings Parent { get; set; }

            /// <summary>
            /// Like the other rows, this is a pass-through to Parent.LockBoneSelectionSetName with
            /// a change notification.
            /// </summary>
            public string Value
            {
                get { return Parent.LockBoneSelectionSetName; }
                set
                {
                    Parent.LockBoneSelectionSetName = value;
                    OnPropertyChanged("Value");
                }
            }

            /// <summary>
            /// Declared with new, so it hides the base member: code typed as this class sets this
            /// property, not the base one.
            /// </summary>
            public new string DefaultValue { get; set; }
            
            public PelretorLockBoneSelectionSetNameEx() : base("LockBoneSelectionSetName")
            {
                this.Type = "string";
                this.HelpText = "The name of the selection set that contains all of the bones that will be locked, and cannot be removed in the BoneLOD process. If a bone is locked, all its ancestors will be locked also. If both name and id are set for the locked selection set, the name will be used.";
                this.TypeOverride = "SelectionSet";
                this.DefaultValue = "";
                this.Visible = true;
            }
        }
    }
}
