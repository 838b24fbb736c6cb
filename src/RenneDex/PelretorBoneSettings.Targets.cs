/*
 * The three bone-reduction toggles that the settings group creates, saves and draws but no other
 * file declares: the bone-count and max-deviation reduction targets and the per-vertex bone limit.
 * Each one reads and writes its flag on the parent group, like the bone-ratio toggle beside it; the
 * two target toggles also stay hidden as that one does, their flag being drawn by the value row.
 */
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBoneSettings : PelretorSettings
    {
        public partial class PelretorBoneReductionTargetBoneCountEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The flag is stored on the group, so Parent must be set before Value, Reset or ShowUI
            /// is used.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.BoneReductionTargetBoneCountEnabled; }
                set
                {
                    // The change is noted before writing, so the tree is rebuilt only when the
                    // flag actually flips.
                    var valueChanged = Parent.BoneReductionTargetBoneCountEnabled != value;
                    Parent.BoneReductionTargetBoneCountEnabled = value;
                    // The count row derives its visibility from this row's DependencyVisible, so
                    // this assignment only raises that row's "Visible" change notice; the value
                    // passed in is not kept. The count row must already exist.
                    Parent.BoneReductionTargetBoneCountUI.Visible = Visible;
                    OnPropertyChanged("Value");
                    // TreeView is set only by CreateUI. Before the tree is built, or when Reset
                    // writes an unchanged value, no reload happens.
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }

            // As the bone-ratio toggle: the row itself stays hidden and locked; its flag is drawn
            // by the value row, which is shown while the bone reducer is on.
            public override bool Visible { get { return false; } set { OnPropertyChanged("Visible"); } }
            public override bool IsEditEnabled { get { return false; } set { OnPropertyChanged("IsEditEnabled"); } }
            /// <summary>
            /// This follows the group's UseBoneReducer once the UseBoneReducer row exists, and
            /// falls back to the backing field before then. The count value row reads it to decide
            /// whether it is shown.
            /// </summary>
            public bool DependencyVisible { get { return Parent.UseBoneReducerUI != null ? Parent.UseBoneReducer : visible; } set { OnPropertyChanged("DependencyVisible"); } }

            /// <summary>
            /// The base receives the row's Name. Assigning Visible here only raises a change
            /// notice, because the getter always returns false.
            /// </summary>
            public PelretorBoneReductionTargetBoneCountEnabledEx() : base("BoneReductionTargetBoneCountEnabled")
            {
                Type = "bool";
                HelpText = "Enable bone count as a reduction target. The reducer will stop when the set bone count has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// A "Visible" key goes through the same notice-only setter, so it leaves the row
            /// hidden.
            /// </summary>
            public PelretorBoneReductionTargetBoneCountEnabledEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorBoneReductionTargetBoneCountEnabledEx DeepCopy() { return (PelretorBoneReductionTargetBoneCountEnabledEx)MemberwiseClone(); }
            /// <summary>
            /// Visible is always false for this row, so the saved object always holds false.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Because Visible is false, the row is removed unless invisible rows are wanted; only
            /// then is it placed in the tree.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    // The row is placed after the ratio value row. With no children yet, or with
                    // that row absent, the index is -1 and the row is appended instead.
                    int index = treeViewParentItem.children == null ? -1 : treeViewParentItem.children.IndexOf(Parent.BoneReductionTargetBoneRatioUI);
                    if (index == -1) treeViewParentItem.AddChild(this);
                    else treeViewParentItem.children.Insert(index + 1, this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The toggle is seeded from the group flag, and the result goes through Value so
                // that a change reloads the tree.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.BoneReductionTargetBoneCountEnabled);
            }
        }
        public partial class PelretorBoneReductionTargetMaxDeviationEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The flag is stored on the group through Parent, following the count toggle.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.BoneReductionTargetMaxDeviationEnabled; }
                set
                {
                    // The max deviation tree is reloaded only when this flag actually flips.
                    var valueChanged = Parent.BoneReductionTargetMaxDeviationEnabled != value;
                    Parent.BoneReductionTargetMaxDeviationEnabled = value;
                    // The deviation value row derives its own visibility, so this assignment only
                    // raises its "Visible" change notice. That row must already exist.
                    Parent.BoneReductionTargetMaxDeviationUI.Visible = Visible;
                    OnPropertyChanged("Value");
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }

            // As the bone-ratio toggle: the row itself stays hidden and locked; its flag is drawn
            // by the value row, which is shown while the bone reducer is on.
            public override bool Visible { get { return false; } set { OnPropertyChanged("Visible"); } }
            public override bool IsEditEnabled { get { return false; } set { OnPropertyChanged("IsEditEnabled"); } }
            /// <summary>
            /// This follows UseBoneReducer once the UseBoneReducer row exists. The deviation value
            /// row reads it to decide whether it is shown.
            /// </summary>
            public bool DependencyVisible { get { return Parent.UseBoneReducerUI != null ? Parent.UseBoneReducer : visible; } set { OnPropertyChanged("DependencyVisible"); } }

            /// <summary>
            /// Setting Visible here only raises a notice; the row stays hidden.
            /// </summary>
            public PelretorBoneReductionTargetMaxDeviationEnabledEx() : base("BoneReductionTargetMaxDeviationEnabled")
            {
                Type = "bool";
                HelpText = "Enable max deviation as a reduction target. The reducer will stop when the set max deviation has been reached.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorBoneReductionTargetMaxDeviationEnabledEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorBoneReductionTargetMaxDeviationEnabledEx DeepCopy() { return (PelretorBoneReductionTargetMaxDeviationEnabledEx)MemberwiseClone(); }
            /// <summary>
            /// Visible is always false, so the saved object always holds false.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    // The row is placed after the count value row, or at the end when that row is
                    // not a child.
                    int index = treeViewParentItem.children == null ? -1 : treeViewParentItem.children.IndexOf(Parent.BoneReductionTargetBoneCountUI);
                    if (index == -1) treeViewParentItem.AddChild(this);
                    else treeViewParentItem.children.Insert(index + 1, this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.BoneReductionTargetMaxDeviationEnabled);
            }
        }
        public partial class PelretorLimitBonesPerVertexEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The limit flag lives on the group as LimitBonesPerVertex.
            /// </summary>
            public PelretorBoneSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.LimitBonesPerVertex; }
                set
                {
                    var valueChanged = Parent.LimitBonesPerVertex != value;
                    Parent.LimitBonesPerVertex = value;
                    // This row's visibility is copied onto the max-bones-per-vertex row, which
                    // must already exist. The tree then reloads if the flag flipped.
                    Parent.MaxBonePerVertexUI.Visible = Visible;
                    OnPropertyChanged("Value");
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// The constructor starts the flag off and the row shown.
            /// </summary>
            public PelretorLimitBonesPerVertexEx() : base("LimitBonesPerVertex")
            {
                Type = "bool";
                HelpText = "Limit the number of bones per vertex. The vertices will keep at most MaxBonePerVertex bones.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorLimitBonesPerVertexEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorLimitBonesPerVertexEx DeepCopy() { return (PelretorLimitBonesPerVertexEx)MemberwiseClone(); }
            /// <summary>
            /// Only the visibility is saved; the flag itself stays on the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    // The row is placed after the remove-selection-set row, or at the end when
                    // that row is not a child.
                    int index = treeViewParentItem.children == null ? -1 : treeViewParentItem.children.IndexOf(Parent.RemoveBoneSelectionSetNameUI);
                    if (index == -1) treeViewParentItem.AddChild(this);
                    else treeViewParentItem.children.Insert(index + 1, this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The toggle is seeded from the group flag, and writing through Value lets a
                // change rebuild the tree.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.LimitBonesPerVertex);
            }
        }
    }
}
