/*
 * Members of PelretorMappingImageOutputMaterialSettings that its other parts use and none declares: the
 * parent mapping image group, the four texture values with their rows, the constructor without saved data,
 * loading the values back from JSON within the rows' default bounds, reset, edit mode and tree building, and
 * the value, bounds, copy, save and tree-view steps that the width, height and multisampling rows lack.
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
    public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
    {
        public PelretorMappingImageSettings Parent { get; set; }

        /// <summary>
        /// Backing store for the width. The TextureWidthUI row reads and writes it through
        /// TextureWidth, so the value lives on this group and not on the row.
        /// </summary>
        private int _TextureWidth;
        public int TextureWidth
        {
            get { return _TextureWidth; }
            set
            {
                _TextureWidth = value;
                // The field is set before the event is raised, so handlers that read TextureWidth
                // see the new value. The event fires even when the value is unchanged.
                OnPropertyChanged("TextureWidth");
            }
        }
        /// <summary>
        /// LoadJson reads this row's DefaultMinValue and DefaultMaxValue whenever saved data has a
        /// TextureWidth entry, so the row must be assigned before that call.
        /// </summary>
        public PelretorTextureWidthEx TextureWidthUI { get; set; }

        private int _TextureHeight;
        public int TextureHeight
        {
            get { return _TextureHeight; }
            set
            {
                _TextureHeight = value;
                OnPropertyChanged("TextureHeight");
            }
        }
        public PelretorTextureHeightEx TextureHeightUI { get; set; }

        /// <summary>
        /// Same pattern as the width: the field is the only storage, and the MultisamplingLevelUI
        /// row reaches it through this property.
        /// </summary>
        private int _MultisamplingLevel;
        public int MultisamplingLevel
        {
            get { return _MultisamplingLevel; }
            set
            {
                _MultisamplingLevel = value;
                OnPropertyChanged("MultisamplingLevel");
            }
        }
        public PelretorMultisamplingLevelEx MultisamplingLevelUI { get; set; }

        /// <summary>
        /// Gutter space follows the same pattern. LoadJson checks it against GutterSpaceUI's
        /// default bounds.
        /// </summary>
        private int _GutterSpace;
        public int GutterSpace
        {
            get { return _GutterSpace; }
            set
            {
                _GutterSpace = value;
                OnPropertyChanged("GutterSpace");
            }
        }
        public PelretorGutterSpaceEx GutterSpaceUI { get; set; }

        /// <summary>
        /// Passes null saved data to the two-argument constructor, so the values come from that
        /// constructor's no-data path.
        /// </summary>
        public PelretorMappingImageOutputMaterialSettings(PelretorMappingImageSettings parent) : this(parent, null)
        {
        }

        /// <summary>
        /// Hides the base LoadJson with new, so a call through a PelretorSettings reference reaches
        /// the base method instead. Each of the four keys is handled on its own: a missing key
        /// leaves that value as it was, and a present one is taken only if it lies within the row's
        /// DefaultMinValue to DefaultMaxValue, both ends inclusive.
        /// </summary>
        protected new void LoadJson(dynamic jsonData)
        {
            // Null saved data leaves every value untouched.
            if (jsonData == null)
            {
                return;
            }
            // GetValue returns null for an absent key, so partial saved data skips this value
            // instead of failing.
            if (jsonData.GetValue("TextureWidth") != null)
            {
                // The dynamic cast converts the JSON token to int and throws if the token cannot
                // be converted.
                int value = (int)jsonData.TextureWidth;
                // The check uses the default bounds, not the MinValue/MaxValue the slider uses.
                // For example, with default bounds of 1 and 100, a saved 1 or 100 is accepted and
                // 101 is rejected.
                if (value >= TextureWidthUI.DefaultMinValue && value <= TextureWidthUI.DefaultMaxValue)
                {
                    TextureWidth = value;
                }
                else
                {
                    // Out-of-range input is not clamped: the current width is kept and reported.
                    // It is formatted with the invariant culture, so the log reads the same under
                    // any locale.
                    PelretorLogger.Instance.Log(Category.Warning, $"TextureWidth: Invalid value {value}, using default value {TextureWidth.ToString(CultureInfo.InvariantCulture)}");
                }
            }
            if (jsonData.GetValue("TextureHeight") != null)
            {
                int value = (int)jsonData.TextureHeight;
                if (value >= TextureHeightUI.DefaultMinValue && value <= TextureHeightUI.DefaultMaxValue)
                {
                    TextureHeight = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"TextureHeight: Invalid value {value}, using default value {TextureHeight.ToString(CultureInfo.InvariantCulture)}");
                }
            }
            if (jsonData.GetValue("MultisamplingLevel") != null)
            {
                int value = (int)jsonData.MultisamplingLevel;
                if (value >= MultisamplingLevelUI.DefaultMinValue && value <= MultisamplingLevelUI.DefaultMaxValue)
                {
                    MultisamplingLevel = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"MultisamplingLevel: Invalid value {value}, using default value {MultisamplingLevel.ToString(CultureInfo.InvariantCulture)}");
                }
            }
            if (jsonData.GetValue("GutterSpace") != null)
            {
                int value = (int)jsonData.GutterSpace;
                if (value >= GutterSpaceUI.DefaultMinValue && value <= GutterSpaceUI.DefaultMaxValue)
                {
                    GutterSpace = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"GutterSpace: Invalid value {value}, using default value {GutterSpace.ToString(CultureInfo.InvariantCulture)}");
                }
            }
        }

        /// <summary>
        /// Resets through the rows rather than the fields, so each row's own default applies. For
        /// the height row this means Value = DefaultValue, which lands in TextureHeight and raises
        /// both change events.
        /// </summary>
        public override void Reset()
        {
            TextureWidthUI.Reset();
            TextureHeightUI.Reset();
            MultisamplingLevelUI.Reset();
            GutterSpaceUI.Reset();
        }

        /// <summary>
        /// Edit mode goes to the group and to each of the four rows. A new row would need its own
        /// line here to follow the group's flag.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            TextureWidthUI.IsEditEnabled = isEditEnabled;
            TextureHeightUI.IsEditEnabled = isEditEnabled;
            MultisamplingLevelUI.IsEditEnabled = isEditEnabled;
            GutterSpaceUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Rows are attached first, with this group as their tree parent. That way the hasChildren
        /// check below knows whether any row was added before it decides whether the group itself
        /// goes into the tree.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            TextureWidthUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TextureHeightUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MultisamplingLevelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            GutterSpaceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            // The group enters the tree only when it has at least one child and is visible, or
            // when invisible items are requested. For example, with all four rows hidden,
            // createInvisibleTreeViewItems false and no other children, hasChildren is false and
            // the group is removed from treeViewParentItem.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // children is null until the first AddChild. The Contains check keeps repeated
                // CreateUI calls from adding the group twice.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
            {
                // Drops a group that was attached earlier once it no longer qualifies, so a
                // rebuild after a visibility change removes it.
                treeViewParentItem.children.Remove(this);
            }
        }

        public partial class PelretorTextureWidthEx : PelretorSettingsProperty
        {
            public PelretorMappingImageOutputMaterialSettings Parent { get; set; }
            /// <summary>
            /// Value has no storage of its own: it reads and writes the group's TextureWidth.
            /// Parent must be set before use, and a write raises TextureWidth on the group and then
            /// Value on the row.
            /// </summary>
            public int Value
            {
                get { return Parent.TextureWidth; }
                set
                {
                    Parent.TextureWidth = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            /// <summary>
            /// MinValue and MaxValue bound the slider, while DefaultMinValue and DefaultMaxValue
            /// are the bounds LoadJson checks saved values against.
            /// </summary>
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
        }

        public partial class PelretorTextureHeightEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Assigns through Value, so the default lands in the group's TextureHeight and both
            /// change events fire.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorTextureHeightEx DeepCopy()
            {
                // MemberwiseClone is shallow: the copy shares Parent and TreeView with the
                // original, so setting Value on the copy changes the same group unless Parent is
                // replaced.
                return (PelretorTextureHeightEx)MemberwiseClone();
            }

            /// <summary>
            /// Saves visibility, the slider bounds and the tick frequency. Neither the height
            /// itself nor its default is written here.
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

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is detached only when invisible items are not requested. With
                // createInvisibleTreeViewItems true, it stays in the tree regardless of Visible.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Contains guards against adding the row twice when CreateUI runs again for a
                // rebuild.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The label is Name split into words, with HelpText as the tooltip. IntSlider
                // clamps to MinValue..MaxValue, and the result is written back through Value on
                // every draw, so both change events fire even when the slider did not move.
                Value = EditorGUI.IntSlider(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.TextureHeight, MinValue, MaxValue);
            }
        }

        public partial class PelretorMultisamplingLevelEx : PelretorSettingsProperty
        {
            public PelretorMappingImageOutputMaterialSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes MultisamplingLevel on the group, raising that property's event and
            /// then Value.
            /// </summary>
            public int Value
            {
                get { return Parent.MultisamplingLevel; }
                set
                {
                    Parent.MultisamplingLevel = value;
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
