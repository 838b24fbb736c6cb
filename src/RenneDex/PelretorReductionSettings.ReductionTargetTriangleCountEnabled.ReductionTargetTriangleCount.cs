/*
 * Two tree-row properties for the triangle-count reduction step store their values on a shared
 * PelretorReductionSettings parent rather than in their own fields. One row draws a toggle for
 * whether the target count is used and saves only its visibility as JSON. The other row reads and
 * writes the target count and the enabled flag through Parent. It also takes its visibility from
 * the toggle row's DependencyVisible when that row exists. CreateUI must run with the tree before
 * ShowUI draws the row, since it attaches or detaches the row under its parent item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ude = UnityEditor;
using UnityEditor;
using System.ComponentModel;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetTriangleCountEnabledEx : PelretorSettingsProperty
        {
            #region JIRA Saving the settings.
            public JObject SaveJson()
            {
                // Newtonsoft's dynamic support turns the assignment below into a JSON property, so
                // a visible row saves as {"Visible": true}; no other state is written.
                dynamic obj = new JObject();
                obj.Visible = Visible;

                return (JObject)obj;
            }
            #endregion
            /// <summary>
            /// Hidden from TypeDescriptor-based property listings so the tree view reference is not
            /// shown or converted as a setting.
            /// </summary>
            [Browsable(false)]
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }



             #region CreateUI
             /// <summary>
             /// This is used when the UI is being created. It is called from the RenneDexWindow.CreateUITreeViewItems 
             /// function. It creates the treeViewItems and adds to parent treeViewItem if needed. 
             /// </summary>
             /// <param name="treeView">IMGUI treeview</param>
             /// <param name="treeViewParentItem">Parent treeview item</param>
             /// <param name="createInvisibleTreeViewItems">Adds all the items independent of Visible property</param>
             public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                 // The tree is kept before the visibility check, so even a detached row holds the
                 // tree it was built for.
                 TreeView = treeView;
                 // A row is detached only when it is hidden and the caller does not ask for hidden
                 // rows as well.
                 if (!createInvisibleTreeViewItems && !Visible)
                {
                     // reset the tree-view items if they have been set
                     if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                     {
                         treeViewParentItem.children.Remove(this);
                     }
                 }
                else
                {
                     // A parent with no children list yet gets one through AddChild, after which
                     // the Contains check below finds the row and adds nothing more.
                     if (treeViewParentItem.children == null)
                     {
                         treeViewParentItem.AddChild(this);
                     }

                     // Prevents the same row from being listed twice when CreateUI runs again for
                     // the same parent.
                     if (!treeViewParentItem.children.Contains(this))
                     {
                         treeViewParentItem.AddChild(this);
                     }
                 }
            }
            #endregion

            #region ShowUI

            /// <summary>
            /// This function is usually called from the RenneDexToolWindow class (implementing a EditorWindow)
            /// </summary>
            /// <param name="rect">Given Rect for the UI element</param>
            public override void ShowUI(Rect rect)
            {
                var nicifiedName = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent's stored flag, so the checkbox always reflects
                // the shared settings, not a local copy.
                var val = Parent.ReductionTargetTriangleCountEnabled;

                // HelpText becomes the tooltip; Toggle returns the state after this frame's click,
                // or the old state if none.
                val = EditorGUI.Toggle(rect, new GUIContent(nicifiedName, HelpText), val);
                Value = val;

            }
            #endregion

        }

        [TypeConverter(typeof(PelretorSettings.PelretorGenericPropertyDescriptorConverter))]
        public partial class PelretorReductionTargetTriangleCountEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent must be set before Value, DependencyObject or Visible are read, since each
            /// goes straight through it.
            /// </summary>
            [Browsable(false)]
            public PelretorReductionSettings Parent { get; set; }

            public int Value
            {
                get
                {
                    return Parent.ReductionTargetTriangleCount;
                }
                set
                {
                    // No clamping to MinValue or MaxValue happens here; the count is stored as
                    // given and then announced.
                    Parent.ReductionTargetTriangleCount = value;
                    OnPropertyChanged(nameof(Value));
                    
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }

            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            // Dependency property

            public bool DependencyObject {
                get 
                   {
                    // The enabled flag also lives on the parent, so this row and the toggle row
                    // share one value.
                    return Parent.ReductionTargetTriangleCountEnabled;
                } 
                set { 
                    Parent.ReductionTargetTriangleCountEnabled = value;
                    OnPropertyChanged(nameof(DependencyObject));
                }
            }
            public override bool Visible
            {
                get
                {
                    // When the toggle row exists, its DependencyVisible decides whether this count
                    // row shows; otherwise the row's own visible field is used.
                    if (Parent.ReductionTargetTriangleCountEnabledUI != null)
                    {
                        return Parent.ReductionTargetTriangleCountEnabledUI.DependencyVisible;
                    }
                    else
                    {
                        return visible;
                    }
 
                }
                set
                {
                    OnPropertyChanged(nameof(Visible));
                }
            }

            // Define the default values for the settings
            public PelretorReductionTargetTriangleCountEx() : base("ReductionTargetTriangleCount")
            {
                Type = "uint";
                HelpText = "The wanted triangle count. The range is 0->inf.";
                TypeOverride = "";
                // With a 0 to 10,000,000 range and a tick step of 10,000, a slider gets 1,000
                // steps, and it starts at 10,000 triangles.
                DefaultValue = 10000;
                MinValue = 0;
                MaxValue = 10000000;
                DefaultMinValue = 0;
                DefaultMaxValue = 10000000;
                TicksFrequencyValue = 10000;
                HasDependencyObject = true;
                Visible = true;
            }
        }
    }
}
