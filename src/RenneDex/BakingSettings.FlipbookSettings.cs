/*
 * Holds the atlas column and row count properties of the flipbook settings, each storing its
 * number on the owning flipbook settings object through Parent rather than in its own field.
 * CreateUI adds or removes the column property as a child of a tree item according to visibility,
 * and ShowUI then draws it as an integer slider. The column property can also be reset, copied and
 * written to JSON. The rows property sets its range, default and tick step in its constructor.
 */
namespace RenneDex
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Pelretor.Unity.EditorPlugin;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;

    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorNumberOfColumnsEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares Parent and TreeView with
            /// the original and edits through it reach the same settings object.
            /// </summary>
            public PelretorNumberOfColumnsEx DeepCopy()
            {
                return (PelretorNumberOfColumnsEx)MemberwiseClone();
            }

            /// <summary>
            /// Only visibility, slider range and tick step are written; the current Value and
            /// DefaultValue are not. Each dynamic assignment creates a JSON property named after
            /// the member.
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

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden property is kept only when the caller asks for invisible items;
                // otherwise it is removed from the parent if already listed, so toggling Visible
                // and rebuilding keeps the tree in step.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    // After the null branch has added the item, this check finds it, so repeated
                    // rebuilds never add it twice.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var text = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored column count, and IntSlider keeps the
                // result within MinValue..MaxValue. The result is written back through Value on
                // every draw, even when unchanged.
                var value = Parent.NumberOfColumns;
                value = EditorGUI.IntSlider(rect, new GUIContent(text, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorNumberOfRowsEx : PelretorSettingsProperty
        {
            public PelretorFlipbookSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes go straight to Parent.NumberOfRows, so Parent must be set first.
            /// Every set raises a change notification, even when the value is the same.
            /// </summary>
            public int Value
            {
                get { return Parent.NumberOfRows; }
                set
                {
                    Parent.NumberOfRows = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            /// <summary>
            /// The row count defaults to 0 and the slider allows 0 to 64 in steps of 1.
            /// </summary>
            public PelretorNumberOfRowsEx() : base(nameof(NumberOfRows))
            {
                Type = "uint";
                HelpText = "Determines the number of columns in the output atlas. If both NumberOfColumns and NumberOfRows are left at zero, the deprecated NumberOfViews will be used instead.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = 0;
                MaxValue = 64;
                DefaultMinValue = 0;
                DefaultMaxValue = 64;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }
}
