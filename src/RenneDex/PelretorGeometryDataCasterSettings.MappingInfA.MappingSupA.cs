/*
 * Two nested properties of the caster settings, one for MappingInfA and one for MappingSupA, keep
 * their values in the parent settings object rather than in themselves. The MappingInfA property
 * can reset, clone itself, write its display settings to a JObject, attach or detach itself as a
 * node of an IMGUI tree, and draw a slider that writes the edited number back. The MappingSupA
 * property's constructor sets its type tag, help text, default and slider range.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    #region DataCasterSettings
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingInfAEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the value returns to its default; MinValue and MaxValue keep any edited range.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorMappingInfAEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares the same Parent
                // and TreeView objects as the original.
                return (PelretorMappingInfAEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Assigning members on the dynamic JObject adds each as a named JValue; the
                // current Value is not written, only visibility, slider range and tick frequency.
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
                this.TreeView = treeView;
                // A hidden property is detached unless the caller asks for invisible items too;
                // the Contains checks keep repeated calls from adding the same node twice.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Remove this node from the tree
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Show this node in the tree
                    if (treeViewParentItem.children == null)
                    {
                        // After this first AddChild the children list exists and already holds
                        // this node, so the check below skips a second add.
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(this.Name);

                // The slider starts from the parent's stored MappingInfA, and EditorGUI.Slider
                // clamps the result to MinValue..MaxValue, so with a range of -1000 to 1000 an
                // entry of 1500 becomes 1000.
                float value = this.Parent.MappingInfA;
                
                value = EditorGUI.Slider(rect,
                    new GUIContent(name, this.HelpText),
                    value,
                    MinValue, 
                    MaxValue);

                Value = value;
            }
        }

        public partial class PelretorMappingSupAEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes go straight to Parent.MappingSupA, so Parent must be set before
            /// use; each set raises a change notification named "Value".
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.MappingSupA;
                }
                set
                {
                    Parent.MappingSupA = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /// <summary>
            /// Passes "MappingSupA" as the property name; the default of 1 lies inside the -1000 to
            /// 1000 range, so it is not clamped when the slider first shows it.
            /// </summary>
            public PelretorMappingSupAEx() : base("MappingSupA")
            {
                this.Type = "real";
                this.HelpText = @"Property the Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                this.TypeOverride = "";
                this.DefaultValue = 1f;
                this.MinValue = -1000;
                this.MaxValue = 1000;
                this.DefaultMinValue = -1000;
                this.DefaultMaxValue = 1000;
                this.TicksFrequencyValue = 0.1f;
                this.Visible = true;
            }
        }
    }
#endregion
}
