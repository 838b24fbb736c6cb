/*
 * Provides two tree-view rows of the remeshing settings: an integer slider for the maximum derived
 * on-screen size and a remeshing-mode enum whose setter also sets the visibility of the
 * hole-filling and manual-position rows. Neither row stores its value itself; both read from and
 * write to the owning PelretorRemeshingSettings through Parent. CreateUI must run before a mode
 * change can reload the tree, since it is what stores the TreeView that the reload uses.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorMaxDerivedOnScreenSizeEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares the same Parent and
            /// TreeView references as the original.
            /// </summary>
            public PelretorRemeshingSettings.PelretorMaxDerivedOnScreenSizeEx DeepCopy()
            {
                return (PelretorRemeshingSettings.PelretorMaxDerivedOnScreenSizeEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Assigning members on a dynamic JObject creates JSON properties of those names; only
            /// visibility and slider range settings are written, not the current value.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = this.Visible;
                json.MinValue = this.MinValue;
                json.MaxValue = this.MaxValue;
                json.TicksFrequencyValue = this.TicksFrequencyValue;
                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Kept so later code can reach the tree that hosts this row.
                this.TreeView = treeView;

                // A hidden row is taken out of its parent's children when invisible rows are not
                // wanted, so toggling Visible off and rebuilding makes it disappear.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                // Make sure the item is there if it's visible; if the parent has no children Unity will actually remove those
                if (treeViewParentItem.children == null)
                {
                    // After this AddChild the Contains check below finds the row, so a parent with
                    // no children gets the row exactly once.
                    treeViewParentItem.AddChild(this);
                }

                // Make sure we don't create duplicate TreeViewItems
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // Loop through child controls of the parent; if tis contains the first dependent control, we want to insert after it - if not, just add here
                    int siblingDependentIndex = treeViewParentItem.children.IndexOf(Parent.RemeshingTargetUI);


                    // If the remeshing-target row is missing (-1) the row is appended; if that row
                    // sits at index 2, this row is inserted at index 3, directly after it.
                    if (treeViewParentItem.children.Count < siblingDependentIndex || siblingDependentIndex == -1)
                    {
                        treeViewParentItem.AddChild(this); // safe insert
                        return;
                    }
                    else
                    {
                        treeViewParentItem.children.Insert(siblingDependentIndex + 1, this);
                        return;
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The label is built from Name, and HelpText becomes the tooltip.
                var displayName = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the owning settings object's field, not from this row's
                // Value.
                var value = Parent.MaxDerivedOnScreenSize;
                value = EditorGUI.IntSlider(rect, new GUIContent(displayName, HelpText), value, MinValue, MaxValue);
                // Written back on every draw, even when the slider did not move.
                this.Value = value;
            }
        }

        public partial class PelretorRemeshingModeEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }

            public Pelretor.ERemeshingMode Value
            {
                get
                {
                    return Parent.RemeshingMode;
                }
                set
                {
                    // Compared before the assignment so the tree is reloaded only on a real
                    // change.
                    bool hasChanged = Parent.RemeshingMode != value;
                    Parent.RemeshingMode = value;
                    // The dependent rows receive this row's own Visible flag, whatever the chosen
                    // mode.
                    Parent.HoleFillingUI.Visible = Visible;
                    Parent.RemeshingModeManualPositionXUI.Visible = Visible;
                    Parent.RemeshingModeManualPositionYUI.Visible = Visible;
                    Parent.RemeshingModeManualPositionZUI.Visible = Visible;
                    // Raised on every set, including when the mode is unchanged.
                    OnPropertyChanged("Value");
                    // TreeView stays null until CreateUI has run, so earlier sets skip the reload.
                    if (TreeView != null && hasChanged == true)
                    {
                        TreeView.Reload();
                    }
                }
            }

            public Pelretor.ERemeshingMode DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    // Returns a new array of every mode on each call.
                    return Enum.GetValues(typeof(Pelretor.ERemeshingMode));
                }
            }

            public PelretorRemeshingModeEx() : base("RemeshingMode")
            {
                this.Type = "enum";
                this.HelpText = "The remeshing mode, options are Outside, Inside and Manual. RemeshingMode defines if the remeshing processor remeshes the outside or the inside of the input geometry. Manual needs the user to define a position in space that will be considered as outside for the purposes of the remeshing. Position is set with RemeshingModeManualPosition. Hole filling only works with the mode Outside.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.ERemeshingMode.Outside;
                this.Visible = true;
            }

            public PelretorRemeshingModeEx(dynamic jsonData) : base("RemeshingMode")
            {
                this.Type = "enum";
                this.HelpText = "The remeshing mode, options are Outside, Inside and Manual. RemeshingMode defines if the remeshing processor remeshes the outside or the inside of the input geometry. Manual needs the user to define a position in space that will be considered as outside for the purposes of the remeshing. Position is set with RemeshingModeManualPosition. Hole filling only works with the mode Outside.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.ERemeshingMode.Outside;

                // Visible is read only when the JSON has that key; null data or a missing key
                // leaves the row visible.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                // Goes through the Value setter, so a reset also updates dependent-row visibility
                // and reloads the tree if the mode changed.
                Value = DefaultValue;
            }

            public PelretorRemeshingSettings.PelretorRemeshingModeEx DeepCopy()
            {
                // Shallow copy: the clone still points at the same Parent, so changing its Value
                // changes the original's mode too.
                return (PelretorRemeshingSettings.PelretorRemeshingModeEx)this.MemberwiseClone();
            }
        }
    }
}
