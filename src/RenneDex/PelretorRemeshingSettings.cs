/*
 * Keeps the working values of the remeshing options, each paired with a tree item that shows that
 * option, and groups them as one settings node. Every typed property stores its value in a private
 * field and then calls OnPropertyChanged with its own name. The constructor builds the child items
 * in one fixed pattern: it makes the item, points the item's Parent back at this group, copies the
 * item's DefaultValue into the matching property and adds the item to Items. Whether the group
 * itself is visible is worked out from those children on each read of Visible.
 */
using Pelretor;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        /// <summary>
        /// Backing values for the public properties of the same name. Writing one of these fields
        /// directly skips the OnPropertyChanged call that the property setters make, so listeners
        /// would not learn of the change.
        /// </summary>
        private ERemeshingTarget _RemeshingTarget;
        private int _OnScreenSize;
        private float _MaxDeviation;
        private int _MaxDerivedOnScreenSize;
        private ERemeshingMode _RemeshingMode;
        private EHoleFilling _HoleFilling;
        /// <summary>
        /// The three manual position components are kept as separate floats, each with its own
        /// property, notification and tree item, rather than as one vector.
        /// </summary>
        private float _RemeshingModeManualPositionX;
        private float _RemeshingModeManualPositionY;
        private float _RemeshingModeManualPositionZ;
        private ESurfaceTransferMode _SurfaceTransferMode;
        private float _HardEdgeAngle;
        private bool _TransferNormals;
        private bool _TransferColors;
        private bool _LimitMaxEdgeLength;
        private float _MaxEdgeLength;
        private float _GeometricalAccuracy;
        private float _TopologicalAccuracy;
        private bool _ForceSoftEdgesWithinTextureCharts;
        private bool _KeepUnprocessedSceneMeshes;

        /// <summary>
        /// Visibility is computed on each read and never stored, so it follows the current state of
        /// VisibleOverride, Name and the child items.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // VisibleOverride wins over everything else: when it is false the group is hidden
                // even if every child reports visible.
                if (!VisibleOverride)
                    return false;

                // A group whose Name equals "InputMaterialSettings" is always reported hidden,
                // whatever its children say.
                if (this.Name == "InputMaterialSettings")
                    return false;

                // The checks stop at the first visible child, in the order listed. For example, if
                // only KeepUnprocessedSceneMeshesUI is visible, all 19 checks run and the last one
                // returns true. These reads assume each UI property has been set, which the
                // constructor does for all 19.
                if (this.RemeshingTargetUI.Visible) return true;
                if (this.OnScreenSizeUI.Visible) return true;
                if (this.MaxDeviationUI.Visible) return true;
                if (this.MaxDerivedOnScreenSizeUI.Visible) return true;
                if (this.RemeshingModeUI.Visible) return true;
                if (this.HoleFillingUI.Visible) return true;
                if (this.RemeshingModeManualPositionXUI.Visible) return true;
                if (this.RemeshingModeManualPositionYUI.Visible) return true;
                if (this.RemeshingModeManualPositionZUI.Visible) return true;
                if (this.SurfaceTransferModeUI.Visible) return true;
                if (this.HardEdgeAngleUI.Visible) return true;
                if (this.TransferNormalsUI.Visible) return true;
                if (this.TransferColorsUI.Visible) return true;
                if (this.LimitMaxEdgeLengthUI.Visible) return true;
                if (this.MaxEdgeLengthUI.Visible) return true;
                if (this.GeometricalAccuracyUI.Visible) return true;
                if (this.TopologicalAccuracyUI.Visible) return true;
                if (this.ForceSoftEdgesWithinTextureChartsUI.Visible) return true;
                if (this.KeepUnprocessedSceneMeshesUI.Visible) return true;

                // With the override on, the name check passed and no child visible, the group
                // hides itself, so an empty-looking group is not shown.
                return false;
            }
            // The assigned value is discarded. Setting Visible, true or false, only raises the
            // "Visible" notification so that listeners read the getter again.
            set
            {
                this.OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Tree node above this group. No shown code sets or reads it. Each child item's own Parent
        /// is set to this group in the constructor.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }


        /// <summary>
        /// Each setter stores the value first and then notifies, so a handler reading the property
        /// sees the new value. No equality check is made: assigning the same value twice raises two
        /// notifications.
        /// </summary>
        public ERemeshingTarget RemeshingTarget
        {
            get { return _RemeshingTarget; }
            set { _RemeshingTarget = value; OnPropertyChanged("RemeshingTarget"); }
        }
        /// <summary>
        /// Tree item that shows RemeshingTarget. The constructor takes the default for
        /// RemeshingTarget from this item's DefaultValue.
        /// </summary>
        public PelretorRemeshingTargetEx RemeshingTargetUI { get; set; }

        /// <summary>
        /// The int and float options are stored exactly as given. The setters apply no range check
        /// or clamping, so any limits must be applied by the caller or the UI item.
        /// </summary>
        public int OnScreenSize
        {
            get { return _OnScreenSize; }
            set { _OnScreenSize = value; OnPropertyChanged("OnScreenSize"); }
        }
        public PelretorOnScreenSizeEx OnScreenSizeUI { get; set; }

        public float MaxDeviation
        {
            get { return _MaxDeviation; }
            set { _MaxDeviation = value; OnPropertyChanged("MaxDeviation"); }
        }
        public PelretorMaxDeviationEx MaxDeviationUI { get; set; }

        public int MaxDerivedOnScreenSize
        {
            get { return _MaxDerivedOnScreenSize; }
            set { _MaxDerivedOnScreenSize = value; OnPropertyChanged("MaxDerivedOnScreenSize"); }
        }
        public PelretorMaxDerivedOnScreenSizeEx MaxDerivedOnScreenSizeUI { get; set; }

        public ERemeshingMode RemeshingMode
        {
            get { return _RemeshingMode; }
            set { _RemeshingMode = value; OnPropertyChanged("RemeshingMode"); }
        }
        public PelretorRemeshingModeEx RemeshingModeUI { get; set; }

        public EHoleFilling HoleFilling
        {
            get { return _HoleFilling; }
            set { _HoleFilling = value; OnPropertyChanged("HoleFilling"); }
        }
        public PelretorHoleFillingEx HoleFillingUI { get; set; }

        public float RemeshingModeManualPositionX
        {
            get { return _RemeshingModeManualPositionX; }
            set { _RemeshingModeManualPositionX = value; OnPropertyChanged("RemeshingModeManualPositionX"); }
        }
        public PelretorRemeshingModeManualPositionXEx RemeshingModeManualPositionXUI { get; set; }

        public float RemeshingModeManualPositionY
        {
            get { return _RemeshingModeManualPositionY; }
            set { _RemeshingModeManualPositionY = value; OnPropertyChanged("RemeshingModeManualPositionY"); }
        }
        public PelretorRemeshingModeManualPositionYEx RemeshingModeManualPositionYUI { get; set; }

        public float RemeshingModeManualPositionZ
        {
            get { return _RemeshingModeManualPositionZ; }
            set { _RemeshingModeManualPositionZ = value; OnPropertyChanged("RemeshingModeManualPositionZ"); }
        }
        public PelretorRemeshingModeManualPositionZEx RemeshingModeManualPositionZUI { get; set; }

        /// <summary>
        /// Like every other option, this enum value is held here and its tree item is listed in
        /// Items. The item's Visible flag feeds the group's own visibility.
        /// </summary>
        public ESurfaceTransferMode SurfaceTransferMode
        {
            get { return _SurfaceTransferMode; }
            set { _SurfaceTransferMode = value; OnPropertyChanged("SurfaceTransferMode"); }
        }
        public PelretorSurfaceTransferModeEx SurfaceTransferModeUI { get; set; }

        public float HardEdgeAngle
        {
            get { return _HardEdgeAngle; }
            set { _HardEdgeAngle = value; OnPropertyChanged("HardEdgeAngle"); }
        }
        public PelretorHardEdgeAngleEx HardEdgeAngleUI { get; set; }

        public bool TransferNormals
        {
            get { return _TransferNormals; }
            set { _TransferNormals = value; OnPropertyChanged("TransferNormals"); }
        }
        public PelretorTransferNormalsEx TransferNormalsUI { get; set; }

        public bool TransferColors
        {
            get { return _TransferColors; }
            set { _TransferColors = value; OnPropertyChanged("TransferColors"); }
        }
        public PelretorTransferColorsEx TransferColorsUI { get; set; }

        /// <summary>
        /// LimitMaxEdgeLength and MaxEdgeLength are independent properties here. Setting one
        /// neither changes nor checks the other.
        /// </summary>
        public bool LimitMaxEdgeLength
        {
            get { return _LimitMaxEdgeLength; }
            set { _LimitMaxEdgeLength = value; OnPropertyChanged("LimitMaxEdgeLength"); }
        }
        public PelretorLimitMaxEdgeLengthEx LimitMaxEdgeLengthUI { get; set; }

        public float MaxEdgeLength
        {
            get { return _MaxEdgeLength; }
            set { _MaxEdgeLength = value; OnPropertyChanged("MaxEdgeLength"); }
        }
        public PelretorMaxEdgeLengthEx MaxEdgeLengthUI { get; set; }

        /// <summary>
        /// The two accuracy values are plain floats with separate setters and tree items. Nothing
        /// here ties one to the other.
        /// </summary>
        public float GeometricalAccuracy
        {
            get { return _GeometricalAccuracy; }
            set { _GeometricalAccuracy = value; OnPropertyChanged("GeometricalAccuracy"); }
        }
        public PelretorGeometricalAccuracyEx GeometricalAccuracyUI { get; set; }

        public float TopologicalAccuracy
        {
            get { return _TopologicalAccuracy; }
            set { _TopologicalAccuracy = value; OnPropertyChanged("TopologicalAccuracy"); }
        }
        public PelretorTopologicalAccuracyEx TopologicalAccuracyUI { get; set; }

        public bool ForceSoftEdgesWithinTextureCharts
        {
            get { return _ForceSoftEdgesWithinTextureCharts; }
            set { _ForceSoftEdgesWithinTextureCharts = value; OnPropertyChanged("ForceSoftEdgesWithinTextureCharts"); }
        }
        public PelretorForceSoftEdgesWithinTextureChartsEx ForceSoftEdgesWithinTextureChartsUI { get; set; }

        /// <summary>
        /// Last option pair. Like the others, its UI item is both a child in Items and one of the
        /// checks in the Visible getter, so both places need updating when an option is added or
        /// removed.
        /// </summary>
        public bool KeepUnprocessedSceneMeshes
        {
            get { return _KeepUnprocessedSceneMeshes; }
            set { _KeepUnprocessedSceneMeshes = value; OnPropertyChanged("KeepUnprocessedSceneMeshes"); }
        }
        public PelretorKeepUnprocessedSceneMeshesEx KeepUnprocessedSceneMeshesUI { get; set; }

        /// <summary>
        /// The base constructor receives the name "RemeshingSettings", which differs from the name
        /// the Visible getter hides. Construction raises one "Visible" notification and then one
        /// notification per option as each default is copied in.
        /// </summary>
        public PelretorRemeshingSettings(): base("RemeshingSettings")
        {
            // This only raises the "Visible" notification, because the setter keeps nothing. It
            // runs before any child item exists.
            this.Visible = true;

            // Each option block follows the same order: create the item, link its Parent, copy its
            // default, then add it to Items. Every UI property must be assigned here, because the
            // Visible getter dereferences all 19 of them.
            this.RemeshingTargetUI = new PelretorRemeshingTargetEx();
            this.RemeshingTargetUI.Parent = this;
            // The default comes from the UI item rather than from this class. Changing a default
            // therefore means changing that item's DefaultValue. This assignment goes through the
            // setter, so it notifies.
            this.RemeshingTarget = this.RemeshingTargetUI.DefaultValue;
            // The item is added only after its default has been copied, so when it appears in
            // Items the matching property already holds that value.
            this.Items.Add(this.RemeshingTargetUI);

            this.OnScreenSizeUI = new PelretorOnScreenSizeEx();
            this.OnScreenSizeUI.Parent = this;
            this.OnScreenSize = this.OnScreenSizeUI.DefaultValue;
            this.Items.Add(this.OnScreenSizeUI);

            this.MaxDeviationUI = new PelretorMaxDeviationEx();
            this.MaxDeviationUI.Parent = this;
            this.MaxDeviation = this.MaxDeviationUI.DefaultValue;
            this.Items.Add(this.MaxDeviationUI);

            this.MaxDerivedOnScreenSizeUI = new PelretorMaxDerivedOnScreenSizeEx();
            this.MaxDerivedOnScreenSizeUI.Parent = this;
            this.MaxDerivedOnScreenSize = this.MaxDerivedOnScreenSizeUI.DefaultValue;
            this.Items.Add(this.MaxDerivedOnScreenSizeUI);

            this.RemeshingModeUI = new PelretorRemeshingModeEx();
            this.RemeshingModeUI.Parent = this;
            this.RemeshingMode = this.RemeshingModeUI.DefaultValue;
            this.Items.Add(this.RemeshingModeUI);

            this.HoleFillingUI = new PelretorHoleFillingEx();
            this.HoleFillingUI.Parent = this;
            this.HoleFilling = this.HoleFillingUI.DefaultValue;
            this.Items.Add(this.HoleFillingUI);

            // X, Y and Z get their own items and defaults in turn. Each gets its value from its
            // own DefaultValue, not from a shared value.
            this.RemeshingModeManualPositionXUI = new PelretorRemeshingModeManualPositionXEx();
            this.RemeshingModeManualPositionXUI.Parent = this;
            this.RemeshingModeManualPositionX = this.RemeshingModeManualPositionXUI.DefaultValue;
            this.Items.Add(this.RemeshingModeManualPositionXUI);

            this.RemeshingModeManualPositionYUI = new PelretorRemeshingModeManualPositionYEx();
            this.RemeshingModeManualPositionYUI.Parent = this;
            this.RemeshingModeManualPositionY = this.RemeshingModeManualPositionYUI.DefaultValue;
            this.Items.Add(this.RemeshingModeManualPositionYUI);

            this.RemeshingModeManualPositionZUI = new PelretorRemeshingModeManualPositionZEx();
            this.RemeshingModeManualPositionZUI.Parent = this;
            this.RemeshingModeManualPositionZ = this.RemeshingModeManualPositionZUI.DefaultValue;
            this.Items.Add(this.RemeshingModeManualPositionZUI);

            this.SurfaceTransferModeUI = new PelretorSurfaceTransferModeEx();
            this.SurfaceTransferModeUI.Parent = this;
            this.SurfaceTransferMode = this.SurfaceTransferModeUI.DefaultValue;
            this.Items.Add(this.SurfaceTransferModeUI);

            this.HardEdgeAngleUI = new PelretorHardEdgeAngleEx();
            this.HardEdgeAngleUI.Parent = this;
            this.HardEdgeAngle = this.HardEdgeAngleUI.DefaultValue;
            this.Items.Add(this.HardEdgeAngleUI);

            this.TransferNormalsUI = new PelretorTransferNormalsEx();
            this.TransferNormalsUI.Parent = this;
            this.TransferNormals = this.TransferNormalsUI.DefaultValue;
            this.Items.Add(this.TransferNormalsUI);

            this.TransferColorsUI = new PelretorTransferColorsEx();
            this.TransferColorsUI.Parent = this;
            this.TransferColors = this.TransferColorsUI.DefaultValue;
            this.Items.Add(this.TransferColorsUI);

            this.LimitMaxEdgeLengthUI = new PelretorLimitMaxEdgeLengthEx();
            this.LimitMaxEdgeLengthUI.Parent = this;
            this.LimitMaxEdgeLength = this.LimitMaxEdgeLengthUI.DefaultValue;
            this.Items.Add(this.LimitMaxEdgeLengthUI);

            this.MaxEdgeLengthUI = new PelretorMaxEdgeLengthEx();
            this.MaxEdgeLengthUI.Parent = this;
            this.MaxEdgeLength = this.MaxEdgeLengthUI.DefaultValue;
            this.Items.Add(this.MaxEdgeLengthUI);

            this.GeometricalAccuracyUI = new PelretorGeometricalAccuracyEx();
            this.GeometricalAccuracyUI.Parent = this;
            this.GeometricalAccuracy = this.GeometricalAccuracyUI.DefaultValue;
            this.Items.Add(this.GeometricalAccuracyUI);

            this.TopologicalAccuracyUI = new PelretorTopologicalAccuracyEx();
            this.TopologicalAccuracyUI.Parent = this;
            this.TopologicalAccuracy = this.TopologicalAccuracyUI.DefaultValue;
            this.Items.Add(this.TopologicalAccuracyUI);

            this.ForceSoftEdgesWithinTextureChartsUI = new PelretorForceSoftEdgesWithinTextureChartsEx();
            this.ForceSoftEdgesWithinTextureChartsUI.Parent = this;
            this.ForceSoftEdgesWithinTextureCharts = this.ForceSoftEdgesWithinTextureChartsUI.DefaultValue;
            this.Items.Add(this.ForceSoftEdgesWithinTextureChartsUI);

            // Final block. After it, all 19 UI properties are non-null, each item's Parent is this
            // group, and Items holds the 19 items in the order they were added here.
            this.KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx();
            this.KeepUnprocessedSceneMeshesUI.Parent = this;
            this.KeepUnprocessedSceneMeshes = this.KeepUnprocessedSceneMeshesUI.DefaultValue;
            this.Items.Add(this.KeepUnprocessedSceneMeshesUI);
        }

    }
}
