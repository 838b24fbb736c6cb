/*
 * Reset, edit-mode switching and tree-row building for the remeshing settings group, where each
 * setting has its own row object. Each row reads and writes its value straight through to the
 * owning settings object via Parent. The remeshing target row decides which target-specific rows
 * show: changing it re-evaluates their visibility and reloads the tree. CreateUI must run before
 * the target is changed for that reload to happen, because it stores the tree view on the target
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        /// <summary>
        /// Returns every row to its default by assigning DefaultValue through each row's Value
        /// setter, so visibility updates and tree reloads fire as if the user had edited the value.
        /// </summary>
        public override void Reset()
        {
            RemeshingTargetUI.Reset();
            OnScreenSizeUI.Reset();
            MaxDeviationUI.Reset();
            MaxDerivedOnScreenSizeUI.Reset();
            RemeshingModeUI.Reset();
            HoleFillingUI.Reset();
            RemeshingModeManualPositionXUI.Reset();
            RemeshingModeManualPositionYUI.Reset();
            RemeshingModeManualPositionZUI.Reset();
            SurfaceTransferModeUI.Reset();
            HardEdgeAngleUI.Reset();
            TransferNormalsUI.Reset();
            TransferColorsUI.Reset();
            LimitMaxEdgeLengthUI.Reset();
            MaxEdgeLengthUI.Reset();
            GeometricalAccuracyUI.Reset();
            TopologicalAccuracyUI.Reset();
            ForceSoftEdgesWithinTextureChartsUI.Reset();
            KeepUnprocessedSceneMeshesUI.Reset();
        }

        /// <summary>
        /// Copies the one flag onto the group and onto every row so they lock or unlock together.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            RemeshingTargetUI.IsEditEnabled = isEditEnabled;
            OnScreenSizeUI.IsEditEnabled = isEditEnabled;
            MaxDeviationUI.IsEditEnabled = isEditEnabled;
            MaxDerivedOnScreenSizeUI.IsEditEnabled = isEditEnabled;
            RemeshingModeUI.IsEditEnabled = isEditEnabled;
            HoleFillingUI.IsEditEnabled = isEditEnabled;
            RemeshingModeManualPositionXUI.IsEditEnabled = isEditEnabled;
            RemeshingModeManualPositionYUI.IsEditEnabled = isEditEnabled;
            RemeshingModeManualPositionZUI.IsEditEnabled = isEditEnabled;
            SurfaceTransferModeUI.IsEditEnabled = isEditEnabled;
            HardEdgeAngleUI.IsEditEnabled = isEditEnabled;
            TransferNormalsUI.IsEditEnabled = isEditEnabled;
            TransferColorsUI.IsEditEnabled = isEditEnabled;
            LimitMaxEdgeLengthUI.IsEditEnabled = isEditEnabled;
            MaxEdgeLengthUI.IsEditEnabled = isEditEnabled;
            GeometricalAccuracyUI.IsEditEnabled = isEditEnabled;
            TopologicalAccuracyUI.IsEditEnabled = isEditEnabled;
            ForceSoftEdgesWithinTextureChartsUI.IsEditEnabled = isEditEnabled;
            KeepUnprocessedSceneMeshesUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Each row adds itself as a child of this group item. The group is then attached to
        /// treeViewParentItem only once it has rows. That means hiding every row also hides the
        /// group unless invisible items are requested.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            RemeshingTargetUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaxDeviationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaxDerivedOnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemeshingModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            HoleFillingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemeshingModeManualPositionXUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemeshingModeManualPositionYUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemeshingModeManualPositionZUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SurfaceTransferModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            HardEdgeAngleUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TransferNormalsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TransferColorsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            LimitMaxEdgeLengthUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MaxEdgeLengthUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            GeometricalAccuracyUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TopologicalAccuracyUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ForceSoftEdgesWithinTextureChartsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            KeepUnprocessedSceneMeshesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            // hasChildren is false when the rows above removed themselves or never added
            // themselves, which happens when every row is hidden and invisible items are not
            // requested.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // AddChild creates the children list when it is null. After that, the Contains
                // check below finds this item and skips a second add.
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
                // Removing the group from its parent keeps an empty or hidden group from lingering
                // after an earlier build added it.
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }

        /// <summary>
        /// Row for the remeshing target enum. Its value decides whether the OnScreenSize row or the
        /// max-deviation rows are shown.
        /// </summary>
        public class PelretorRemeshingTargetEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }

            /// <summary>
            /// Stores nothing itself and forwards to Parent.RemeshingTarget, so Parent must be set
            /// before Value is read or written.
            /// </summary>
            public Pelretor.ERemeshingTarget Value
            {
                get { return Parent.RemeshingTarget;  }
                set {
                    // Compared before assignment so the reload below fires only on a real change.
                    bool changed = Parent.RemeshingTarget != value;
                    Parent.RemeshingTarget = value;
                    // The OnScreenSize row's setter ignores the value passed and only raises a
                    // notification. Its getter recomputes visibility from the new target.
                    Parent.OnScreenSizeUI.Visible = this.Visible;
                    Parent.MaxDeviationUI.Visible = this.Visible;
                    Parent.MaxDerivedOnScreenSizeUI.Visible = this.Visible;
                    OnPropertyChanged("Value");
                    // ShowUI assigns Value on every draw, so without the changed check the tree
                    // would reload on each repaint. TreeView is null until CreateUI has run.
                    if (this.TreeView != null && changed)
                    {
                        this.TreeView.Reload();
                    }
                }     
            }

            public Pelretor.ERemeshingTarget DefaultValue { get; set; }
            /// <summary>
            /// Gives the enum's members in declaration order, for callers that list the choices.
            /// </summary>
            public Array EnumValues
            {
                get { return Enum.GetValues(typeof(Pelretor.ERemeshingTarget)); }
            }

            public PelretorRemeshingTargetEx() : base("RemeshingTarget")
            { 
                Type = "enum";
                HelpText = "The remeshing target, options are 'OnScreenSize' and 'MaxDeviation'. 'OnScreenSize' sets the resolution of the geometry generation based on the input geometry size at a specific pixel size on screen, while 'MaxDeviation' is expressed in absolute scene distance, allowing consistent level of detail across inputs with different sizes. When using target type 'OnScreenSize', only the uint setting 'OnScreenSize' needs to be set. When using target type 'MaxDeviation', both 'MaxDeviation' and 'MaxDerivedOnscreenSize' needs to be set. The 'MaxDeviation' target works by converting the 'MaxDeviation' setting value to an implicit internal 'OnScreenSize'. Since this derived internal 'OnScreenSize' approaches infinity as 'MaxDeviation' approaches 0, it is limited using the 'MaxDerivedOnscreenSize' setting. Because of this behavior, very low 'MaxDeviation' settings can cause output meshes to have more triangles than the input meshes, so make sure the 'MaxDeviation' is set to reasonable values in the context of the input geometry to ensure good results.";
                TypeOverride = "";
                DefaultValue = Pelretor.ERemeshingTarget.OnScreenSize;
                Visible = true;
            }

            /// <summary>
            /// Builds from saved JSON and restores only the Visible flag. With null jsonData or no
            /// "Visible" key the row defaults to visible; for example, {"Visible": false} gives a
            /// hidden row.
            /// </summary>
            public PelretorRemeshingTargetEx(dynamic jsonData) : base("RemeshingTarget")
            {
                Type = "enum";
                HelpText = "The remeshing target, options are 'OnScreenSize' and 'MaxDeviation'. 'OnScreenSize' sets the resolution of the geometry generation based on the input geometry size at a specific pixel size on screen, while 'MaxDeviation' is expressed in absolute scene distance, allowing consistent level of detail across inputs with different sizes. When using target type 'OnScreenSize', only the uint setting 'OnScreenSize' needs to be set. When using target type 'MaxDeviation', both 'MaxDeviation' and 'MaxDerivedOnscreenSize' needs to be set. The 'MaxDeviation' target works by converting the 'MaxDeviation' setting value to an implicit internal 'OnScreenSize'. Since this derived internal 'OnScreenSize' approaches infinity as 'MaxDeviation' approaches 0, it is limited using the 'MaxDerivedOnscreenSize' setting. Because of this behavior, very low 'MaxDeviation' settings can cause output meshes to have more triangles than the input meshes, so make sure the 'MaxDeviation' is set to reasonable values in the context of the input geometry to ensure good results.";
                TypeOverride = "";
                DefaultValue = Pelretor.ERemeshingTarget.OnScreenSize;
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
            /// Goes through the Value setter rather than the field, so resetting also updates
            /// dependent row visibility and reloads the tree if the target changed.
            /// </summary>
            public override void Reset()
            {
                this.Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is a shallow copy, so the clone shares the same Parent and TreeView
            /// references as the original.
            /// </summary>
            public PelretorRemeshingTargetEx DeepCopy()
            {
                return (PelretorRemeshingTargetEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Writes only Visible. The chosen target is held on Parent and is not written by this
            /// method.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = Visible;

                return json;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps the tree view for later reloads from the Value setter. It then makes sure this
            /// row is in or out of the parent's children, based on visibility.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is removed instead of skipped, so a row that an earlier build added
                // disappears on rebuild.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the list when it is null. The Contains check then stops a
                // duplicate add on later rebuilds.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// Draws a popup labelled from Name (for example "RemeshingTarget" becomes "Remeshing
            /// Target") with HelpText as its tooltip. The selection is written back through Value.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);
                var val = Parent.RemeshingTarget;
                val = (Pelretor.ERemeshingTarget)EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), val);
                Value = val;
            }
        }
        public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }

            /// <summary>
            /// Forwards to Parent.OnScreenSize. The setter assigns whatever it is given without
            /// checking it against MinValue or MaxValue.
            /// </summary>
            public int Value
            {
                get { return Parent.OnScreenSize;  }
                set {
                    Parent.OnScreenSize = value;
                    OnPropertyChanged("Value");
                }     
            }

            public int DefaultValue { get; set; }

            /// <summary>
            /// The editable range is 20 to 10000, as set in the constructor. DefaultMinValue and
            /// DefaultMaxValue start equal to these bounds.
            /// </summary>
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            public override bool Visible
            {
                // Once Parent has a target row, visibility follows the target: OnScreenSize shows
                // this row and MaxDeviation hides it. Otherwise the stored visible field is used.
                get { return (Parent.RemeshingTargetUI != null)? (Parent.RemeshingTarget == Pelretor.ERemeshingTarget.OnScreenSize) : visible; }
                // The assigned value is discarded, so setting Visible only notifies listeners and
                // cannot override the rule in the getter.
                set { OnPropertyChanged("Visible"); }
            }

            public PelretorOnScreenSizeEx() : base("OnScreenSize")
            { 
                Type = "uint";
                HelpText = "When using RemeshingTarget 'OnScreenSize', the geometry generation resolution described as on-screen pixel size of the input scene. Allowed values are in the range 20 to 10000 pixels.";
                TypeOverride = "";
                // The default of 300 pixels sits inside the 20 to 10000 range given in HelpText.
                DefaultValue = 300;
                MinValue = 20;
                MaxValue = 10000;
                DefaultMinValue = 20;
                DefaultMaxValue = 10000;
                // Step between ticks for controls that use this value, here 10 pixels.
                TicksFrequencyValue = 10;
                Visible = true;
            }
        }
    }
}
