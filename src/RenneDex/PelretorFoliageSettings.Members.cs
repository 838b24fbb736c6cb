/*
 * Members of the foliage settings that its other parts use and none declares: the billboard-cloud
 * parent, the eight option values with their UI rows, the constructor without saved data, and the
 * pieces of the rows that their other fragments leave out.
 */
using System;
using System.Globalization;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        /// <summary>
        /// Parent is the billboard-cloud settings that own these foliage options. The one-argument
        /// constructor passes it on.
        /// </summary>
        public PelretorBillboardCloudSettings Parent { get; set; }

        /// <summary>
        /// Each option is a backing field, a property whose setter raises a change event named
        /// after that property, and a UI row property. Each row's own Parent points back at this
        /// group to read and write the value.
        /// </summary>
        private bool _MaintainLeafConnections;
        public bool MaintainLeafConnections
        {
            get { return _MaintainLeafConnections; }
            set
            {
                _MaintainLeafConnections = value;
                // OnPropertyChanged is called on every set, with no check that the value differs.
                OnPropertyChanged("MaintainLeafConnections");
            }
        }
        public PelretorMaintainLeafConnectionsEx MaintainLeafConnectionsUI { get; set; }

        private bool _SeparateTrunkAndFoliage;
        public bool SeparateTrunkAndFoliage
        {
            get { return _SeparateTrunkAndFoliage; }
            set
            {
                _SeparateTrunkAndFoliage = value;
                OnPropertyChanged("SeparateTrunkAndFoliage");
            }
        }
        /// <summary>
        /// The materials and area-threshold rows depend on this property. While it is non-null,
        /// their Visible follows SeparateTrunkAndFoliage instead of their own stored flag.
        /// </summary>
        public PelretorSeparateTrunkAndFoliageEx SeparateTrunkAndFoliageUI { get; set; }

        /// <summary>
        /// This is a string option, and the setter accepts null or empty text without checking it.
        /// </summary>
        private string _SeparateFoliageMaterials;
        public string SeparateFoliageMaterials
        {
            get { return _SeparateFoliageMaterials; }
            set
            {
                _SeparateFoliageMaterials = value;
                OnPropertyChanged("SeparateFoliageMaterials");
            }
        }
        public PelretorSeparateFoliageMaterialsEx SeparateFoliageMaterialsUI { get; set; }

        private float _SeparateFoliageTriangleRatio;
        public float SeparateFoliageTriangleRatio
        {
            get { return _SeparateFoliageTriangleRatio; }
            set
            {
                _SeparateFoliageTriangleRatio = value;
                OnPropertyChanged("SeparateFoliageTriangleRatio");
            }
        }
        public PelretorSeparateFoliageTriangleRatioEx SeparateFoliageTriangleRatioUI { get; set; }

        /// <summary>
        /// This is the one integer threshold, and its row draws an IntSlider. The area and size
        /// thresholds are floats.
        /// </summary>
        private int _SeparateFoliageTriangleThreshold;
        public int SeparateFoliageTriangleThreshold
        {
            get { return _SeparateFoliageTriangleThreshold; }
            set
            {
                _SeparateFoliageTriangleThreshold = value;
                OnPropertyChanged("SeparateFoliageTriangleThreshold");
            }
        }
        public PelretorSeparateFoliageTriangleThresholdEx SeparateFoliageTriangleThresholdUI { get; set; }

        private float _SeparateFoliageAreaThreshold;
        public float SeparateFoliageAreaThreshold
        {
            get { return _SeparateFoliageAreaThreshold; }
            set
            {
                _SeparateFoliageAreaThreshold = value;
                OnPropertyChanged("SeparateFoliageAreaThreshold");
            }
        }
        public PelretorSeparateFoliageAreaThresholdEx SeparateFoliageAreaThresholdUI { get; set; }

        private float _SeparateFoliageSizeThreshold;
        public float SeparateFoliageSizeThreshold
        {
            get { return _SeparateFoliageSizeThreshold; }
            set
            {
                _SeparateFoliageSizeThreshold = value;
                OnPropertyChanged("SeparateFoliageSizeThreshold");
            }
        }
        public PelretorSeparateFoliageSizeThresholdEx SeparateFoliageSizeThresholdUI { get; set; }

        private float _TrunkReductionRatio;
        public float TrunkReductionRatio
        {
            get { return _TrunkReductionRatio; }
            set
            {
                _TrunkReductionRatio = value;
                OnPropertyChanged("TrunkReductionRatio");
            }
        }
        public PelretorTrunkReductionRatioEx TrunkReductionRatioUI { get; set; }

        /// <summary>
        /// Builds the group with no saved data by passing null on to the constructor that reads
        /// JSON.
        /// </summary>
        public PelretorFoliageSettings(PelretorBillboardCloudSettings parent) : this(parent, null)
        {
        }

        public partial class PelretorSeparateTrunkAndFoliageEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The parameterless constructor runs first. Afterwards, Visible is overridden only
            /// when the saved object has a Visible key. With null or no key, whatever this() set
            /// stays.
            /// </summary>
            public PelretorSeparateTrunkAndFoliageEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Reset goes through Value, so the parent's SeparateTrunkAndFoliage changes and the
            /// change event is raised.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// This is a shallow copy that shares Parent and TreeView with the original.
            /// </summary>
            public PelretorSeparateTrunkAndFoliageEx DeepCopy()
            {
                return (PelretorSeparateTrunkAndFoliageEx)MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is saved, because the flag itself belongs to the group.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jObject = new JObject();
                jObject.Visible = Visible;
                return jObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// A shown row is appended once at the end, and a hidden row is removed unless
            /// invisible rows are requested.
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
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The label is computed into a local first. The checkbox then starts from the
                // parent's flag, and the result goes back through Value.
                var name = ObjectNames.NicifyVariableName(Name);
                var value = Parent.SeparateTrunkAndFoliage;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                Value = value;
            }
        }

        public partial class PelretorSeparateFoliageMaterialsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The row has no storage for the value. Value reads and writes the group's
            /// SeparateFoliageMaterials, so Parent must be set before use.
            /// </summary>
            public PelretorFoliageSettings Parent { get; set; }

            public string Value
            {
                get { return Parent.SeparateFoliageMaterials; }
                set
                {
                    Parent.SeparateFoliageMaterials = value;
                    OnPropertyChanged("Value");
                }
            }

            public string DefaultValue { get; set; }

            public override bool Visible
            {
                get
                {
                    // Visibility follows the trunk and foliage split whenever that option's row
                    // exists. In that case, a SeparateTrunkAndFoliage of false hides this row and
                    // true shows it. Only when that row is null does the stored visible field
                    // decide.
                    if (Parent.SeparateTrunkAndFoliageUI != null)
                    {
                        return Parent.SeparateTrunkAndFoliage;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
        }

        public partial class PelretorSeparateFoliageTriangleThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Reset assigns DefaultValue through Value, so the group's threshold changes and the
            /// event fires.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorSeparateFoliageTriangleThresholdEx DeepCopy()
            {
                return (PelretorSeparateFoliageTriangleThresholdEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility together with the slider's bounds and tick step.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jObject = new JObject();
                jObject.Visible = Visible;
                jObject.MinValue = MinValue;
                jObject.MaxValue = MaxValue;
                jObject.TicksFrequencyValue = TicksFrequencyValue;
                return jObject;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// This row is placed just after the SeparateTrunkAndFoliage row when it is re-added,
            /// instead of at the end. That keeps the threshold next to the flag it belongs with.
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
                }
                else if (treeViewParentItem.children == null)
                {
                    // With no children yet there is nothing to place it after, so it becomes the
                    // first child.
                    treeViewParentItem.AddChild(this);
                }
                else if (!treeViewParentItem.children.Contains(this))
                {
                    // IndexOf returns -1 when the flag row is not among the children, and then
                    // this row is appended. For example, with the flag row at index 2 of five
                    // children, this row is inserted at index 3.
                    var index = treeViewParentItem.children.IndexOf(Parent.SeparateTrunkAndFoliageUI);
                    if (treeViewParentItem.children.Count < index || index == -1)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(index + 1, this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                var value = Parent.SeparateFoliageTriangleThreshold;
                // The slider is bounded by MinValue and MaxValue, and its result is written to the
                // group through Value.
                value = EditorGUI.IntSlider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorSeparateFoliageAreaThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent is the storage for this float, so it must be set before Value is read.
            /// </summary>
            public PelretorFoliageSettings Parent { get; set; }

            public float Value
            {
                get { return Parent.SeparateFoliageAreaThreshold; }
                set
                {
                    Parent.SeparateFoliageAreaThreshold = value;
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public override bool Visible
            {
                get
                {
                    // This follows the same rule as the materials row. While the
                    // SeparateTrunkAndFoliage row exists, the row is shown only when that flag is
                    // true.
                    if (Parent.SeparateTrunkAndFoliageUI != null)
                    {
                        return Parent.SeparateTrunkAndFoliage;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
        }

        public partial class PelretorSeparateFoliageSizeThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// this() runs first, so MinValue and MaxValue already hold the initial bounds when the
            /// saved values are checked against them.
            /// </summary>
            public PelretorSeparateFoliageSizeThresholdEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // A saved minimum is accepted only if it is not below the current MinValue, so
                    // the range can narrow but not widen. For example, with a current minimum of
                    // 0, a saved 0.1 is taken, while a saved -1 is logged and MinValue stays at 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SeparateFoliageSizeThreshold: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // The maximum is the mirror case: only a value at or below the current
                    // MaxValue is taken. For example, with a current maximum of 100, a saved 50 is
                    // used, while a saved 200 is logged and ignored.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SeparateFoliageSizeThreshold: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The tick step is taken as saved, with no bounds check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }

                // Visible is applied last, and only when the key is present.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
        }
    }
}
