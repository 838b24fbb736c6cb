/*
 * Drives the tree-view editor for a set of mesh-reduction options: each option is a row object
 * held by this settings object. Reset, SetEditMode and CreateUI each walk the same list of rows in
 * the same order. CreateUI attaches every row under this object first and only then decides
 * whether this object itself hangs under the caller's parent item. The nested checkbox row keeps
 * no value of its own: it reads and writes the parent's ReductionTargetTriangleRatioEnabled, so a
 * row must have Parent set before Value or ShowUI is used. Only the row's visibility flag goes to
 * and from JSON.
 */
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using System;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Puts every option row back to its own default; a row whose Value setter writes through
        /// to this object, as the nested checkbox row does, changes the stored setting itself.
        /// </summary>
        public override void Reset()
        {
            ReductionTargetTriangleRatioEnabledUI.Reset();
            ReductionTargetTriangleRatioUI.Reset();
            ReductionTargetTriangleCountEnabledUI.Reset();
            ReductionTargetTriangleCountUI.Reset();
            ReductionTargetMaxDeviationEnabledUI.Reset();
            ReductionTargetMaxDeviationUI.Reset();
            ReductionTargetOnScreenSizeEnabledUI.Reset();
            ReductionTargetOnScreenSizeUI.Reset();
            ReductionPerformanceModeUI.Reset();
            ReductionTargetStopConditionUI.Reset();
            ReductionHeuristicsUI.Reset();
            GeometryImportanceUI.Reset();
            MaterialImportanceUI.Reset();
            TextureImportanceUI.Reset();
            ShadingImportanceUI.Reset();
            GroupImportanceUI.Reset();
            VertexColorImportanceUI.Reset();
            EdgeSetImportanceUI.Reset();
            SkinningImportanceUI.Reset();
            OutwardMoveMultiplierUI.Reset();
            InwardMoveMultiplierUI.Reset();
            LimitMaxEdgeLengthUI.Reset();
            MaxEdgeLengthUI.Reset();
            KeepSymmetryUI.Reset();
            UseSymmetryQuadRetriangulatorUI.Reset();
            UseAutomaticSymmetryDetectionUI.Reset();
            SymmetryDetectionToleranceUI.Reset();
            SymmetryAxisUI.Reset();
            SymmetryOffsetUI.Reset();
            CreateGeomorphGeometryUI.Reset();
            DataCreationPreferencesUI.Reset();
            UseHighQualityNormalCalculationUI.Reset();
            LockGeometricBorderUI.Reset();
            MergeGeometriesUI.Reset();
            AllowDegenerateTexCoordsUI.Reset();
            KeepUnprocessedSceneMeshesUI.Reset();
            PreserveQuadFlagsUI.Reset();
        }

        /// <summary>
        /// Stores the flag on this object and then pushes the same flag to each row, so a caller
        /// needs only this one call to lock or unlock the whole group.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            ReductionTargetTriangleRatioEnabledUI.IsEditEnabled = isEditEnabled;
            ReductionTargetTriangleRatioUI.IsEditEnabled = isEditEnabled;
            ReductionTargetTriangleCountEnabledUI.IsEditEnabled = isEditEnabled;
            ReductionTargetTriangleCountUI.IsEditEnabled = isEditEnabled;
            ReductionTargetMaxDeviationEnabledUI.IsEditEnabled = isEditEnabled;
            ReductionTargetMaxDeviationUI.IsEditEnabled = isEditEnabled;
            ReductionTargetOnScreenSizeEnabledUI.IsEditEnabled = isEditEnabled;
            ReductionTargetOnScreenSizeUI.IsEditEnabled = isEditEnabled;
            ReductionPerformanceModeUI.IsEditEnabled = isEditEnabled;
            ReductionTargetStopConditionUI.IsEditEnabled = isEditEnabled;
            ReductionHeuristicsUI.IsEditEnabled = isEditEnabled;
            GeometryImportanceUI.IsEditEnabled = isEditEnabled;
            MaterialImportanceUI.IsEditEnabled = isEditEnabled;
            TextureImportanceUI.IsEditEnabled = isEditEnabled;
            ShadingImportanceUI.IsEditEnabled = isEditEnabled;
            GroupImportanceUI.IsEditEnabled = isEditEnabled;
            VertexColorImportanceUI.IsEditEnabled = isEditEnabled;
            EdgeSetImportanceUI.IsEditEnabled = isEditEnabled;
            SkinningImportanceUI.IsEditEnabled = isEditEnabled;
            OutwardMoveMultiplierUI.IsEditEnabled = isEditEnabled;
            InwardMoveMultiplierUI.IsEditEnabled = isEditEnabled;
            LimitMaxEdgeLengthUI.IsEditEnabled = isEditEnabled;
            MaxEdgeLengthUI.IsEditEnabled = isEditEnabled;
            KeepSymmetryUI.IsEditEnabled = isEditEnabled;
            UseSymmetryQuadRetriangulatorUI.IsEditEnabled = isEditEnabled;
            UseAutomaticSymmetryDetectionUI.IsEditEnabled = isEditEnabled;
            SymmetryDetectionToleranceUI.IsEditEnabled = isEditEnabled;
            SymmetryAxisUI.IsEditEnabled = isEditEnabled;
            SymmetryOffsetUI.IsEditEnabled = isEditEnabled;
            CreateGeomorphGeometryUI.IsEditEnabled = isEditEnabled;
            DataCreationPreferencesUI.IsEditEnabled = isEditEnabled;
            UseHighQualityNormalCalculationUI.IsEditEnabled = isEditEnabled;
            LockGeometricBorderUI.IsEditEnabled = isEditEnabled;
            MergeGeometriesUI.IsEditEnabled = isEditEnabled;
            AllowDegenerateTexCoordsUI.IsEditEnabled = isEditEnabled;
            KeepUnprocessedSceneMeshesUI.IsEditEnabled = isEditEnabled;
            PreserveQuadFlagsUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Passes this object as the parent item, so every option row becomes a child of this
        /// settings node rather than of treeViewParentItem. Calling it again after a change
        /// rebuilds the same shape without duplicates, because each step checks membership before
        /// adding.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            ReductionTargetTriangleRatioEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetTriangleRatioUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetTriangleCountEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetTriangleCountUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetMaxDeviationEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetMaxDeviationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetOnScreenSizeEnabledUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetOnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionPerformanceModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionTargetStopConditionUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReductionHeuristicsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            GeometryImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaterialImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TextureImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ShadingImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            GroupImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            VertexColorImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            EdgeSetImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SkinningImportanceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OutwardMoveMultiplierUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            InwardMoveMultiplierUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            LimitMaxEdgeLengthUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaxEdgeLengthUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            KeepSymmetryUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseSymmetryQuadRetriangulatorUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseAutomaticSymmetryDetectionUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SymmetryDetectionToleranceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SymmetryAxisUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SymmetryOffsetUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            CreateGeomorphGeometryUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            DataCreationPreferencesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseHighQualityNormalCalculationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            LockGeometricBorderUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MergeGeometriesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            AllowDegenerateTexCoordsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            KeepUnprocessedSceneMeshesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            PreserveQuadFlagsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            // Rows are attached before this test so hasChildren reflects the rows just added; if
            // every row was left out, this node is detached instead of being shown as an empty
            // group.
            if (this.hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // TreeViewItem.children can be null before the first AddChild, so the null test
                // must come first; the Contains test keeps repeated calls from adding this node
                // twice.
                if ((treeViewParentItem.children == null) ||(!treeViewParentItem.children.Contains(this)))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                // Detaching on the same pass lets a node that was shown earlier disappear once it
                // has no rows or is hidden, without rebuilding the parent's list.
                if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }

        /// <summary>
        /// Checkbox row for whether the triangle ratio is a stopping target. It is both the tree
        /// item drawn by ShowUI and a thin view over the parent's stored setting.
        /// </summary>
        public class PelretorReductionTargetTriangleRatioEnabledEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be assigned before Value, Reset or ShowUI run, since all three read or write
            /// through it.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    return Parent.ReductionTargetTriangleRatioEnabled;
                }
                set
                {
                    // The reload decision is taken before the assignment; afterwards the old value
                    // is gone and the comparison would always be false.
                    bool reload = (Parent.ReductionTargetTriangleRatioEnabled != value);
                    Parent.ReductionTargetTriangleRatioEnabled = value;
                    Parent.ReductionTargetTriangleRatioUI.Visible = Visible;
                    OnPropertyChanged("Value");
                    // Reloading only on a real change matters because ShowUI assigns Value on
                    // every draw. Example: stored false, user ticks the box, so reload is true and
                    // the tree rebuilds once. On the next draws Value is set to true again, reload
                    // is false, and only the change notice fires.
                    if ((TreeView != null) && (reload)) TreeView.Reload();
                }
            }
            /// <summary>
            /// Set to true by both constructors and used by Reset; it is not written by SaveJson,
            /// so a loaded row always starts from true as its default.
            /// </summary>
            public bool DefaultValue { get; set; }

            public override bool Visible
            {
                get { return false; }
                set { OnPropertyChanged("Visible"); }
            }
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

            public bool DependencyVisible
            {
                get
                {
                    return true;
                }
                set
                {
                    OnPropertyChanged("DependencyVisible");
                }
            }

            public PelretorReductionTargetTriangleRatioEnabledEx()
                : base("ReductionTargetTriangleRatioEnabled")
            {
                Type = "bool";
                HelpText = @"Enable triangle ratio as a reduction target. The reducer will stop when the set triangle-ratio has been reached.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }
            /// <summary>
            /// Builds the row from saved data, typically a JObject produced by SaveJson. A null
            /// argument or a missing "Visible" key both fall back to visible, so older or empty
            /// data still loads.
            /// </summary>
            public PelretorReductionTargetTriangleRatioEnabledEx(dynamic jsonData)
                : base("ReductionTargetTriangleRatioEnabled")
            {
                Type = "bool";
                HelpText = @"Enable triangle ratio as a reduction target. The reducer will stop when the set triangle-ratio has been reached.";
                TypeOverride = "";
                DefaultValue = true;
                // The null check on jsonData comes first so GetValue is never called on a null
                // reference; GetValue on a JObject returns null for an absent key.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            /// <summary>
            /// Goes through the Value setter rather than the field, so the parent setting changes,
            /// listeners are notified and the tree reloads if the value actually flipped.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }
            /// <summary>
            /// MemberwiseClone is shallow: the copy shares the same Parent and TreeView, so setting
            /// Value on the copy changes the original's stored setting too.
            /// </summary>
            public PelretorReductionTargetTriangleRatioEnabledEx DeepCopy()
            {
                return (PelretorReductionTargetTriangleRatioEnabledEx)MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written; the checkbox state itself lives on Parent and must be
            /// saved through that object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            /// <summary>
            /// Kept from the last CreateUI call so the Value setter can rebuild the view; before
            /// CreateUI it is null and changes skip the reload.
            /// </summary>
            public TreeView TreeView { get; set; }

            /// <summary>
            /// treeViewParentItem is the settings object in normal use, since the outer CreateUI
            /// passes this. Calling it repeatedly is meant to be idempotent: the row is added at
            /// most once and removed only if present.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The row is left out only when the caller asks for visible items alone and the
                // row reports itself hidden; asking for invisible items keeps every row in the
                // tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // The first AddChild creates the children list; the Contains test below then
                    // finds the row already there, so it is not added a second time.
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

            /// <summary>
            /// Called each time the row is drawn. It reads the current setting from Parent rather
            /// than a cached copy, so changes made elsewhere, such as by Reset, show up on the next
            /// draw.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                // Turns the stored property name into a readable label, and HelpText becomes the
                // tooltip through GUIContent.
                string name = ObjectNames.NicifyVariableName(Name);
                var value = Parent.ReductionTargetTriangleRatioEnabled;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                // Assigned on every draw even when unchanged; the Value setter's change test keeps
                // this from reloading the tree each frame.
                Value = value;
            }
        }
    }
}
