/*
 * Two nested settings rows expose the quad reduction polygon-count target and its on/off switch.
 * Neither keeps the values itself: reads and writes go to the ReductionTargetPolygonCount and
 * ReductionTargetPolygonCountEnabled members on the owning PelretorQuadReductionSettings, reached
 * through Parent, so Parent must be set before either row is used. The on/off row adds and removes
 * itself in a settings TreeView and draws a toggle. The count row takes its visibility from the
 * on/off row's DependencyVisible whenever that row exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelretor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        #region ReductionTargetPolygonCountEnabled singleton class definition
        // This class adds a new member function on the base class as if it was a member 
        // variable, including its getter and setter adapters.
        public partial class PelretorReductionTargetPolygonCountEnabledEx : PelretorSettingsProperty
        {
            public PelretorQuadReductionSettings.PelretorReductionTargetPolygonCountEnabledEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the copy shares the same TreeView and
                // parent references as the original.
                return (PelretorQuadReductionSettings.PelretorReductionTargetPolygonCountEnabledEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only Visible is written to the JSON object, so the toggle's value itself is not
                // saved here.
                dynamic jsonSettingsDynamic = new JObject();
                jsonSettingsDynamic.Visible = Visible;

                JObject settingsJson = (JObject)jsonSettingsDynamic;

                return settingsJson;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {              
                TreeView = treeView;

                // A hidden row is taken out of its parent unless invisible items were requested,
                // so toggling visibility and calling this again moves the row in or out of the
                // tree.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When the parent has no child list yet, AddChild adds the row, and the
                    // Contains check below then finds it already there, so the row is never added
                    // twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }                
            }

            // N.B: this one overrides the function on the inherited base class.
            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name); ;
                // The toggle starts from the parent's stored flag rather than a local field, so it
                // always shows the current setting.
                bool toValue = Parent.ReductionTargetPolygonCountEnabled;

                toValue = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), toValue);

                // The toggle's result is assigned on every draw, whether or not the user changed
                // it.
                Value = toValue;
            }
        }
        #endregion

        #region ReductionTargetPolygonCount singleton class definition
        // This class adds a new member variable & property on the base class, including its getter
        // and setter adapters.
        public partial class PelretorReductionTargetPolygonCountEx : PelretorSettingsProperty
        {
            public PelretorQuadReductionSettings Parent // this member refers to the parent settings
            {
                get; set;
            }

            // N.B: the value is re-routed to the actual member variable on the parent class
            // every time it is (re-)assigned or queried.
            public int Value
            {
                get
                {
                    // Reads and writes go straight through to the parent, so this row and any
                    // other code using the parent member always see the same count.
                    return Parent.ReductionTargetPolygonCount;
                }

                set
                {
                    Parent.ReductionTargetPolygonCount = value;
                    OnPropertyChanged("Value"); // raise event
                }
            }
            public int DefaultValue
            {
                get; set;
            }
            public int MinValue
            {
                get; set;
            }
            public int MaxValue
            {
                get; set;
            }
            public int DefaultMinValue
            {
                get; set;
            }
            public int DefaultMaxValue
            {
                get; set;
            }
            public int TicksFrequencyValue
            {
                get; set;
            }

            /// <summary>
            /// DependencyObject exposes the parent's enabled flag, which lets the count row read
            /// and switch the target on or off through its own property.
            /// </summary>
            public bool DependencyObject
            {
                get
                {
                    return Parent.ReductionTargetPolygonCountEnabled;
                }
                set
                {
                    Parent.ReductionTargetPolygonCountEnabled = value;
                    OnPropertyChanged("DependencyObject");
                }
            }

            // only 'Visible' is overridden to propagate to the corresponding tree items
            public override bool Visible
            {
                get
                {
                    // When the on/off row exists, its DependencyVisible decides whether the count
                    // row shows; otherwise the stored visible field is used.
                    if (Parent.ReductionTargetPolygonCountEnabledUI != null)
                    {
                        return Parent.ReductionTargetPolygonCountEnabledUI.DependencyVisible;
                    }
                    return visible;
                }
                set
                {                    
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorReductionTargetPolygonCountEx() : base("ReductionTargetPolygonCount")
            {
                Type = "uint";
                HelpText = "The wanted Polygon count. The range is 0->inf. Note that a pair of two triangles linked by the QuadFlags field to designate a quad counts as *one* polygon, not two. Also note that using this target will disable reduction for continuous areas of triangles within the quad mesh.";
                TypeOverride = "";
                // With a range of 0 to 10,000,000 and a tick step of 10,000, the slider spans
                // 1,000 steps, and the default of 10,000 sits one step above zero.
                DefaultValue = 10000;
                MinValue = 0;
                MaxValue = 10000000;
                DefaultMinValue = 0;
                DefaultMaxValue = 10000000;
                TicksFrequencyValue = 10000;
                // HasDependencyObject marks that this row is paired with the on/off flag exposed
                // by DependencyObject.
                HasDependencyObject = true;

                Visible = true;

            }
        }
        #endregion        
    }
}
