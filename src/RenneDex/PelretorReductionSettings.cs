/*
 * Keeps every mesh reduction option as a property of one settings node, and pairs each option with
 * its own control object. The constructor builds the 37 controls in a fixed order. For each one it
 * links the control back to this node through Parent, seeds the matching property from the
 * control's DefaultValue, and appends the control to Items. Every value property writes a private
 * backing field and then raises a change notification under its own name, so the seeding done at
 * construction notifies listeners just as a later edit would. Visible is not stored but worked out
 * on each read from the node's flags and from whether any of its controls is visible.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Worked out on every read rather than cached, so it follows the controls' own Visible
        /// flags without being refreshed. The setter below exists only to prompt listeners to read
        /// it again.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // Checked first, so a node forced off stays hidden whatever its controls report.
                // Only a false value stops evaluation at this step; any other value lets the
                // checks continue.
                if (VisibleOverride == false)
                    return false;
                // Uses string equality, which is exact and case-sensitive. A node named exactly
                // "InputMaterialSettings" is hidden even when all its controls are visible, while
                // a name differing only in letter case falls through to the checks below.
                if (Name == "InputMaterialSettings")
                    return false;

                // From here the result is an OR over all 37 controls, tested in the same order the
                // constructor creates them. The first visible control returns true and the later
                // ones are not read. For example, if only PreserveQuadFlagsUI is visible, the 36
                // earlier checks fail and the final check returns true. Each control property is
                // dereferenced directly, so all of them must already be assigned when this getter
                // runs.
                if (ReductionTargetTriangleRatioEnabledUI.Visible == true)
                    return true;
                if (ReductionTargetTriangleRatioUI.Visible == true)
                    return true;
                if (ReductionTargetTriangleCountEnabledUI.Visible == true)
                    return true;
                if (ReductionTargetTriangleCountUI.Visible == true)
                    return true;
                // Enable flags and their value controls are tested as separate controls. A visible
                // value control therefore keeps the node shown even when its enable control is
                // hidden, and the reverse also holds.
                if (ReductionTargetMaxDeviationEnabledUI.Visible == true)
                    return true;
                if (ReductionTargetMaxDeviationUI.Visible == true)
                    return true;
                if (ReductionTargetOnScreenSizeEnabledUI.Visible == true)
                    return true;
                if (ReductionTargetOnScreenSizeUI.Visible == true)
                    return true;
                // Only the control's own Visible flag counts here. The option value it edits, such
                // as the chosen performance mode, plays no part in whether the node is shown.
                if (ReductionPerformanceModeUI.Visible == true)
                    return true;
                if (ReductionTargetStopConditionUI.Visible == true)
                    return true;
                if (ReductionHeuristicsUI.Visible == true)
                    return true;
                // The eight importance controls are checked one by one like the rest. Any single
                // visible weight is enough to show the whole node.
                if (GeometryImportanceUI.Visible == true)
                    return true;
                if (MaterialImportanceUI.Visible == true)
                    return true;
                if (TextureImportanceUI.Visible == true)
                    return true;
                if (ShadingImportanceUI.Visible == true)
                    return true;
                if (GroupImportanceUI.Visible == true)
                    return true;
                if (VertexColorImportanceUI.Visible == true)
                    return true;
                if (EdgeSetImportanceUI.Visible == true)
                    return true;
                if (SkinningImportanceUI.Visible == true)
                    return true;
                if (OutwardMoveMultiplierUI.Visible == true)
                    return true;
                if (InwardMoveMultiplierUI.Visible == true)
                    return true;
                if (LimitMaxEdgeLengthUI.Visible == true)
                    return true;
                if (MaxEdgeLengthUI.Visible == true)
                    return true;
                // The symmetry controls are tested individually too. A visible tolerance or axis
                // control shows the node even if KeepSymmetryUI itself is hidden.
                if (KeepSymmetryUI.Visible == true)
                    return true;
                if (UseSymmetryQuadRetriangulatorUI.Visible == true)
                    return true;
                if (UseAutomaticSymmetryDetectionUI.Visible == true)
                    return true;
                if (SymmetryDetectionToleranceUI.Visible == true)
                    return true;
                if (SymmetryAxisUI.Visible == true)
                    return true;
                if (SymmetryOffsetUI.Visible == true)
                    return true;
                if (CreateGeomorphGeometryUI.Visible == true)
                    return true;
                if (DataCreationPreferencesUI.Visible == true)
                    return true;
                if (UseHighQualityNormalCalculationUI.Visible == true)
                    return true;
                if (LockGeometricBorderUI.Visible == true)
                    return true;
                if (MergeGeometriesUI.Visible == true)
                    return true;
                if (AllowDegenerateTexCoordsUI.Visible == true)
                    return true;
                if (KeepUnprocessedSceneMeshesUI.Visible == true)
                    return true;
                if (PreserveQuadFlagsUI.Visible == true)
                    return true;
                // Reached only when none of the 37 controls is visible. A node that passes the
                // override and name checks still disappears if all its controls are hidden.
                return false;
            }
            // The assigned value is thrown away; assigning true or false alike only raises a
            // notification so that bound views call the getter again. To hide the node, set
            // VisibleOverride to false or hide every control.
            set { OnPropertyChanged("Visible"); }
        }
        /// <summary>
        /// The constructor leaves this unset, so it stays null until the code that places this node
        /// in a tree assigns it.
        /// </summary>
        public PelretorTreeViewItem Parent { get; set; }
        /// <summary>
        /// Backing store for the property below. Writing this field directly skips the change
        /// notification, so updates should go through the property.
        /// </summary>
        bool _ReductionTargetTriangleRatioEnabled;
        /// <summary>
        /// The setter has no equality check, so assigning the current value again still raises a
        /// notification. The string passed to OnPropertyChanged must match the property name
        /// exactly for listeners keyed by name to react. Every value property in this class follows
        /// this same store-then-notify pattern.
        /// </summary>
        public bool ReductionTargetTriangleRatioEnabled
        {
            get { return _ReductionTargetTriangleRatioEnabled; }
            set
            {
                _ReductionTargetTriangleRatioEnabled = value;
                OnPropertyChanged("ReductionTargetTriangleRatioEnabled");
            }
        }
        /// <summary>
        /// The constructor creates this control, sets its Parent to this node, and reads its
        /// DefaultValue to seed the flag above. Its Visible flag is one of the inputs to this
        /// node's Visible.
        /// </summary>
        public PelretorReductionTargetTriangleRatioEnabledEx ReductionTargetTriangleRatioEnabledUI { get; set; }
        float _ReductionTargetTriangleRatio;
        /// <summary>
        /// Stored independently of ReductionTargetTriangleRatioEnabled. Setting either one never
        /// changes the other, so nothing here ties the ratio to its enable flag.
        /// </summary>
        public float ReductionTargetTriangleRatio
        {
            get { return _ReductionTargetTriangleRatio; }
            set
            {
                _ReductionTargetTriangleRatio = value;
                OnPropertyChanged("ReductionTargetTriangleRatio");
            }
        }
        /// <summary>
        /// Supplies the float default for the ratio. Its Visible flag alone can keep the node
        /// shown.
        /// </summary>
        public PelretorReductionTargetTriangleRatioEx ReductionTargetTriangleRatioUI { get; set; }
        bool _ReductionTargetTriangleCountEnabled;
        public bool ReductionTargetTriangleCountEnabled
        {
            get { return _ReductionTargetTriangleCountEnabled; }
            set
            {
                _ReductionTargetTriangleCountEnabled = value;
                OnPropertyChanged("ReductionTargetTriangleCountEnabled");
            }
        }
        public PelretorReductionTargetTriangleCountEnabledEx ReductionTargetTriangleCountEnabledUI { get; set; }
        /// <summary>
        /// Integer-typed, unlike the float ratio, so the control's DefaultValue must be an int, or
        /// a type that converts to int implicitly, for the constructor's assignment to compile.
        /// </summary>
        int _ReductionTargetTriangleCount;
        public int ReductionTargetTriangleCount
        {
            get { return _ReductionTargetTriangleCount; }
            set
            {
                _ReductionTargetTriangleCount = value;
                OnPropertyChanged("ReductionTargetTriangleCount");
            }
        }
        public PelretorReductionTargetTriangleCountEx ReductionTargetTriangleCountUI { get; set; }
        /// <summary>
        /// This enable flag and the deviation value below are kept apart. The flag does not reset
        /// or clamp the value.
        /// </summary>
        bool _ReductionTargetMaxDeviationEnabled;
        public bool ReductionTargetMaxDeviationEnabled
        {
            get { return _ReductionTargetMaxDeviationEnabled; }
            set
            {
                _ReductionTargetMaxDeviationEnabled = value;
                OnPropertyChanged("ReductionTargetMaxDeviationEnabled");
            }
        }
        public PelretorReductionTargetMaxDeviationEnabledEx ReductionTargetMaxDeviationEnabledUI { get; set; }
        float _ReductionTargetMaxDeviation;
        /// <summary>
        /// Float value stored exactly as assigned. No range is enforced in this setter, so negative
        /// or zero values are kept as given.
        /// </summary>
        public float ReductionTargetMaxDeviation
        {
            get { return _ReductionTargetMaxDeviation; }
            set
            {
                _ReductionTargetMaxDeviation = value;
                OnPropertyChanged("ReductionTargetMaxDeviation");
            }
        }
        public PelretorReductionTargetMaxDeviationEx ReductionTargetMaxDeviationUI { get; set; }
        /// <summary>
        /// Another independent enable flag. Turning it on or off sends only its own notification,
        /// not one for the size value.
        /// </summary>
        bool _ReductionTargetOnScreenSizeEnabled;
        public bool ReductionTargetOnScreenSizeEnabled
        {
            get { return _ReductionTargetOnScreenSizeEnabled; }
            set
            {
                _ReductionTargetOnScreenSizeEnabled = value;
                OnPropertyChanged("ReductionTargetOnScreenSizeEnabled");
            }
        }
        public PelretorReductionTargetOnScreenSizeEnabledEx ReductionTargetOnScreenSizeEnabledUI { get; set; }
        int _ReductionTargetOnScreenSize;
        /// <summary>
        /// Integer-typed like the triangle count. The default copied in the constructor must fit
        /// the int type.
        /// </summary>
        public int ReductionTargetOnScreenSize
        {
            get { return _ReductionTargetOnScreenSize; }
            set
            {
                _ReductionTargetOnScreenSize = value;
                OnPropertyChanged("ReductionTargetOnScreenSize");
            }
        }
        public PelretorReductionTargetOnScreenSizeEx ReductionTargetOnScreenSizeUI { get; set; }
        Pelretor.EReductionPerformanceMode _ReductionPerformanceMode;
        /// <summary>
        /// Enum-typed options store whatever value of the enum type is assigned. The setter does no
        /// validation, which also holds for the stop condition, heuristics, symmetry axis and data
        /// creation options.
        /// </summary>
        public Pelretor.EReductionPerformanceMode ReductionPerformanceMode
        {
            get { return _ReductionPerformanceMode; }
            set
            {
                _ReductionPerformanceMode = value;
                OnPropertyChanged("ReductionPerformanceMode");
            }
        }
        public PelretorReductionPerformanceModeEx ReductionPerformanceModeUI { get; set; }
        Pelretor.EStopCondition _ReductionTargetStopCondition;
        /// <summary>
        /// Kept separately from the enable flags above. Changing the stop condition does not touch
        /// any enable flag, and the reverse also holds.
        /// </summary>
        public Pelretor.EStopCondition ReductionTargetStopCondition
        {
            get { return _ReductionTargetStopCondition; }
            set
            {
                _ReductionTargetStopCondition = value;
                OnPropertyChanged("ReductionTargetStopCondition");
            }
        }
        public PelretorReductionTargetStopConditionEx ReductionTargetStopConditionUI { get; set; }
        Pelretor.EReductionHeuristics _ReductionHeuristics;
        /// <summary>
        /// Assigned once from its control's default during construction and afterwards only through
        /// this setter.
        /// </summary>
        public Pelretor.EReductionHeuristics ReductionHeuristics
        {
            get { return _ReductionHeuristics; }
            set
            {
                _ReductionHeuristics = value;
                OnPropertyChanged("ReductionHeuristics");
            }
        }
        public PelretorReductionHeuristicsEx ReductionHeuristicsUI { get; set; }
        /// <summary>
        /// The importance weights that follow are eight separate floats with no shared storage or
        /// normalisation in this class. Changing one leaves the other seven untouched and raises
        /// only its own notification.
        /// </summary>
        float _GeometryImportance;
        public float GeometryImportance
        {
            get { return _GeometryImportance; }
            set
            {
                _GeometryImportance = value;
                OnPropertyChanged("GeometryImportance");
            }
        }
        public PelretorGeometryImportanceEx GeometryImportanceUI { get; set; }
        float _MaterialImportance;
        /// <summary>
        /// Independent float weight, seeded from MaterialImportanceUI.DefaultValue in the
        /// constructor.
        /// </summary>
        public float MaterialImportance
        {
            get { return _MaterialImportance; }
            set
            {
                _MaterialImportance = value;
                OnPropertyChanged("MaterialImportance");
            }
        }
        public PelretorMaterialImportanceEx MaterialImportanceUI { get; set; }
        float _TextureImportance;
        public float TextureImportance
        {
            get { return _TextureImportance; }
            set
            {
                _TextureImportance = value;
                OnPropertyChanged("TextureImportance");
            }
        }
        public PelretorTextureImportanceEx TextureImportanceUI { get; set; }
        float _ShadingImportance;
        /// <summary>
        /// As with the other weights, no bounds are checked here, so any float, including zero or a
        /// negative value, is stored.
        /// </summary>
        public float ShadingImportance
        {
            get { return _ShadingImportance; }
            set
            {
                _ShadingImportance = value;
                OnPropertyChanged("ShadingImportance");
            }
        }
        public PelretorShadingImportanceEx ShadingImportanceUI { get; set; }
        float _GroupImportance;
        public float GroupImportance
        {
            get { return _GroupImportance; }
            set
            {
                _GroupImportance = value;
                OnPropertyChanged("GroupImportance");
            }
        }
        public PelretorGroupImportanceEx GroupImportanceUI { get; set; }
        float _VertexColorImportance;
        public float VertexColorImportance
        {
            get { return _VertexColorImportance; }
            set
            {
                _VertexColorImportance = value;
                OnPropertyChanged("VertexColorImportance");
            }
        }
        public PelretorVertexColorImportanceEx VertexColorImportanceUI { get; set; }
        float _EdgeSetImportance;
        public float EdgeSetImportance
        {
            get { return _EdgeSetImportance; }
            set
            {
                _EdgeSetImportance = value;
                OnPropertyChanged("EdgeSetImportance");
            }
        }
        public PelretorEdgeSetImportanceEx EdgeSetImportanceUI { get; set; }
        float _SkinningImportance;
        /// <summary>
        /// Last of the eight importance weights. The constructor seeds it right after
        /// EdgeSetImportance.
        /// </summary>
        public float SkinningImportance
        {
            get { return _SkinningImportance; }
            set
            {
                _SkinningImportance = value;
                OnPropertyChanged("SkinningImportance");
            }
        }
        public PelretorSkinningImportanceEx SkinningImportanceUI { get; set; }
        float _OutwardMoveMultiplier;
        /// <summary>
        /// The outward and inward multipliers are stored separately. Setting one has no effect on
        /// the other.
        /// </summary>
        public float OutwardMoveMultiplier
        {
            get { return _OutwardMoveMultiplier; }
            set
            {
                _OutwardMoveMultiplier = value;
                OnPropertyChanged("OutwardMoveMultiplier");
            }
        }
        public PelretorOutwardMoveMultiplierEx OutwardMoveMultiplierUI { get; set; }
        float _InwardMoveMultiplier;
        /// <summary>
        /// Float stored as given, with no link to OutwardMoveMultiplier in this class.
        /// </summary>
        public float InwardMoveMultiplier
        {
            get { return _InwardMoveMultiplier; }
            set
            {
                _InwardMoveMultiplier = value;
                OnPropertyChanged("InwardMoveMultiplier");
            }
        }
        public PelretorInwardMoveMultiplierEx InwardMoveMultiplierUI { get; set; }
        bool _LimitMaxEdgeLength;
        /// <summary>
        /// The limit flag and MaxEdgeLength below are independent fields. The length value is kept
        /// even while the flag is false.
        /// </summary>
        public bool LimitMaxEdgeLength
        {
            get { return _LimitMaxEdgeLength; }
            set
            {
                _LimitMaxEdgeLength = value;
                OnPropertyChanged("LimitMaxEdgeLength");
            }
        }
        public PelretorLimitMaxEdgeLengthEx LimitMaxEdgeLengthUI { get; set; }
        float _MaxEdgeLength;
        /// <summary>
        /// Kept as assigned regardless of LimitMaxEdgeLength. Turning the flag off does not clear
        /// or reset this value.
        /// </summary>
        public float MaxEdgeLength
        {
            get { return _MaxEdgeLength; }
            set
            {
                _MaxEdgeLength = value;
                OnPropertyChanged("MaxEdgeLength");
            }
        }
        public PelretorMaxEdgeLengthEx MaxEdgeLengthUI { get; set; }
        bool _KeepSymmetry;
        /// <summary>
        /// The symmetry group spans six options: the keep flag, the quad retriangulator flag,
        /// automatic detection, tolerance, axis and offset. Each has its own field, and none of the
        /// setters updates another.
        /// </summary>
        public bool KeepSymmetry
        {
            get { return _KeepSymmetry; }
            set
            {
                _KeepSymmetry = value;
                OnPropertyChanged("KeepSymmetry");
            }
        }
        public PelretorKeepSymmetryEx KeepSymmetryUI { get; set; }
        bool _UseSymmetryQuadRetriangulator;
        public bool UseSymmetryQuadRetriangulator
        {
            get { return _UseSymmetryQuadRetriangulator; }
            set
            {
                _UseSymmetryQuadRetriangulator = value;
                OnPropertyChanged("UseSymmetryQuadRetriangulator");
            }
        }
        public PelretorUseSymmetryQuadRetriangulatorEx UseSymmetryQuadRetriangulatorUI { get; set; }
        bool _UseAutomaticSymmetryDetection;
        /// <summary>
        /// Independent of SymmetryAxis and SymmetryOffset. Turning automatic detection on does not
        /// clear the manual axis or offset values stored below.
        /// </summary>
        public bool UseAutomaticSymmetryDetection
        {
            get { return _UseAutomaticSymmetryDetection; }
            set
            {
                _UseAutomaticSymmetryDetection = value;
                OnPropertyChanged("UseAutomaticSymmetryDetection");
            }
        }
        public PelretorUseAutomaticSymmetryDetectionEx UseAutomaticSymmetryDetectionUI { get; set; }
        float _SymmetryDetectionTolerance;
        /// <summary>
        /// Float stored without a range check, seeded from its control's default like the rest.
        /// </summary>
        public float SymmetryDetectionTolerance
        {
            get { return _SymmetryDetectionTolerance; }
            set
            {
                _SymmetryDetectionTolerance = value;
                OnPropertyChanged("SymmetryDetectionTolerance");
            }
        }
        public PelretorSymmetryDetectionToleranceEx SymmetryDetectionToleranceUI { get; set; }
        Pelretor.ESymmetryAxis _SymmetryAxis;
        /// <summary>
        /// Enum axis value, stored as assigned. It keeps its value whether or not automatic
        /// detection is on.
        /// </summary>
        public Pelretor.ESymmetryAxis SymmetryAxis
        {
            get { return _SymmetryAxis; }
            set
            {
                _SymmetryAxis = value;
                OnPropertyChanged("SymmetryAxis");
            }
        }
        public PelretorSymmetryAxisEx SymmetryAxisUI { get; set; }
        float _SymmetryOffset;
        /// <summary>
        /// Float offset kept next to the axis but in a separate field. Changing the axis leaves it
        /// untouched.
        /// </summary>
        public float SymmetryOffset
        {
            get { return _SymmetryOffset; }
            set
            {
                _SymmetryOffset = value;
                OnPropertyChanged("SymmetryOffset");
            }
        }
        public PelretorSymmetryOffsetEx SymmetryOffsetUI { get; set; }
        bool _CreateGeomorphGeometry;
        /// <summary>
        /// The output-related options start here. Most are plain booleans, with one enum for data
        /// creation preferences.
        /// </summary>
        public bool CreateGeomorphGeometry
        {
            get { return _CreateGeomorphGeometry; }
            set
            {
                _CreateGeomorphGeometry = value;
                OnPropertyChanged("CreateGeomorphGeometry");
            }
        }
        public PelretorCreateGeomorphGeometryEx CreateGeomorphGeometryUI { get; set; }
        Pelretor.EDataCreationPreferences _DataCreationPreferences;
        /// <summary>
        /// The only enum among the output options. Its default comes from DataCreationPreferencesUI
        /// in the constructor.
        /// </summary>
        public Pelretor.EDataCreationPreferences DataCreationPreferences
        {
            get { return _DataCreationPreferences; }
            set
            {
                _DataCreationPreferences = value;
                OnPropertyChanged("DataCreationPreferences");
            }
        }
        public PelretorDataCreationPreferencesEx DataCreationPreferencesUI { get; set; }
        bool _UseHighQualityNormalCalculation;
        public bool UseHighQualityNormalCalculation
        {
            get { return _UseHighQualityNormalCalculation; }
            set
            {
                _UseHighQualityNormalCalculation = value;
                OnPropertyChanged("UseHighQualityNormalCalculation");
            }
        }
        public PelretorUseHighQualityNormalCalculationEx UseHighQualityNormalCalculationUI { get; set; }
        bool _LockGeometricBorder;
        /// <summary>
        /// Boolean stored as given. It raises its own notification and has no effect on any other
        /// option here.
        /// </summary>
        public bool LockGeometricBorder
        {
            get { return _LockGeometricBorder; }
            set
            {
                _LockGeometricBorder = value;
                OnPropertyChanged("LockGeometricBorder");
            }
        }
        public PelretorLockGeometricBorderEx LockGeometricBorderUI { get; set; }
        bool _MergeGeometries;
        public bool MergeGeometries
        {
            get { return _MergeGeometries; }
            set
            {
                _MergeGeometries = value;
                OnPropertyChanged("MergeGeometries");
            }
        }
        public PelretorMergeGeometriesEx MergeGeometriesUI { get; set; }
        bool _AllowDegenerateTexCoords;
        /// <summary>
        /// Independent boolean, seeded from AllowDegenerateTexCoordsUI.DefaultValue.
        /// </summary>
        public bool AllowDegenerateTexCoords
        {
            get { return _AllowDegenerateTexCoords; }
            set
            {
                _AllowDegenerateTexCoords = value;
                OnPropertyChanged("AllowDegenerateTexCoords");
            }
        }
        public PelretorAllowDegenerateTexCoordsEx AllowDegenerateTexCoordsUI { get; set; }
        bool _KeepUnprocessedSceneMeshes;
        public bool KeepUnprocessedSceneMeshes
        {
            get { return _KeepUnprocessedSceneMeshes; }
            set
            {
                _KeepUnprocessedSceneMeshes = value;
                OnPropertyChanged("KeepUnprocessedSceneMeshes");
            }
        }
        public PelretorKeepUnprocessedSceneMeshesEx KeepUnprocessedSceneMeshesUI { get; set; }
        bool _PreserveQuadFlags;
        /// <summary>
        /// Last option in the class, and also the last one added to Items and the last one tested
        /// by Visible.
        /// </summary>
        public bool PreserveQuadFlags
        {
            get { return _PreserveQuadFlags; }
            set
            {
                _PreserveQuadFlags = value;
                OnPropertyChanged("PreserveQuadFlags");
            }
        }
        public PelretorPreserveQuadFlagsEx PreserveQuadFlagsUI { get; set; }
        /// <summary>
        /// Passes "ReductionSettings" to the base constructor, then sets up the 37 options with the
        /// same four steps each: create the control, point its Parent at this node, copy its
        /// DefaultValue into the option property, and add the control to Items. Because seeding
        /// goes through the setters, each option raises one notification here.
        /// </summary>
        public PelretorReductionSettings()
            : base("ReductionSettings")
        {
            // The true is not stored. This assignment only raises a Visible notification, and it
            // does so before any control below has been created.
            Visible = true;
            ReductionTargetTriangleRatioEnabledUI = new PelretorReductionTargetTriangleRatioEnabledEx();
            // Parent is set before DefaultValue is read, so each control is already linked to this
            // node when its default is taken.
            ReductionTargetTriangleRatioEnabledUI.Parent = this;
            ReductionTargetTriangleRatioEnabled =ReductionTargetTriangleRatioEnabledUI.DefaultValue;
            // The control is added as its base tree-item type. Items receives the controls in the
            // same order that the Visible getter checks them.
            Items.Add(ReductionTargetTriangleRatioEnabledUI);
            ReductionTargetTriangleRatioUI = new PelretorReductionTargetTriangleRatioEx();
            ReductionTargetTriangleRatioUI.Parent = this;
            ReductionTargetTriangleRatio =ReductionTargetTriangleRatioUI.DefaultValue;
            Items.Add(ReductionTargetTriangleRatioUI);
            ReductionTargetTriangleCountEnabledUI = new PelretorReductionTargetTriangleCountEnabledEx();
            ReductionTargetTriangleCountEnabledUI.Parent = this;
            ReductionTargetTriangleCountEnabled =ReductionTargetTriangleCountEnabledUI.DefaultValue;
            Items.Add(ReductionTargetTriangleCountEnabledUI);
            ReductionTargetTriangleCountUI = new PelretorReductionTargetTriangleCountEx();
            ReductionTargetTriangleCountUI.Parent = this;
            // An int default feeds the int property, and the same applies to
            // ReductionTargetOnScreenSize further down.
            ReductionTargetTriangleCount =ReductionTargetTriangleCountUI.DefaultValue;
            Items.Add(ReductionTargetTriangleCountUI);
            ReductionTargetMaxDeviationEnabledUI = new PelretorReductionTargetMaxDeviationEnabledEx();
            ReductionTargetMaxDeviationEnabledUI.Parent = this;
            ReductionTargetMaxDeviationEnabled =ReductionTargetMaxDeviationEnabledUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationEnabledUI);
            ReductionTargetMaxDeviationUI = new PelretorReductionTargetMaxDeviationEx();
            ReductionTargetMaxDeviationUI.Parent = this;
            ReductionTargetMaxDeviation =ReductionTargetMaxDeviationUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationUI);
            ReductionTargetOnScreenSizeEnabledUI = new PelretorReductionTargetOnScreenSizeEnabledEx();
            ReductionTargetOnScreenSizeEnabledUI.Parent = this;
            ReductionTargetOnScreenSizeEnabled =ReductionTargetOnScreenSizeEnabledUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeEnabledUI);
            ReductionTargetOnScreenSizeUI = new PelretorReductionTargetOnScreenSizeEx();
            ReductionTargetOnScreenSizeUI.Parent = this;
            ReductionTargetOnScreenSize =ReductionTargetOnScreenSizeUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeUI);
            ReductionPerformanceModeUI = new PelretorReductionPerformanceModeEx();
            ReductionPerformanceModeUI.Parent = this;
            // Enum options are seeded the same way, so the starting value is whatever the control
            // reports as its default.
            ReductionPerformanceMode =ReductionPerformanceModeUI.DefaultValue;
            Items.Add(ReductionPerformanceModeUI);
            ReductionTargetStopConditionUI = new PelretorReductionTargetStopConditionEx();
            ReductionTargetStopConditionUI.Parent = this;
            ReductionTargetStopCondition = ReductionTargetStopConditionUI.DefaultValue;
            Items.Add(ReductionTargetStopConditionUI);
            ReductionHeuristicsUI = new PelretorReductionHeuristicsEx();
            ReductionHeuristicsUI.Parent = this;
            ReductionHeuristics =ReductionHeuristicsUI.DefaultValue;
            Items.Add(ReductionHeuristicsUI);
            // The eight importance weights are seeded one after another, each from its own
            // control.
            GeometryImportanceUI = new PelretorGeometryImportanceEx();
            GeometryImportanceUI.Parent = this;
            GeometryImportance =GeometryImportanceUI.DefaultValue;
            Items.Add(GeometryImportanceUI);
            MaterialImportanceUI = new PelretorMaterialImportanceEx();
            MaterialImportanceUI.Parent = this;
            MaterialImportance =MaterialImportanceUI.DefaultValue;
            Items.Add(MaterialImportanceUI);
            TextureImportanceUI = new PelretorTextureImportanceEx();
            TextureImportanceUI.Parent = this;
            TextureImportance =TextureImportanceUI.DefaultValue;
            Items.Add(TextureImportanceUI);
            ShadingImportanceUI = new PelretorShadingImportanceEx();
            ShadingImportanceUI.Parent = this;
            ShadingImportance =ShadingImportanceUI.DefaultValue;
            Items.Add(ShadingImportanceUI);
            GroupImportanceUI = new PelretorGroupImportanceEx();
            GroupImportanceUI.Parent = this;
            GroupImportance =GroupImportanceUI.DefaultValue;
            Items.Add(GroupImportanceUI);
            VertexColorImportanceUI = new PelretorVertexColorImportanceEx();
            VertexColorImportanceUI.Parent = this;
            VertexColorImportance =VertexColorImportanceUI.DefaultValue;
            Items.Add(VertexColorImportanceUI);
            EdgeSetImportanceUI = new PelretorEdgeSetImportanceEx();
            EdgeSetImportanceUI.Parent = this;
            EdgeSetImportance =EdgeSetImportanceUI.DefaultValue;
            Items.Add(EdgeSetImportanceUI);
            SkinningImportanceUI = new PelretorSkinningImportanceEx();
            SkinningImportanceUI.Parent = this;
            SkinningImportance =SkinningImportanceUI.DefaultValue;
            Items.Add(SkinningImportanceUI);
            // Both move multipliers are seeded separately, outward first and then inward.
            OutwardMoveMultiplierUI = new PelretorOutwardMoveMultiplierEx();
            OutwardMoveMultiplierUI.Parent = this;
            OutwardMoveMultiplier =OutwardMoveMultiplierUI.DefaultValue;
            Items.Add(OutwardMoveMultiplierUI);
            InwardMoveMultiplierUI = new PelretorInwardMoveMultiplierEx();
            InwardMoveMultiplierUI.Parent = this;
            InwardMoveMultiplier =InwardMoveMultiplierUI.DefaultValue;
            Items.Add(InwardMoveMultiplierUI);
            // The limit flag is seeded before MaxEdgeLength, but neither assignment reads the
            // other, so their order does not change either stored value.
            LimitMaxEdgeLengthUI = new PelretorLimitMaxEdgeLengthEx();
            LimitMaxEdgeLengthUI.Parent = this;
            LimitMaxEdgeLength =LimitMaxEdgeLengthUI.DefaultValue;
            Items.Add(LimitMaxEdgeLengthUI);
            MaxEdgeLengthUI = new PelretorMaxEdgeLengthEx();
            MaxEdgeLengthUI.Parent = this;
            MaxEdgeLength =MaxEdgeLengthUI.DefaultValue;
            Items.Add(MaxEdgeLengthUI);
            // The six symmetry controls follow in the same order as their properties and their
            // checks in Visible.
            KeepSymmetryUI = new PelretorKeepSymmetryEx();
            KeepSymmetryUI.Parent = this;
            KeepSymmetry =KeepSymmetryUI.DefaultValue;
            Items.Add(KeepSymmetryUI);
            UseSymmetryQuadRetriangulatorUI = new PelretorUseSymmetryQuadRetriangulatorEx();
            UseSymmetryQuadRetriangulatorUI.Parent = this;
            UseSymmetryQuadRetriangulator =UseSymmetryQuadRetriangulatorUI.DefaultValue;
            Items.Add(UseSymmetryQuadRetriangulatorUI);
            UseAutomaticSymmetryDetectionUI = new PelretorUseAutomaticSymmetryDetectionEx();
            UseAutomaticSymmetryDetectionUI.Parent = this;
            UseAutomaticSymmetryDetection =UseAutomaticSymmetryDetectionUI.DefaultValue;
            Items.Add(UseAutomaticSymmetryDetectionUI);
            SymmetryDetectionToleranceUI = new PelretorSymmetryDetectionToleranceEx();
            SymmetryDetectionToleranceUI.Parent = this;
            SymmetryDetectionTolerance =SymmetryDetectionToleranceUI.DefaultValue;
            Items.Add(SymmetryDetectionToleranceUI);
            SymmetryAxisUI = new PelretorSymmetryAxisEx();
            SymmetryAxisUI.Parent = this;
            SymmetryAxis = SymmetryAxisUI.DefaultValue;
            Items.Add(SymmetryAxisUI);
            SymmetryOffsetUI = new PelretorSymmetryOffsetEx();
            SymmetryOffsetUI.Parent = this;
            SymmetryOffset =SymmetryOffsetUI.DefaultValue;
            Items.Add(SymmetryOffsetUI);
            // The output options come last in Items and in the Visible checks.
            CreateGeomorphGeometryUI = new PelretorCreateGeomorphGeometryEx();
            CreateGeomorphGeometryUI.Parent = this;
            CreateGeomorphGeometry =CreateGeomorphGeometryUI.DefaultValue;
            Items.Add(CreateGeomorphGeometryUI);
            DataCreationPreferencesUI = new PelretorDataCreationPreferencesEx();
            DataCreationPreferencesUI.Parent = this;
            DataCreationPreferences = DataCreationPreferencesUI.DefaultValue;
            Items.Add(DataCreationPreferencesUI);
            UseHighQualityNormalCalculationUI = new PelretorUseHighQualityNormalCalculationEx();
            UseHighQualityNormalCalculationUI.Parent = this;
            UseHighQualityNormalCalculation =UseHighQualityNormalCalculationUI.DefaultValue;
            Items.Add(UseHighQualityNormalCalculationUI);
            LockGeometricBorderUI = new PelretorLockGeometricBorderEx();
            LockGeometricBorderUI.Parent = this;
            LockGeometricBorder =LockGeometricBorderUI.DefaultValue;
            Items.Add(LockGeometricBorderUI);
            MergeGeometriesUI = new PelretorMergeGeometriesEx();
            MergeGeometriesUI.Parent = this;
            MergeGeometries =MergeGeometriesUI.DefaultValue;
            Items.Add(MergeGeometriesUI);
            AllowDegenerateTexCoordsUI = new PelretorAllowDegenerateTexCoordsEx();
            AllowDegenerateTexCoordsUI.Parent = this;
            AllowDegenerateTexCoords =AllowDegenerateTexCoordsUI.DefaultValue;
            Items.Add(AllowDegenerateTexCoordsUI);
            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx();
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes =KeepUnprocessedSceneMeshesUI.DefaultValue;
            Items.Add(KeepUnprocessedSceneMeshesUI);
            // Adding an option means adding a backing field, a property, a control property, a
            // four-step block here and a check in the Visible getter. Without that check, the node
            // would stay hidden when the new control is the only visible one.
            PreserveQuadFlagsUI = new PelretorPreserveQuadFlagsEx();
            PreserveQuadFlagsUI.Parent = this;
            PreserveQuadFlags =PreserveQuadFlagsUI.DefaultValue;
            Items.Add(PreserveQuadFlagsUI);
        }
    }
}
