/*
 * Holds the flipbook impostor options as thirteen per-option property objects and fans each
 * group-level operation out to all of them in a fixed order. Reset and SetEditMode forward to
 * every property, so all thirteen must be assigned before either is called. CreateUI first lets
 * each property build its tree item under this group, then attaches this group to or detaches it
 * from the given parent item. The nested number-of-views property keeps no value of its own and
 * reads and writes its owning settings object through Parent.
 */
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        /// <summary>
        /// Restores each option by delegating to that property's own Reset, so the default values
        /// live in the property objects, not here.
        /// </summary>
        public override void Reset()
        {
            NumberOfViewsUI.Reset();
            ViewDirectionXUI.Reset();
            ViewDirectionYUI.Reset();
            ViewDirectionZUI.Reset();
            UpVectorXUI.Reset();
            UpVectorYUI.Reset();
            UpVectorZUI.Reset();
            NumberOfColumnsUI.Reset();
            NumberOfRowsUI.Reset();
            FlipRowColumnOrderUI.Reset();
            OutputEachViewSeparatelyUI.Reset();
            OverrideFlipbookTextureWidthUI.Reset();
            PivotAroundOriginUI.Reset();
        }

        /// <summary>
        /// Stores the flag on the group and then copies it to every property, so the group and its
        /// options stay in the same editable or read-only state.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            NumberOfViewsUI.IsEditEnabled = isEditEnabled;
            ViewDirectionXUI.IsEditEnabled = isEditEnabled;
            ViewDirectionYUI.IsEditEnabled = isEditEnabled;
            ViewDirectionZUI.IsEditEnabled = isEditEnabled;
            UpVectorXUI.IsEditEnabled = isEditEnabled;
            UpVectorYUI.IsEditEnabled = isEditEnabled;
            UpVectorZUI.IsEditEnabled = isEditEnabled;
            NumberOfColumnsUI.IsEditEnabled = isEditEnabled;
            NumberOfRowsUI.IsEditEnabled = isEditEnabled;
            FlipRowColumnOrderUI.IsEditEnabled = isEditEnabled;
            OutputEachViewSeparatelyUI.IsEditEnabled = isEditEnabled;
            OverrideFlipbookTextureWidthUI.IsEditEnabled = isEditEnabled;
            PivotAroundOriginUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// Each option is offered the group as its tree parent, and whether it adds an item is left
        /// to that option and the createInvisibleTreeViewItems flag.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            NumberOfViewsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ViewDirectionXUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ViewDirectionYUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ViewDirectionZUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UpVectorXUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UpVectorYUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UpVectorZUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            NumberOfColumnsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            NumberOfRowsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            FlipRowColumnOrderUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OutputEachViewSeparatelyUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OverrideFlipbookTextureWidthUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            PivotAroundOriginUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            // This check runs after the option calls, so hasChildren reflects what they attached
            // to this group. The group is kept only if it has at least one option item and is
            // visible, or if invisible items are being built anyway.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                // Add this to the tree
                if (treeViewParentItem.children == null)
                {
                    // When the parent has no child list yet, this call adds the group, so the
                    // Contains check below is true and the group is not added a second time.
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
				// Remove this from the tree
				if (treeViewParentItem.children != null)
				{
					// A parent with a null child list holds nothing, so nothing is removed, and
					// the group is removed only if it is already attached.
					if (treeViewParentItem.children.Contains(this))
					{
                        treeViewParentItem.children.Remove(this);
					}
				}
			}
        }

        public partial class PelretorNumberOfViewsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before Value is read or written, because Value reads and writes
            /// Parent.NumberOfViews.
            /// </summary>
            public PelretorFlipbookSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes the owning settings object directly, so a change made through
            /// Parent.NumberOfViews is also seen here.
            /// </summary>
            public int Value
            {
                get
                {
                    return Parent.NumberOfViews;
                }
                set
                {
                    Parent.NumberOfViews = value;
                    // The event is raised after the parent field is written, so a listener reading
                    // Value gets the new number.
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }

            public int MinValue { get; set; }

            public int MaxValue { get; set; }

            public int DefaultMinValue { get; set; }

            public int DefaultMaxValue { get; set; }

            public int TicksFrequencyValue { get; set; }

            /// <summary>
            /// The base name "NumberOfViews" matches the parent field this property wraps, and the
            /// declared type "uint" differs from the int used for Value.
            /// </summary>
            public PelretorNumberOfViewsEx()
                : base("NumberOfViews")
            {
                Type = "uint";
                HelpText = "Deprecated: Use NumberOfColumns and NumberOfRows instead. If NumberOfColumns or NumberOfRows are nonzero, they will be used instead. Determines the number of views generated for the flip book impostor. Value has to be a squared number.";
                TypeOverride = "";
                // Nine views is a square number, a 3 by 3 grid, which meets the help text's rule.
                // The slider then runs from 0 to 64 in steps of one.
                DefaultValue = 9;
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
