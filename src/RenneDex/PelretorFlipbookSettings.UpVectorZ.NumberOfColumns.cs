/*
 * Defines two flipbook settings rows, one for the up vector's Z component and one for the atlas
 * column count, whose values are read from the owning PelretorFlipbookSettings object. CreateUI
 * attaches the Z row under a tree view parent or detaches it, depending on visibility. ShowUI
 * draws that row as a slider clamped to its limits, and SaveJson writes its visibility and limits
 * but not its current value. The column-count row forwards reads and writes to the parent's
 * NumberOfColumns, so its Parent must be set before Value is used.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorUpVectorZEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorUpVectorZEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references as the original.
                return (PelretorUpVectorZEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through Newtonsoft's dynamic support, each member assignment below adds a
                // property of that name to the JObject.
                dynamic a = new JObject();
                a.Visible = Visible;
                a.MinValue = MinValue;
                a.MaxValue = MaxValue;
                a.TicksFrequencyValue = TicksFrequencyValue;

                return a;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (createInvisibleTreeViewItems || this.Visible)
                {
                    // Init our tree view items parent if required
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list when it is null, and the Contains
                        // check below then stops a second insertion.
                        treeViewParentItem.AddChild(this);
                    }
                    

                    // Add our tree view item if required
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // Hidden rows are removed unless invisible items were requested, so
                        // toggling Visible and rebuilding takes the row out of the tree.
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var newLabel = ObjectNames.NicifyVariableName(Name);

                var parentValue = Parent.UpVectorZ;

                // The slider starts from the parent's current UpVectorZ and returns the edited
                // value kept within MinValue..MaxValue.
                parentValue = EditorGUI.Slider(rect, new GUIContent(newLabel, HelpText), parentValue, MinValue, MaxValue);

                Value = parentValue;
            }
        }

        public partial class PelretorNumberOfColumnsEx : PelretorSettingsProperty
        {
            public PelretorFlipbookSettings Parent { get; set; }

            public int Value
            {
                get
                {
                    return Parent.NumberOfColumns;
                }
                set
                {
                    // There is no backing field, so the parent's NumberOfColumns holds the value,
                    // and every set raises a change notification for "Value".
                    Parent.NumberOfColumns = value;
                    this.OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorNumberOfColumnsEx() : base("NumberOfColumns")
            {
                Type = "uint";
                HelpText = "Determines the number of columns in the output atlas. If both NumberOfColumns and NumberOfRows are left at zero, the deprecated NumberOfViews will be used instead.";
                TypeOverride = "";

                // A default of 0 leaves the column count unset, and the editable range is 0 to 64
                // in steps of 1.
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
