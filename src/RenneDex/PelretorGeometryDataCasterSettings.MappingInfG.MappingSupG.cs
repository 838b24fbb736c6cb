/*
 * Two nested property classes hold the lower and upper mapping bounds, and both keep their values
 * in the owning settings object. The lower-bound class adds itself to a settings tree, draws a
 * clamped slider, can be reset or shallow-copied, and writes its visibility and slider range to
 * JSON. The upper-bound constructor fills in the range, the default and the help text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEditor.IMGUI.Controls;

using UnityEditor;

using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingInfGEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores the default by assigning it through Value, not by writing to the parent
            /// directly.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone copies fields shallowly, so reference members such as TreeView point
            /// at the same objects in the copy.
            /// </summary>
            public PelretorMappingInfGEx DeepCopy()
            {
                return (PelretorMappingInfGEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Each assignment on the dynamic JObject adds one JSON property with the name
                // written on that line.
                dynamic value = new JObject();
                value.Visible = Visible;
                value.MinValue = MinValue;
                value.MaxValue = MaxValue;
                value.TicksFrequencyValue = TicksFrequencyValue;
                return value;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden property is removed from the parent unless invisible items were
                // requested. Otherwise it adds itself only once, so calling this again on the same
                // parent adds no second row.
                if ((!createInvisibleTreeViewItems) && (!Visible))
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list when it is null, so the check below
                        // then finds this item and does not add it twice.
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);
                float mappingInfG = Parent.MappingInfG;

                // The slider starts at the parent's current lower bound and keeps the result
                // between MinValue and MaxValue. The result is written back on every draw.
                mappingInfG = EditorGUI.Slider(rect, new GUIContent(label, HelpText), mappingInfG, MinValue, MaxValue);

                Value = mappingInfG;
            }
        }

        /// <summary>
        /// The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.
        /// </summary>

        public partial class PelretorMappingSupGEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent { get; set; }
            public float Value
            {
                get
                {
                    return Parent.MappingSupG;
                }
                set
                {
                    bool pvalueChanged = (Parent.MappingSupG != value);

                    // The value is stored on the parent, and the change notification is raised on
                    // each assignment.
                    Parent.MappingSupG = value;

                    OnPropertyChanged(nameof(Value));
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorMappingSupGEx() : base("MappingSupG")
            {
                Type = "real";
                HelpText = "The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                // The default of 1 lies inside the slider range of -1000 to 1000, with ticks every
                // 0.1.
                DefaultValue = 1;
                MinValue = -1000;
                MaxValue = 1000;
                DefaultMinValue = -1000;
                DefaultMaxValue = 1000;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }
    }
}
