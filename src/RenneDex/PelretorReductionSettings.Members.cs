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
        public PelretorReductionSettings(dynamic jsonData) : this()
        {
            LoadJson(jsonData);
        }
        public partial class PelretorCreateGeomorphGeometryEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
        public partial class PelretorEdgeSetImportanceEx : PelretorSettingsProperty
        {
            public PelretorEdgeSetImportanceEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            public float Value
            {
                get { return Parent.EdgeSetImportance; }
                set
                {
                    Parent.EdgeSetImportance = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorGroupImportanceEx : PelretorSettingsProperty
        {
            public PelretorGroupImportanceEx() : this(null)
            {
            }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
        }
        public partial class PelretorInwardMoveMultiplierEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public PelretorLimitMaxEdgeLengthEx() : base("LimitMaxEdgeLength")
            {
                Type = "bool";
                HelpText = "If set, the reducer limits the length of the triangle edges to the size specified in MaxEdgeLength.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
            public PelretorReductionSettings Parent { get; set; }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public PelretorMergeGeometriesEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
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
            public PelretorPreserveQuadFlagsEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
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
            public PelretorReductionHeuristicsEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            public Pelretor.EReductionHeuristics Value
            {
                get { return Parent.ReductionHeuristics; }
                set
                {
                    Parent.ReductionHeuristics = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EReductionHeuristics DefaultValue { get; set; }
        }
        public partial class PelretorReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            public PelretorReductionTargetOnScreenSizeEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
            public PelretorSymmetryOffsetEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
            public float Value
            {
                get { return Parent.SymmetryOffset; }
                set
                {
                    Parent.SymmetryOffset = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
        }
        public partial class PelretorUseAutomaticSymmetryDetectionEx : PelretorSettingsProperty
        {
            public PelretorUseAutomaticSymmetryDetectionEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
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
            public PelretorUseHighQualityNormalCalculationEx() : this(null)
            {
            }
            public PelretorReductionSettings Parent { get; set; }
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
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
