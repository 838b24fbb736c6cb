/*
 * Members of PelretorNormalCalculationSettings that its other parts use and none declares: the eight values
 * with their rows, the constructor without saved data, the tangent-space and area-weighting rows, and the
 * value and tree-view steps that the tangent and angle-weighting rows lack.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCalculationSettings : PelretorSettings
    {
        /// <summary>
        /// Each group property below stores its value in a backing field and raises PropertyChanged
        /// with its own name after the field is set. The matching UI row reads and writes through
        /// that property.
        /// </summary>
        private bool _ReplaceNormals;
        public bool ReplaceNormals
        {
            get { return _ReplaceNormals; }
            set
            {
                _ReplaceNormals = value;
                OnPropertyChanged("ReplaceNormals");
            }
        }
        public PelretorReplaceNormalsEx ReplaceNormalsUI { get; set; }

        private bool _RepairInvalidNormals;
        public bool RepairInvalidNormals
        {
            get { return _RepairInvalidNormals; }
            set
            {
                _RepairInvalidNormals = value;
                OnPropertyChanged("RepairInvalidNormals");
            }
        }
        public PelretorRepairInvalidNormalsEx RepairInvalidNormalsUI { get; set; }

        /// <summary>
        /// The only float among the eight values; the other seven are bool flags.
        /// </summary>
        private float _HardEdgeAngle;
        public float HardEdgeAngle
        {
            get { return _HardEdgeAngle; }
            set
            {
                _HardEdgeAngle = value;
                OnPropertyChanged("HardEdgeAngle");
            }
        }
        public PelretorHardEdgeAngleEx HardEdgeAngleUI { get; set; }

        private bool _ReplaceTangents;
        public bool ReplaceTangents
        {
            get { return _ReplaceTangents; }
            set
            {
                _ReplaceTangents = value;
                OnPropertyChanged("ReplaceTangents");
            }
        }
        public PelretorReplaceTangentsEx ReplaceTangentsUI { get; set; }

        private bool _ReorthogonalizeTangentSpace;
        public bool ReorthogonalizeTangentSpace
        {
            get { return _ReorthogonalizeTangentSpace; }
            set
            {
                _ReorthogonalizeTangentSpace = value;
                OnPropertyChanged("ReorthogonalizeTangentSpace");
            }
        }
        public PelretorReorthogonalizeTangentSpaceEx ReorthogonalizeTangentSpaceUI { get; set; }

        private bool _ScaleByArea;
        public bool ScaleByArea
        {
            get { return _ScaleByArea; }
            set
            {
                _ScaleByArea = value;
                OnPropertyChanged("ScaleByArea");
            }
        }
        public PelretorScaleByAreaEx ScaleByAreaUI { get; set; }

        private bool _ScaleByAngle;
        public bool ScaleByAngle
        {
            get { return _ScaleByAngle; }
            set
            {
                _ScaleByAngle = value;
                OnPropertyChanged("ScaleByAngle");
            }
        }
        public PelretorScaleByAngleEx ScaleByAngleUI { get; set; }

        private bool _SnapNormalsToFlatSurfaces;
        public bool SnapNormalsToFlatSurfaces
        {
            get { return _SnapNormalsToFlatSurfaces; }
            set
            {
                _SnapNormalsToFlatSurfaces = value;
                OnPropertyChanged("SnapNormalsToFlatSurfaces");
            }
        }
        public PelretorSnapNormalsToFlatSurfacesEx SnapNormalsToFlatSurfacesUI { get; set; }

        /// <summary>
        /// Passes null saved data to the JSON constructor, so every value and row starts from that
        /// constructor's no-data path.
        /// </summary>
        public PelretorNormalCalculationSettings() : this(null)
        {
        }

        public partial class PelretorReplaceTangentsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Set by CreateUI to the tree view being built.
            /// </summary>
            public TreeView TreeView { get; set; }

            /// <summary>
            /// Detaches a hidden row unless invisible items are requested, and otherwise adds it
            /// under treeViewParentItem once. children can be null before the first AddChild, hence
            /// the null checks.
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
                // The toggle starts from the group's ReplaceTangents, and its result is assigned
                // through Value on every draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReplaceTangents);
            }
        }

        public partial class PelretorScaleByAngleEx : PelretorSettingsProperty
        {
            public PelretorNormalCalculationSettings Parent { get; set; }
            /// <summary>
            /// Proxies ScaleByAngle on the group: a write raises ScaleByAngle there and then Value
            /// here. Parent must be set first.
            /// </summary>
            public bool Value
            {
                get { return Parent.ScaleByAngle; }
                set
                {
                    Parent.ScaleByAngle = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }

        /// <summary>
        /// Not partial, unlike the other rows here, so this declaration holds the whole row: value
        /// proxy, defaults, save and tree handling.
        /// </summary>
        public class PelretorReorthogonalizeTangentSpaceEx : PelretorSettingsProperty
        {
            public PelretorNormalCalculationSettings Parent { get; set; }
            public bool Value
            {
                get { return Parent.ReorthogonalizeTangentSpace; }
                set
                {
                    Parent.ReorthogonalizeTangentSpace = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Sets the defaults and restores visibility in one constructor. Visible comes from the
            /// saved entry when present and is true otherwise; the flag's value is not read from
            /// jsonData.
            /// </summary>
            public PelretorReorthogonalizeTangentSpaceEx(dynamic jsonData) : base("ReorthogonalizeTangentSpace")
            {
                Type = "bool";
                HelpText = "If set, the tangent and bitangent of each vertex are made orthogonal to its normal after they are calculated.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean throws if the entry cannot be converted to a bool.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Writes the false default through Value, so the group's ReorthogonalizeTangentSpace
            /// changes and raises its event.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorReorthogonalizeTangentSpaceEx DeepCopy()
            {
                // Shallow copy: Parent and TreeView are shared with the original.
                return (PelretorReorthogonalizeTangentSpaceEx)MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written; this row does not save the flag.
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
                // Hidden rows leave the tree only when invisible items are not requested.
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
                // The toggle result is assigned back on every draw, so both change events fire
                // each time.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ReorthogonalizeTangentSpace);
            }
        }

        /// <summary>
        /// Same shape as the tangent-space row, except its default is true.
        /// </summary>
        public class PelretorScaleByAreaEx : PelretorSettingsProperty
        {
            public PelretorNormalCalculationSettings Parent { get; set; }
            public bool Value
            {
                get { return Parent.ScaleByArea; }
                set
                {
                    Parent.ScaleByArea = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorScaleByAreaEx(dynamic jsonData) : base("ScaleByArea")
            {
                Type = "bool";
                HelpText = "If set, the influence of a triangle normal upon the vertex normals is scaled by the area of the triangle.";
                TypeOverride = "";
                // A true default means Reset turns area weighting back on.
                DefaultValue = true;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                // Sets ScaleByArea on the group through Value, raising its event and then Value.
                Value = DefaultValue;
            }

            public PelretorScaleByAreaEx DeepCopy()
            {
                // Shallow copy that shares Parent and TreeView with the original.
                return (PelretorScaleByAreaEx)MemberwiseClone();
            }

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
                // A hidden row stays attached when createInvisibleTreeViewItems is true; otherwise
                // it is removed if present.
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
                // Reads the group's ScaleByArea and writes the toggle result back on every draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.ScaleByArea);
            }
        }
    }
}
