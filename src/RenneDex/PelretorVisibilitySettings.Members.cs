/*
 * Members of PelretorVisibilitySettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        /// <summary>
        /// Builds this group's subtree before placing the group itself: each of the seventeen rows
        /// attaches or detaches itself under this group, and only then is the group's own presence
        /// under treeViewParentItem decided from whether any row ended up attached. On a first
        /// build rows join in the order called here, since AddChild appends; a row that is later
        /// removed and shown again goes to the end, after ComputeVisibilityMode, not back to its
        /// first place.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // Each row gets this group as its parent item, not treeViewParentItem, so the rows
            // nest one level under the group.
            VisibilityCameraModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            HemisphereUpVectorUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            HemisphereCoverageAngleUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            HemisphereFidelityUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            SphereFidelityUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            CameraSelectionSetNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OccluderSelectionSetNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            RemoveTrianglesNotOccludingOtherTrianglesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            FillNonVisibleAreaThresholdUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseBackfaceCullingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            CullOccludedGeometryUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ConservativeModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            VisibilityWeightsPowerUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseVisibilityWeightsInTexcoordGeneratorUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseVisibilityWeightsInReducerUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ForceVisibilityCalculationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ComputeVisibilityModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            // hasChildren counts only rows attached by the calls above, so a group whose rows are
            // all hidden is left out even if its own Visible is true. Example: all seventeen rows
            // hidden and createInvisibleTreeViewItems false: no row is added, hasChildren is
            // false, and the else branch takes the group out.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
            {
                treeViewParentItem.children.Remove(this);
            }
        }
        public partial class PelretorCameraSelectionSetNameEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Holds the tree view last passed to CreateUI; it is set even when the row ends up
            /// hidden.
            /// </summary>
            public TreeView TreeView { get; set; }
            /// <summary>
            /// Adds the row to the parent once when it is visible or invisible rows are wanted, and
            /// removes it otherwise; both branches check Contains, so calling it again is harmless.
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
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                // TextField returns the current text when not edited, so the group's
                // CameraSelectionSetName is assigned and PropertyChanged raised on every draw.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.CameraSelectionSetName);
            }
            /// <summary>
            /// Writes visibility only; the name itself is not part of this object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }
        public partial class PelretorComputeVisibilityModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Sends null to the one-argument constructor, so that constructor has to run without
            /// JSON data.
            /// </summary>
            public PelretorComputeVisibilityModeEx() : this(null)
            {
            }
            /// <summary>
            /// Must be set before Value is read or written, since the value lives on the group.
            /// </summary>
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// Reads and writes the group's ComputeVisibilityMode directly, so everything sharing
            /// this parent sees the same value.
            /// </summary>
            public Pelretor.EComputeVisibilityMode Value
            {
                get { return Parent.ComputeVisibilityMode; }
                set
                {
                    Parent.ComputeVisibilityMode = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EComputeVisibilityMode DefaultValue { get; set; }
        }
        public partial class PelretorForceVisibilityCalculationEx : PelretorSettingsProperty
        {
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
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                // Toggle gives back the unchanged flag when not clicked, so Value is written on
                // each draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ForceVisibilityCalculation);
            }
            /// <summary>
            /// The parameterless constructor runs first; Visible is replaced only when jsonData
            /// exists and has a "Visible" key.
            /// </summary>
            public PelretorForceVisibilityCalculationEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Only visibility is saved; the flag's value is not.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }
        public partial class PelretorHemisphereFidelityEx : PelretorSettingsProperty
        {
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
                    treeViewParentItem.AddChild(this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                // IntSlider keeps its result within MinValue and MaxValue, so drawing a row whose
                // stored value lies outside writes the clamped value back. Example: MinValue 1,
                // MaxValue 5 and a stored 8: the slider returns 5 and the group's
                // HemisphereFidelity becomes 5 without any user input.
                Value = EditorGUI.IntSlider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.HemisphereFidelity, MinValue, MaxValue);
            }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }
        public partial class PelretorHemisphereUpVectorEx : PelretorSettingsProperty
        {
            /// <summary>
            /// As with the other rows, the plain constructor hands null to the JSON constructor.
            /// </summary>
            public PelretorHemisphereUpVectorEx() : this(null)
            {
            }
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// Stored on the group's HemisphereUpVector; the row only forwards reads and writes and
            /// raises PropertyChanged("Value") after each write.
            /// </summary>
            public Pelretor.EUpVector Value
            {
                get { return Parent.HemisphereUpVector; }
                set
                {
                    Parent.HemisphereUpVector = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EUpVector DefaultValue { get; set; }
        }
        public partial class PelretorRemoveTrianglesNotOccludingOtherTrianglesEx : PelretorSettingsProperty
        {
            public PelretorRemoveTrianglesNotOccludingOtherTrianglesEx() : this(null)
            {
            }
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// Forwards to the group's flag; with a null Parent both get and set throw.
            /// </summary>
            public bool Value
            {
                get { return Parent.RemoveTrianglesNotOccludingOtherTriangles; }
                set
                {
                    Parent.RemoveTrianglesNotOccludingOtherTriangles = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorSphereFidelityEx : PelretorSettingsProperty
        {
            public PelretorSphereFidelityEx() : this(null)
            {
            }
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// The int lives on the group; nothing here clamps it to MinValue and MaxValue.
            /// </summary>
            public int Value
            {
                get { return Parent.SphereFidelity; }
                set
                {
                    Parent.SphereFidelity = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            /// <summary>
            /// Plain properties with no check that MinValue is at most MaxValue.
            /// </summary>
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            /// <summary>
            /// Separate from MinValue and MaxValue; setting one pair does not change the other.
            /// </summary>
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
        }
    }
}
