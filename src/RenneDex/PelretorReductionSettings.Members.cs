/*
 * Members of PelretorReductionSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetTriangleRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Runs the parameterless constructor first, then overrides Visible only when jsonData
            /// has a Visible key; a null jsonData or {} keeps the constructor's visibility.
            /// </summary>
            public PelretorReductionTargetTriangleRatioEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
        }
        /// <summary>
        /// Builds the rows one after another. Each row gets its own sub-object from jsonData when
        /// that key exists, otherwise null. Its Parent is set, its default is copied into the group
        /// field and it is appended to Items, so Items keeps this order. LoadJson runs last, once
        /// every row exists and every field holds its default.
        /// </summary>
        public PelretorReductionSettings(dynamic jsonData) : base("ReductionSettings")
        {
            // The group is made visible before any row exists; the base receives the name
            // "ReductionSettings".
            Visible = true;
            // The key test keeps rows independent: with {"ReductionTargetTriangleRatioEnabledUI":
            // {"Visible": false}} only this row is hidden, and every row whose key is absent gets
            // null and keeps its defaults. The (JObject) cast throws for a non-null jsonData that
            // is not a JObject, and the sub-value has to be an object for the row's GetValue call.
            ReductionTargetTriangleRatioEnabledUI = new PelretorReductionTargetTriangleRatioEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetTriangleRatioEnabledUI") != null ? jsonData.ReductionTargetTriangleRatioEnabledUI : null);
            // Parent is set right after construction because the row's Value goes straight to it.
            ReductionTargetTriangleRatioEnabledUI.Parent = this;
            // Writes the group field directly, not through the row's Value, so no change event
            // fires while the group is being built.
            ReductionTargetTriangleRatioEnabled =ReductionTargetTriangleRatioEnabledUI.DefaultValue;
            // Rows enter Items in construction order; moving these blocks changes that order.
            Items.Add(ReductionTargetTriangleRatioEnabledUI);
            ReductionTargetTriangleRatioUI = new PelretorReductionTargetTriangleRatioEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetTriangleRatioUI") != null ? jsonData.ReductionTargetTriangleRatioUI : null);
            ReductionTargetTriangleRatioUI.Parent = this;
            ReductionTargetTriangleRatio =ReductionTargetTriangleRatioUI.DefaultValue;
            Items.Add(ReductionTargetTriangleRatioUI);
            ReductionTargetTriangleCountEnabledUI = new PelretorReductionTargetTriangleCountEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetTriangleCountEnabledUI") != null ? jsonData.ReductionTargetTriangleCountEnabledUI : null);
            ReductionTargetTriangleCountEnabledUI.Parent = this;
            ReductionTargetTriangleCountEnabled =ReductionTargetTriangleCountEnabledUI.DefaultValue;
            Items.Add(ReductionTargetTriangleCountEnabledUI);
            ReductionTargetTriangleCountUI = new PelretorReductionTargetTriangleCountEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetTriangleCountUI") != null ? jsonData.ReductionTargetTriangleCountUI : null);
            ReductionTargetTriangleCountUI.Parent = this;
            ReductionTargetTriangleCount =ReductionTargetTriangleCountUI.DefaultValue;
            Items.Add(ReductionTargetTriangleCountUI);
            ReductionTargetMaxDeviationEnabledUI = new PelretorReductionTargetMaxDeviationEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetMaxDeviationEnabledUI") != null ? jsonData.ReductionTargetMaxDeviationEnabledUI : null);
            ReductionTargetMaxDeviationEnabledUI.Parent = this;
            ReductionTargetMaxDeviationEnabled =ReductionTargetMaxDeviationEnabledUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationEnabledUI);
            ReductionTargetMaxDeviationUI = new PelretorReductionTargetMaxDeviationEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetMaxDeviationUI") != null ? jsonData.ReductionTargetMaxDeviationUI : null);
            ReductionTargetMaxDeviationUI.Parent = this;
            ReductionTargetMaxDeviation =ReductionTargetMaxDeviationUI.DefaultValue;
            Items.Add(ReductionTargetMaxDeviationUI);
            ReductionTargetOnScreenSizeEnabledUI = new PelretorReductionTargetOnScreenSizeEnabledEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetOnScreenSizeEnabledUI") != null ? jsonData.ReductionTargetOnScreenSizeEnabledUI : null);
            ReductionTargetOnScreenSizeEnabledUI.Parent = this;
            ReductionTargetOnScreenSizeEnabled =ReductionTargetOnScreenSizeEnabledUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeEnabledUI);
            // Integer row: ReductionTargetOnScreenSize takes the int DefaultValue of the row
            // nested in this class.
            ReductionTargetOnScreenSizeUI = new PelretorReductionTargetOnScreenSizeEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetOnScreenSizeUI") != null ? jsonData.ReductionTargetOnScreenSizeUI : null);
            ReductionTargetOnScreenSizeUI.Parent = this;
            ReductionTargetOnScreenSize =ReductionTargetOnScreenSizeUI.DefaultValue;
            Items.Add(ReductionTargetOnScreenSizeUI);
            ReductionPerformanceModeUI = new PelretorReductionPerformanceModeEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionPerformanceModeUI") != null ? jsonData.ReductionPerformanceModeUI : null);
            ReductionPerformanceModeUI.Parent = this;
            ReductionPerformanceMode =ReductionPerformanceModeUI.DefaultValue;
            Items.Add(ReductionPerformanceModeUI);
            ReductionTargetStopConditionUI = new PelretorReductionTargetStopConditionEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionTargetStopConditionUI") != null ? jsonData.ReductionTargetStopConditionUI : null);
            ReductionTargetStopConditionUI.Parent = this;
            // Enum default copied from the row into the group field, like the switch and number
            // defaults.
            ReductionTargetStopCondition = ReductionTargetStopConditionUI.DefaultValue;
            Items.Add(ReductionTargetStopConditionUI);
            ReductionHeuristicsUI = new PelretorReductionHeuristicsEx(jsonData != null && ((JObject)jsonData).GetValue("ReductionHeuristicsUI") != null ? jsonData.ReductionHeuristicsUI : null);
            ReductionHeuristicsUI.Parent = this;
            ReductionHeuristics =ReductionHeuristicsUI.DefaultValue;
            Items.Add(ReductionHeuristicsUI);
            GeometryImportanceUI = new PelretorGeometryImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("GeometryImportanceUI") != null ? jsonData.GeometryImportanceUI : null);
            GeometryImportanceUI.Parent = this;
            GeometryImportance =GeometryImportanceUI.DefaultValue;
            Items.Add(GeometryImportanceUI);
            MaterialImportanceUI = new PelretorMaterialImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialImportanceUI") != null ? jsonData.MaterialImportanceUI : null);
            MaterialImportanceUI.Parent = this;
            MaterialImportance =MaterialImportanceUI.DefaultValue;
            Items.Add(MaterialImportanceUI);
            TextureImportanceUI = new PelretorTextureImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("TextureImportanceUI") != null ? jsonData.TextureImportanceUI : null);
            TextureImportanceUI.Parent = this;
            TextureImportance =TextureImportanceUI.DefaultValue;
            Items.Add(TextureImportanceUI);
            ShadingImportanceUI = new PelretorShadingImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("ShadingImportanceUI") != null ? jsonData.ShadingImportanceUI : null);
            ShadingImportanceUI.Parent = this;
            ShadingImportance =ShadingImportanceUI.DefaultValue;
            Items.Add(ShadingImportanceUI);
            GroupImportanceUI = new PelretorGroupImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("GroupImportanceUI") != null ? jsonData.GroupImportanceUI : null);
            GroupImportanceUI.Parent = this;
            GroupImportance =GroupImportanceUI.DefaultValue;
            Items.Add(GroupImportanceUI);
            VertexColorImportanceUI = new PelretorVertexColorImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("VertexColorImportanceUI") != null ? jsonData.VertexColorImportanceUI : null);
            VertexColorImportanceUI.Parent = this;
            VertexColorImportance =VertexColorImportanceUI.DefaultValue;
            Items.Add(VertexColorImportanceUI);
            EdgeSetImportanceUI = new PelretorEdgeSetImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("EdgeSetImportanceUI") != null ? jsonData.EdgeSetImportanceUI : null);
            EdgeSetImportanceUI.Parent = this;
            EdgeSetImportance =EdgeSetImportanceUI.DefaultValue;
            Items.Add(EdgeSetImportanceUI);
            SkinningImportanceUI = new PelretorSkinningImportanceEx(jsonData != null && ((JObject)jsonData).GetValue("SkinningImportanceUI") != null ? jsonData.SkinningImportanceUI : null);
            SkinningImportanceUI.Parent = this;
            SkinningImportance =SkinningImportanceUI.DefaultValue;
            Items.Add(SkinningImportanceUI);
            OutwardMoveMultiplierUI = new PelretorOutwardMoveMultiplierEx(jsonData != null && ((JObject)jsonData).GetValue("OutwardMoveMultiplierUI") != null ? jsonData.OutwardMoveMultiplierUI : null);
            OutwardMoveMultiplierUI.Parent = this;
            OutwardMoveMultiplier =OutwardMoveMultiplierUI.DefaultValue;
            Items.Add(OutwardMoveMultiplierUI);
            InwardMoveMultiplierUI = new PelretorInwardMoveMultiplierEx(jsonData != null && ((JObject)jsonData).GetValue("InwardMoveMultiplierUI") != null ? jsonData.InwardMoveMultiplierUI : null);
            InwardMoveMultiplierUI.Parent = this;
            InwardMoveMultiplier =InwardMoveMultiplierUI.DefaultValue;
            Items.Add(InwardMoveMultiplierUI);
            // The limit switch and the length are separate rows; by the switch's help text,
            // MaxEdgeLength is the length applied when LimitMaxEdgeLength is set.
            LimitMaxEdgeLengthUI = new PelretorLimitMaxEdgeLengthEx(jsonData != null && ((JObject)jsonData).GetValue("LimitMaxEdgeLengthUI") != null ? jsonData.LimitMaxEdgeLengthUI : null);
            LimitMaxEdgeLengthUI.Parent = this;
            LimitMaxEdgeLength =LimitMaxEdgeLengthUI.DefaultValue;
            Items.Add(LimitMaxEdgeLengthUI);
            MaxEdgeLengthUI = new PelretorMaxEdgeLengthEx(jsonData != null && ((JObject)jsonData).GetValue("MaxEdgeLengthUI") != null ? jsonData.MaxEdgeLengthUI : null);
            MaxEdgeLengthUI.Parent = this;
            MaxEdgeLength =MaxEdgeLengthUI.DefaultValue;
            Items.Add(MaxEdgeLengthUI);
            KeepSymmetryUI = new PelretorKeepSymmetryEx(jsonData != null && ((JObject)jsonData).GetValue("KeepSymmetryUI") != null ? jsonData.KeepSymmetryUI : null);
            KeepSymmetryUI.Parent = this;
            KeepSymmetry =KeepSymmetryUI.DefaultValue;
            Items.Add(KeepSymmetryUI);
            UseSymmetryQuadRetriangulatorUI = new PelretorUseSymmetryQuadRetriangulatorEx(jsonData != null && ((JObject)jsonData).GetValue("UseSymmetryQuadRetriangulatorUI") != null ? jsonData.UseSymmetryQuadRetriangulatorUI : null);
            UseSymmetryQuadRetriangulatorUI.Parent = this;
            UseSymmetryQuadRetriangulator =UseSymmetryQuadRetriangulatorUI.DefaultValue;
            Items.Add(UseSymmetryQuadRetriangulatorUI);
            UseAutomaticSymmetryDetectionUI = new PelretorUseAutomaticSymmetryDetectionEx(jsonData != null && ((JObject)jsonData).GetValue("UseAutomaticSymmetryDetectionUI") != null ? jsonData.UseAutomaticSymmetryDetectionUI : null);
            UseAutomaticSymmetryDetectionUI.Parent = this;
            UseAutomaticSymmetryDetection =UseAutomaticSymmetryDetectionUI.DefaultValue;
            Items.Add(UseAutomaticSymmetryDetectionUI);
            SymmetryDetectionToleranceUI = new PelretorSymmetryDetectionToleranceEx(jsonData != null && ((JObject)jsonData).GetValue("SymmetryDetectionToleranceUI") != null ? jsonData.SymmetryDetectionToleranceUI : null);
            SymmetryDetectionToleranceUI.Parent = this;
            SymmetryDetectionTolerance =SymmetryDetectionToleranceUI.DefaultValue;
            Items.Add(SymmetryDetectionToleranceUI);
            SymmetryAxisUI = new PelretorSymmetryAxisEx(jsonData != null && ((JObject)jsonData).GetValue("SymmetryAxisUI") != null ? jsonData.SymmetryAxisUI : null);
            SymmetryAxisUI.Parent = this;
            SymmetryAxis = SymmetryAxisUI.DefaultValue;
            Items.Add(SymmetryAxisUI);
            SymmetryOffsetUI = new PelretorSymmetryOffsetEx(jsonData != null && ((JObject)jsonData).GetValue("SymmetryOffsetUI") != null ? jsonData.SymmetryOffsetUI : null);
            SymmetryOffsetUI.Parent = this;
            SymmetryOffset =SymmetryOffsetUI.DefaultValue;
            Items.Add(SymmetryOffsetUI);
            CreateGeomorphGeometryUI = new PelretorCreateGeomorphGeometryEx(jsonData != null && ((JObject)jsonData).GetValue("CreateGeomorphGeometryUI") != null ? jsonData.CreateGeomorphGeometryUI : null);
            CreateGeomorphGeometryUI.Parent = this;
            CreateGeomorphGeometry =CreateGeomorphGeometryUI.DefaultValue;
            Items.Add(CreateGeomorphGeometryUI);
            DataCreationPreferencesUI = new PelretorDataCreationPreferencesEx(jsonData != null && ((JObject)jsonData).GetValue("DataCreationPreferencesUI") != null ? jsonData.DataCreationPreferencesUI : null);
            DataCreationPreferencesUI.Parent = this;
            DataCreationPreferences = DataCreationPreferencesUI.DefaultValue;
            Items.Add(DataCreationPreferencesUI);
            UseHighQualityNormalCalculationUI = new PelretorUseHighQualityNormalCalculationEx(jsonData != null && ((JObject)jsonData).GetValue("UseHighQualityNormalCalculationUI") != null ? jsonData.UseHighQualityNormalCalculationUI : null);
            UseHighQualityNormalCalculationUI.Parent = this;
            UseHighQualityNormalCalculation =UseHighQualityNormalCalculationUI.DefaultValue;
            Items.Add(UseHighQualityNormalCalculationUI);
            LockGeometricBorderUI = new PelretorLockGeometricBorderEx(jsonData != null && ((JObject)jsonData).GetValue("LockGeometricBorderUI") != null ? jsonData.LockGeometricBorderUI : null);
            LockGeometricBorderUI.Parent = this;
            LockGeometricBorder =LockGeometricBorderUI.DefaultValue;
            Items.Add(LockGeometricBorderUI);
            // Uses the MergeGeometries row nested in this class, whose Parent is
            // PelretorReductionSettings, not the one nested in PelretorQuadReductionSettings.
            MergeGeometriesUI = new PelretorMergeGeometriesEx(jsonData != null && ((JObject)jsonData).GetValue("MergeGeometriesUI") != null ? jsonData.MergeGeometriesUI : null);
            MergeGeometriesUI.Parent = this;
            MergeGeometries =MergeGeometriesUI.DefaultValue;
            Items.Add(MergeGeometriesUI);
            AllowDegenerateTexCoordsUI = new PelretorAllowDegenerateTexCoordsEx(jsonData != null && ((JObject)jsonData).GetValue("AllowDegenerateTexCoordsUI") != null ? jsonData.AllowDegenerateTexCoordsUI : null);
            AllowDegenerateTexCoordsUI.Parent = this;
            AllowDegenerateTexCoords =AllowDegenerateTexCoordsUI.DefaultValue;
            Items.Add(AllowDegenerateTexCoordsUI);
            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx(jsonData != null && ((JObject)jsonData).GetValue("KeepUnprocessedSceneMeshesUI") != null ? jsonData.KeepUnprocessedSceneMeshesUI : null);
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes =KeepUnprocessedSceneMeshesUI.DefaultValue;
            Items.Add(KeepUnprocessedSceneMeshesUI);
            PreserveQuadFlagsUI = new PelretorPreserveQuadFlagsEx(jsonData != null && ((JObject)jsonData).GetValue("PreserveQuadFlagsUI") != null ? jsonData.PreserveQuadFlagsUI : null);
            PreserveQuadFlagsUI.Parent = this;
            PreserveQuadFlags =PreserveQuadFlagsUI.DefaultValue;
            Items.Add(PreserveQuadFlagsUI);
            // Gets the same jsonData the rows read. Because it runs last, whatever it assigns
            // lands on top of the defaults written above, and every row already has its Parent.
            LoadJson(jsonData);
        }
        public partial class PelretorCreateGeomorphGeometryEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Saves only Visible under the key "Visible"; the group field's value is not included.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// A hidden row is removed from treeViewParentItem when present, unless
            /// createInvisibleTreeViewItems is set. Otherwise the row is added when absent, so it
            /// appears at most once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // children can be null while the item has no children, hence the check.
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
        }
        public partial class PelretorEdgeSetImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null, so both constructors end in the same
            /// setup.
            /// </summary>
            public PelretorEdgeSetImportanceEx() : this(null)
            {
            }
            /// <summary>
            /// Must be assigned before Value is used, since both accessors go straight to
            /// Parent.EdgeSetImportance.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// No stored value; writes land on the group field and always raise a "Value" change.
            /// </summary>
            public float Value
            {
                get { return Parent.EdgeSetImportance; }
                set
                {
                    Parent.EdgeSetImportance = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Float default and bounds as plain auto-properties; nothing here enforces MinValue
            /// &lt;= DefaultValue &lt;= MaxValue, and TicksFrequencyValue is only stored.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorGroupImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null, as the edge-set row does.
            /// </summary>
            public PelretorGroupImportanceEx() : this(null)
            {
            }
            /// <summary>
            /// Bounds kept as plain values on the row; nothing here reads them.
            /// </summary>
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
        }
        public partial class PelretorInwardMoveMultiplierEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The parameterless constructor runs first; Visible is then taken from jsonData only
            /// when its key is present.
            /// </summary>
            public PelretorInwardMoveMultiplierEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Only Visible is saved, so this object passed back to the jsonData constructor
            /// restores the row's visibility and nothing else.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// The row is a tree item itself: a hidden row is removed unless forced, and any other
            /// row is added only when absent.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorKeepUnprocessedSceneMeshesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Same pattern: defaults, then Visible from jsonData if present; here the type is the
            /// row nested in PelretorReductionSettings.
            /// </summary>
            public PelretorKeepUnprocessedSceneMeshesEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Saves the visibility flag only.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Adds or removes this row under treeViewParentItem so its presence matches Visible,
            /// or keeps it when createInvisibleTreeViewItems is set.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorLimitMaxEdgeLengthEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Order matters: this() applies type, help text, default false and visible true before
            /// jsonData can override Visible, so {"Visible": false} ends hidden and {} ends
            /// visible.
            /// </summary>
            public PelretorLimitMaxEdgeLengthEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Type tag "bool" and default false; the group constructor copies that false into
            /// LimitMaxEdgeLength.
            /// </summary>
            public PelretorLimitMaxEdgeLengthEx() : base("LimitMaxEdgeLength")
            {
                Type = "bool";
                HelpText = "If set, the reducer limits the length of the triangle edges to the size specified in MaxEdgeLength.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
            /// <summary>
            /// Parent is PelretorReductionSettings; Value dereferences it without a check.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Pass-through to Parent.LimitMaxEdgeLength, raising a "Value" change on each write.
            /// </summary>
            public bool Value
            {
                get { return Parent.LimitMaxEdgeLength; }
                set
                {
                    Parent.LimitMaxEdgeLength = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorLockGeometricBorderEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Visible from jsonData overrides the constructor's value only when the key exists.
            /// </summary>
            public PelretorLockGeometricBorderEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Writes only {"Visible": ...}; the border-lock value is not saved by this row.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Remove-when-hidden, add-when-absent, unless createInvisibleTreeViewItems keeps
            /// hidden rows in the tree.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorMaxEdgeLengthEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Defaults first, then Visible from jsonData if present; the length itself is not read
            /// here.
            /// </summary>
            public PelretorMaxEdgeLengthEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Saves visibility only; the length stays on the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Keeps this row under treeViewParentItem at most once, and drops it while hidden
            /// unless createInvisibleTreeViewItems is set.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorMergeGeometriesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Unlike the MergeGeometries row nested in PelretorQuadReductionSettings, whose
            /// jsonData constructor chains to the parameterless one, here the parameterless
            /// constructor chains to the jsonData one with null.
            /// </summary>
            public PelretorMergeGeometriesEx() : this(null)
            {
            }
            /// <summary>
            /// Parent is PelretorReductionSettings; Value needs it set.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Pass-through to Parent.MergeGeometries, with a "Value" change on each write.
            /// </summary>
            public bool Value
            {
                get { return Parent.MergeGeometries; }
                set
                {
                    Parent.MergeGeometries = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorPreserveQuadFlagsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null.
            /// </summary>
            public PelretorPreserveQuadFlagsEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes Parent.PreserveQuadFlags; every write raises a "Value" change.
            /// </summary>
            public bool Value
            {
                get { return Parent.PreserveQuadFlags; }
                set
                {
                    Parent.PreserveQuadFlags = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorReductionHeuristicsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null.
            /// </summary>
            public PelretorReductionHeuristicsEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Enum pass-through to Parent.ReductionHeuristics; Parent must be set before use.
            /// </summary>
            public Pelretor.EReductionHeuristics Value
            {
                get { return Parent.ReductionHeuristics; }
                set
                {
                    Parent.ReductionHeuristics = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Enum default that the group constructor copies into ReductionHeuristics.
            /// </summary>
            public Pelretor.EReductionHeuristics DefaultValue { get; set; }
        }
        public partial class PelretorReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Separate type from the on-screen-size row nested in PelretorQuadReductionSettings,
            /// though both chain this constructor to this(null) and keep int bounds.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEx() : this(null)
            {
            }
            /// <summary>
            /// Parent is PelretorReductionSettings here, not the quad group.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            /// <summary>
            /// Saves only Visible; the int default and bounds are not written.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Same tree rule: hidden and not forced means removed, otherwise added only if absent.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorReductionTargetTriangleCountEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Defaults from this(), then Visible from jsonData when the key is present.
            /// </summary>
            public PelretorReductionTargetTriangleCountEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Visibility is the only thing saved for the triangle-count row.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Adds the row under treeViewParentItem once, or removes it while hidden unless
            /// createInvisibleTreeViewItems is set.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorShadingImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Defaults first; jsonData can then only change Visible.
            /// </summary>
            public PelretorShadingImportanceEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Same remove-when-hidden, add-once rule as the other rows.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorSymmetryDetectionToleranceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Saves visibility only; the tolerance value stays on the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Membership under treeViewParentItem follows Visible, unless
            /// createInvisibleTreeViewItems keeps the row.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
        public partial class PelretorSymmetryOffsetEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null.
            /// </summary>
            public PelretorSymmetryOffsetEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Pass-through to Parent.SymmetryOffset; each write raises a "Value" change even when
            /// unchanged.
            /// </summary>
            public float Value
            {
                get { return Parent.SymmetryOffset; }
                set
                {
                    Parent.SymmetryOffset = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Float default and bounds as plain auto-properties with no range check;
            /// TicksFrequencyValue is only stored.
            /// </summary>
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorUseAutomaticSymmetryDetectionEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null.
            /// </summary>
            public PelretorUseAutomaticSymmetryDetectionEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes Parent.UseAutomaticSymmetryDetection, raising a "Value" change on
            /// each write.
            /// </summary>
            public bool Value
            {
                get { return Parent.UseAutomaticSymmetryDetection; }
                set
                {
                    Parent.UseAutomaticSymmetryDetection = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorUseHighQualityNormalCalculationEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the jsonData constructor with null.
            /// </summary>
            public PelretorUseHighQualityNormalCalculationEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Pass-through to Parent.UseHighQualityNormalCalculation; Parent must be set first.
            /// </summary>
            public bool Value
            {
                get { return Parent.UseHighQualityNormalCalculation; }
                set
                {
                    Parent.UseHighQualityNormalCalculation = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorVertexColorImportanceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Defaults from this(), then Visible only when jsonData carries that key.
            /// </summary>
            public PelretorVertexColorImportanceEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Saves the visibility flag alone.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// A hidden row leaves the tree unless createInvisibleTreeViewItems is set; any other
            /// row is added once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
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
        }
    }
}
