/*
 * Holds the bone-reduction options of one settings group and shows them as rows of a Unity IMGUI
 * tree view, with the group object itself acting as a tree item. CreateUI first has each option
 * object attach itself under the group, then attaches or detaches the group under its own parent.
 * An option object keeps no value of its own: its Value reads and writes a field on Parent, raises
 * a change notification and reloads the tree when the value really changes, so dependent rows can
 * appear or vanish. The JSON form of the reducer toggle holds only its Visible flag, not its
 * value.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        /// <summary>
        /// Returns each option to its DefaultValue through its Value setter, so change
        /// notifications fire and, once CreateUI has stored a TreeView, a changed value reloads the
        /// tree. UseBoneReducerUI goes first, and its setter rewrites the Visible flags of six
        /// dependent rows before those rows reset.
        /// </summary>
        public override void Reset()
        {
            UseBoneReducerUI.Reset();
            BoneReductionTargetBoneRatioEnabledUI.Reset();
            BoneReductionTargetBoneRatioUI.Reset();
            BoneReductionTargetBoneCountEnabledUI.Reset();
            BoneReductionTargetBoneCountUI.Reset();
            BoneReductionTargetMaxDeviationEnabledUI.Reset();
            BoneReductionTargetMaxDeviationUI.Reset();
            BoneReductionTargetOnScreenSizeEnabledUI.Reset();
            BoneReductionTargetOnScreenSizeUI.Reset();
            BoneReductionTargetStopConditionUI.Reset();
            RemoveUnusedBonesUI.Reset();
            LockBoneSelectionSetNameUI.Reset();
            RemoveBoneSelectionSetNameUI.Reset();
            LimitBonesPerVertexUI.Reset();
            MaxBonePerVertexUI.Reset();
        }

        /// <summary>
        /// Pushes the lock state to the group and to every option. Options that override
        /// IsEditEnabled, such as the bone-ratio toggle, may ignore it and only raise a
        /// notification.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            UseBoneReducerUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetBoneRatioEnabledUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetBoneRatioUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetBoneCountEnabledUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetBoneCountUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetMaxDeviationEnabledUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetMaxDeviationUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetOnScreenSizeEnabledUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetOnScreenSizeUI.IsEditEnabled = isEditEnabled;
            BoneReductionTargetStopConditionUI.IsEditEnabled = isEditEnabled;
            RemoveUnusedBonesUI.IsEditEnabled = isEditEnabled;
            LockBoneSelectionSetNameUI.IsEditEnabled = isEditEnabled;
            RemoveBoneSelectionSetNameUI.IsEditEnabled = isEditEnabled;
            LimitBonesPerVertexUI.IsEditEnabled = isEditEnabled;
            MaxBonePerVertexUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Option rows are attached under this group before the group joins its own parent, so the
        /// subtree is complete when it enters the tree. Each option receives this group as its
        /// parent item.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            UseBoneReducerUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetBoneRatioEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetBoneRatioUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetBoneCountEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetBoneCountUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetMaxDeviationEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetMaxDeviationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetOnScreenSizeEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetOnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            BoneReductionTargetStopConditionUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemoveUnusedBonesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            LockBoneSelectionSetNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemoveBoneSelectionSetNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            LimitBonesPerVertexUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaxBonePerVertexUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            // The group is shown only if it has children and is visible, unless invisible items
            // are requested. Otherwise it is detached, so a rebuild leaves no stale group row.
            if(hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // AddChild creates the children list when it is missing. This branch therefore
                // keeps the Contains call below from running on a null list, and it also adds the
                // first child. Contains then finds that child and does not add it again.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }                
            }
        }

        #region PelretorUseBoneReducerEx
        /// <summary>
        /// Tree row for the UseBoneReducer flag. Parent must be set before Value, Reset or ShowUI
        /// is used, because each of them dereferences it.
        /// </summary>
        public partial class PelretorUseBoneReducerEx : PelretorSettingsProperty
        {
            public PelretorBoneSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return Parent.UseBoneReducer;
                }
                set
                {
                    // The old value is compared before the write so the tree reloads only on a
                    // real change. ShowUI assigns Value on every draw, and a Reload on each draw
                    // would rebuild the tree every frame.
                    var valueChanged = Parent.UseBoneReducer != value;
                    Parent.UseBoneReducer = value;
                    // The six dependent rows take this row's own Visible flag, not the new value.
                    // The enabled toggles, the selection-set names and the bones-per-vertex rows
                    // keep their flags.
                    Parent.BoneReductionTargetBoneRatioUI.Visible = Visible;
                    Parent.BoneReductionTargetBoneCountUI.Visible = Visible;
                    Parent.BoneReductionTargetMaxDeviationUI.Visible = Visible;
                    Parent.BoneReductionTargetOnScreenSizeUI.Visible = Visible;
                    Parent.BoneReductionTargetStopConditionUI.Visible = Visible;
                    Parent.RemoveUnusedBonesUI.Visible = Visible;

                    // The notification is raised on every assignment, whether or not the value
                    // changed.
                    OnPropertyChanged("Value");
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseBoneReducerEx() : base("UseBoneReducer")
            {
                this.Type = "bool";
                this.HelpText = @"Enables or disables the bone reduction processing that actually removes bones. Even with this flag off, the bones per vertex can still be limited.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                this.Visible = true;
            }
            /// <summary>
            /// Restores the Visible flag written by SaveJson. If jsonData is null or has no Visible
            /// key, the row defaults to visible; for example, {"Visible": false} yields a hidden
            /// row.
            /// </summary>
            public PelretorUseBoneReducerEx(dynamic jsonData) : base("UseBoneReducer")
            {
                this.Type = "bool";
                this.HelpText = @"Enables or disables the bone reduction processing that actually removes bones. Even with this flag off, the bones per vertex can still be limited.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }
            /// <summary>
            /// MemberwiseClone copies fields shallowly. The copy shares Parent and TreeView with
            /// this object, so writes through its Value reach the same parent settings.
            /// </summary>
            public PelretorUseBoneReducerEx DeepCopy()
            {
                return (PelretorUseBoneReducerEx)this.MemberwiseClone();
            }
            /// <summary>
            /// Only Visible is saved, because the option's value lives on Parent.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = Visible;
                return json as JObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Kept so the Value setter can reload the tree after a change.
                TreeView = treeView;
                // A hidden row is detached unless invisible items are requested. Clearing Visible
                // and rebuilding therefore removes the row from the tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // The same null guard as the group uses: AddChild creates the list, and the
                    // Contains check that follows prevents a duplicate entry.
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
                // NicifyVariableName turns the name into a label, so UseBoneReducer becomes Use
                // Bone Reducer. HelpText becomes the tooltip.
                var labelWithoutSpace = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                var value = Parent.UseBoneReducer;
                value = EditorGUI.Toggle(rect, new GUIContent(labelWithoutSpace, HelpText), value);
                // Value is assigned back on every draw. The setter's change check keeps an
                // unchanged draw from reloading the tree.
                Value = value;
            }
        }
        #endregion
        #region PelretorBoneReductionTargetBoneRatioEnabledEx
        public partial class PelretorBoneReductionTargetBoneRatioEnabledEx : PelretorSettingsProperty
        {
            public PelretorBoneSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return Parent.BoneReductionTargetBoneRatioEnabled;
                }
                set
                {
                    var valueChanged = Parent.BoneReductionTargetBoneRatioEnabled != value;
                    Parent.BoneReductionTargetBoneRatioEnabled = value;
                    // With this class's Visible override reading false, this sets the ratio row's
                    // Visible to false whenever the toggle is assigned.
                    Parent.BoneReductionTargetBoneRatioUI.Visible = Visible;

                    OnPropertyChanged("Value");
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }
            /// <summary>
            /// The getter reads false. The setter discards the value and only raises a
            /// notification, so the constructor's assignment of true stores nothing.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    return false;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// The getter also reads false, so SetEditMode cannot unlock this toggle; its
            /// assignment only raises a notification.
            /// </summary>
            public override bool IsEditEnabled
            {
                get
                {
                    return false;
                }
                set
                {
                    OnPropertyChanged("IsEditEnabled");
                }
            }
            /// <summary>
            /// While Parent has a UseBoneReducerUI object, this follows the UseBoneReducer value;
            /// otherwise it falls back to the stored visible field. The setter stores nothing.
            /// </summary>
            public bool DependencyVisible
            {
                get
                {
                    if (Parent.UseBoneReducerUI != null)
                    {
                        return Parent.UseBoneReducer;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("DependencyVisible");
                }
            }

            /// <summary>
            /// DefaultValue is true, so Reset turns the bone-ratio target on.
            /// </summary>
            public PelretorBoneReductionTargetBoneRatioEnabledEx() : base("BoneReductionTargetBoneRatioEnabled")
            {
                this.Type = "bool";
                this.HelpText = @"Enable bone ratio as a reduction target. The reducer will stop when the set bone-ratio has been reached.";
                this.TypeOverride = "";
                this.DefaultValue = true;
                this.Visible = true;
            }
        }
        #endregion
    }
}
