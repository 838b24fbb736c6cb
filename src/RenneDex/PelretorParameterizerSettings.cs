/*
 * The parameterizer group of the mapping image settings: the largest stretch allowed when new
 * texture coordinates are generated. It copies, saves, loads, resets and shows itself the way the
 * chart aggregator group beside it does.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorParameterizerSettings : PelretorSettings
    {
        /// <summary>
        /// Backing store for the value that the MaxStretchUI row reads and writes through its
        /// Parent; the row keeps no copy of its own.
        /// </summary>
        private float _MaxStretch;

        public PelretorMappingImageSettings Parent { get; set; }

        /// <summary>
        /// Every write raises a MaxStretch change on this group, whether it comes from the row's
        /// slider, Reset, LoadJson or DeepCopy.
        /// </summary>
        public float MaxStretch
        {
            get { return _MaxStretch; }
            set
            {
                _MaxStretch = value;
                OnPropertyChanged("MaxStretch");
            }
        }
        public PelretorMaxStretchEx MaxStretchUI { get; set; }

        public override bool Visible
        {
            // The group counts as visible only when VisibleOverride holds and its single row
            // exists and is visible, so hiding the row hides the group too.
            get { return VisibleOverride && MaxStretchUI != null && MaxStretchUI.Visible; }
            set { OnPropertyChanged("Visible"); }
        }

        public PelretorParameterizerSettings(PelretorMappingImageSettings parent) : this(parent, null)
        {
        }

        public PelretorParameterizerSettings(PelretorMappingImageSettings parent, dynamic jsonData) : base("ParameterizerSettings")
        {
            Parent = parent;
            // Only the "MaxStretchUI" object of the saved document is handed to the row, so the
            // row restores its own visibility from it; without that key the row gets null and
            // starts visible.
            MaxStretchUI = new PelretorMaxStretchEx(jsonData != null && ((JObject)jsonData).GetValue("MaxStretchUI") != null ? jsonData.MaxStretchUI : null);
            // Parent is wired before anything reads the row's Value, because Value goes through
            // Parent.MaxStretch.
            MaxStretchUI.Parent = this;
            // The default 0.2 is set before loading so it stays when the document has no
            // MaxStretch or one out of range.
            MaxStretch = MaxStretchUI.DefaultValue;
            Items.Add(MaxStretchUI);
            LoadJson(jsonData);
        }

        /// <summary>
        /// A saved value is taken only if it lies within the row's default bounds, 0 to 1. For
        /// example, 1.5 is dropped and the value stays as it was, which is 0.2 when called from the
        /// constructor.
        /// </summary>
        protected override void LoadJson(dynamic jsonData)
        {
            if (jsonData != null && jsonData.GetValue("MaxStretch") != null)
            {
                float value = jsonData.MaxStretch;
                if (value >= MaxStretchUI.DefaultMinValue && value <= MaxStretchUI.DefaultMaxValue)
                {
                    MaxStretch = value;
                }
            }
        }

        /// <summary>
        /// The new group's constructor builds its own row, which is thrown away and replaced by a
        /// clone of this row so the copy keeps this row's visibility and bounds. The clone is then
        /// pointed at the new group; otherwise its Value would still read and write this group.
        /// </summary>
        public PelretorSettings DeepCopy(PelretorMappingImageSettings parent)
        {
            var settings = new PelretorParameterizerSettings(parent);
            settings.Items.Clear();
            settings.MaxStretchUI = MaxStretchUI.DeepCopy();
            settings.MaxStretchUI.Parent = settings;
            settings.Items.Add(settings.MaxStretchUI);
            settings.MaxStretch = MaxStretch;
            return settings;
        }

        /// <summary>
        /// MaxStretch is always written. The "MaxStretchUI" object holds only the row's visibility,
        /// is added only on request, and uses the key that the constructor looks for.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            dynamic jsonNode = new JObject();
            jsonNode.MaxStretch = MaxStretch;
            if (serializeUIComponents) jsonNode.MaxStretchUI = MaxStretchUI.SaveJson();
            return jsonNode;
        }

        /// <summary>
        /// Goes through the row, whose Reset writes its default back to MaxStretch.
        /// </summary>
        public override void Reset()
        {
            MaxStretchUI.Reset();
        }

        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            MaxStretchUI.IsEditEnabled = isEditEnabled;
        }

        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // The row is attached or detached first, so hasChildren then tells whether the group
            // still has a row to show. For example, a hidden row with createInvisibleTreeViewItems
            // false leaves no children, and the group removes itself from its parent.
            MaxStretchUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // The Contains check keeps a single entry when the tree is rebuilt by calling
                // CreateUI again.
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

        public partial class PelretorMaxStretchEx : PelretorSettingsProperty
        {
            public PelretorParameterizerSettings Parent { get; set; }

            public float Value
            {
                get { return Parent.MaxStretch; }
                set
                {
                    Parent.MaxStretch = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }

            public PelretorMaxStretchEx(dynamic jsonData) : base("MaxStretch")
            {
                Type = "real";
                HelpText = "The largest stretch allowed between the texture space and the surface of a chart; 0 allows no stretch, 1 any.";
                TypeOverride = "";
                DefaultValue = 0.2f;
                MinValue = DefaultMinValue = 0.0f;
                MaxValue = DefaultMaxValue = 1.0f;
                // Visibility comes from the saved "Visible" entry when present, otherwise true.
                Visible = jsonData != null && jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true;
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// A shallow copy: Parent and TreeView still point at the originals until the caller
            /// reassigns them.
            /// </summary>
            public PelretorMaxStretchEx DeepCopy() { return (PelretorMaxStretchEx)MemberwiseClone(); }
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
                // The slider shows the group's value, labelled "Max Stretch" with the help text as
                // tooltip, and limits it to MinValue..MaxValue. The result is written back through
                // Value each time the row is drawn.
                Value = EditorGUI.Slider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaxStretch, MinValue, MaxValue);
            }
        }
    }
}
