/*
 * Holds two editor-setting properties, nested in the caster settings class, for the bounds that
 * field values are mapped onto. The minimum-bound property's Value reads and writes MappingInfB on
 * its Parent settings object. CreateUI attaches a property to a tree view parent item or detaches
 * it depending on visibility, and ShowUI then draws a slider that starts from the parent's
 * MappingSupG and assigns the result to Value. SaveJson keeps only display settings, not the value
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        //------------------------------
        public partial class PelretorMappingSupGEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the value returns to DefaultValue; slider range, tick step and visibility stay
            /// as they are.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }
            public PelretorMappingSupGEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference members such as
                // TreeView with this instance.
                return (PelretorMappingSupGEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Through dynamic, each assignment adds a named property to the JObject; the
                // current Value is never written.
                dynamic saveData = new JObject();
                saveData.Visible = this.Visible;
                saveData.MinValue = this.MinValue;
                saveData.MaxValue = this.MaxValue;
                saveData.TicksFrequencyValue = this.TicksFrequencyValue;
                return saveData;
            }
            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // A hidden item is detached unless the caller asks for invisible items too;
                // otherwise it is attached exactly once.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null)
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                }
                else
                {
                    // AddChild creates the missing children list, so the Contains check below then
                    // finds this item and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                        treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // EditorGUI.Slider clamps to MinValue..MaxValue, so a typed value above MaxValue
                // comes back as MaxValue.
                float value = Parent.MappingSupG;

                value = EditorGUI.Slider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
        //------------------------------
        public partial class PelretorMappingInfBEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent
            {
                get;
                set;
            }
            public float Value
            {
                get
                {
                    return Parent.MappingInfB;
                }
                set
                {
                    // MappingInfB is written and a change notification is raised on every set,
                    // even when the value is unchanged.
                    bool valueChanged = !(Parent.MappingInfB == value);
                    Parent.MappingInfB = value;

                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue
            {
                get;
                set;
            }            
            public float MinValue
            {
                get;
                set;
            }
            public float MaxValue
            {
                get;
                set;
            }
            public float DefaultMinValue
            {
                get;
                set;
            }

            public float DefaultMaxValue
            {
                get;
                set;
            }
            public float TicksFrequencyValue
            {
                get;
                set;
            }
            public PelretorMappingInfBEx() : base("MappingInfB")
            {
                Type = "real";
                HelpText = "The inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";

                // The bound starts at 0 within a -1000..1000 slider range; DefaultMinValue and
                // DefaultMaxValue repeat that range.
                DefaultValue = 0;
                MinValue = -1000;
                MaxValue = 1000;
                DefaultMinValue = (float)-1000.0;
                DefaultMaxValue = (float)1000.0;
                TicksFrequencyValue = (float)0.1;                
                Visible = true;
            }
        }
    }
}
