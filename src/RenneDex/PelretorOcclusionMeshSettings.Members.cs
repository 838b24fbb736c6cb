/*
 * Members of PelretorOcclusionMeshSettings that its other parts use and none declares: the seven
 * values with their rows, the plain constructor that DeepCopy calls, the tree-view step that the
 * pipeline calls, and the parent, value and bounds of the two slider rows.
 */
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
        /// <summary>
        /// Seven settings of an occlusion-mesh group each sit in a private field behind a property
        /// that raises a change named after itself, paired with a row object held in a matching UI
        /// property. CreateUI builds the tree: it lets each row add or remove itself under this
        /// group, then adds or removes the group under its own parent depending on whether any row
        /// ended up under it. The two integer rows reach OnScreenSize and OnScreenErrorTolerance
        /// through Parent. The first draws a slider bounded by its MinValue and MaxValue and saves
        /// Visible, those bounds and a tick frequency.
        /// </summary>
        private int _OnScreenSize;
        private int _OnScreenErrorTolerance;
        private bool _InvertOutputMesh;
        private bool _TransferSkinning;
        private bool _UseCameras;
        private string _CameraSelectionSetName;
        private Pelretor.EOcclusionMode _OcclusionMode;

        /// <summary>
        /// Passes null to this class's constructor that takes one argument.
        /// </summary>
        public PelretorOcclusionMeshSettings() : this(null)
        {
        }

        /// <summary>
        /// The setters raise the change every time, even when the new value equals the old one.
        /// </summary>
        public int OnScreenSize
        {
            get { return _OnScreenSize; }
            set { _OnScreenSize = value; OnPropertyChanged("OnScreenSize"); }
        }
        /// <summary>
        /// CreateUI calls this row without a null check, so it must be set before the tree is
        /// built; the same holds for the other six UI properties.
        /// </summary>
        public PelretorOnScreenSizeEx OnScreenSizeUI { get; set; }

        public int OnScreenErrorTolerance
        {
            get { return _OnScreenErrorTolerance; }
            set { _OnScreenErrorTolerance = value; OnPropertyChanged("OnScreenErrorTolerance"); }
        }
        public PelretorOnScreenErrorToleranceEx OnScreenErrorToleranceUI { get; set; }

        public bool InvertOutputMesh
        {
            get { return _InvertOutputMesh; }
            set { _InvertOutputMesh = value; OnPropertyChanged("InvertOutputMesh"); }
        }
        public PelretorInvertOutputMeshEx InvertOutputMeshUI { get; set; }

        public bool TransferSkinning
        {
            get { return _TransferSkinning; }
            set { _TransferSkinning = value; OnPropertyChanged("TransferSkinning"); }
        }
        public PelretorTransferSkinningEx TransferSkinningUI { get; set; }

        public bool UseCameras
        {
            get { return _UseCameras; }
            set { _UseCameras = value; OnPropertyChanged("UseCameras"); }
        }
        public PelretorUseCamerasEx UseCamerasUI { get; set; }

        public string CameraSelectionSetName
        {
            get { return _CameraSelectionSetName; }
            set { _CameraSelectionSetName = value; OnPropertyChanged("CameraSelectionSetName"); }
        }
        public PelretorCameraSelectionSetNameEx CameraSelectionSetNameUI { get; set; }

        public Pelretor.EOcclusionMode OcclusionMode
        {
            get { return _OcclusionMode; }
            set { _OcclusionMode = value; OnPropertyChanged("OcclusionMode"); }
        }
        public PelretorOcclusionModeEx OcclusionModeUI { get; set; }

        /// <summary>
        /// The rows run before the group's own check because hasChildren counts the children they
        /// have just added. With every row hidden and createInvisibleTreeViewItems false, the group
        /// has none and is taken out of its parent.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // Each row gets this group as its parent item, so the rows nest under it rather than
            // under treeViewParentItem.
            OnScreenSizeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OnScreenErrorToleranceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            InvertOutputMeshUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TransferSkinningUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseCamerasUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            CameraSelectionSetNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OcclusionModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            // hasChildren is false for a null or empty children list, so an empty group is not
            // added even when it is visible.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
            {
                // Reached when the group is empty or hidden; removal happens only if it had been
                // added earlier.
                treeViewParentItem.children.Remove(this);
            }
        }

        public partial class PelretorOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The group sets this; Value, Reset and ShowUI all dereference it.
            /// </summary>
            public PelretorOcclusionMeshSettings Parent { get; set; }
            /// <summary>
            /// Setting Value raises two changes: "OnScreenSize" on the group, then "Value" on this
            /// row.
            /// </summary>
            public int Value
            {
                get { return Parent.OnScreenSize; }
                set
                {
                    Parent.OnScreenSize = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            /// <summary>
            /// The slider bounds are used by ShowUI and written by SaveJson; DefaultMinValue and
            /// DefaultMaxValue are not written.
            /// </summary>
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            /// <summary>
            /// Saved together with the bounds; ShowUI does not read it.
            /// </summary>
            public int TicksFrequencyValue { get; set; }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOnScreenSizeEx DeepCopy()
            {
                return (PelretorOnScreenSizeEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility, bounds and tick frequency, but neither the current value nor the
            /// default.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// A hidden row leaves the tree unless createInvisibleTreeViewItems is true, and a
            /// shown row is added only once, so repeated calls keep one entry.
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
                // IntSlider gets the group's current value and this row's bounds. Its result is
                // written back through Value on every draw, which raises both changes each time.
                Value = EditorGUI.IntSlider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OnScreenSize, MinValue, MaxValue);
            }
        }

        public partial class PelretorOnScreenErrorToleranceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Same shape as the OnScreenSize row, but bound to OnScreenErrorTolerance.
            /// </summary>
            public PelretorOcclusionMeshSettings Parent { get; set; }
            public int Value
            {
                get { return Parent.OnScreenErrorTolerance; }
                set
                {
                    Parent.OnScreenErrorTolerance = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
        }
    }
}
