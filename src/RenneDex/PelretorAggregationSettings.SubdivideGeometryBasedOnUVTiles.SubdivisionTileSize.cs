/*
 * Two nested property rows of an aggregation settings class, both tied to a parent settings
 * object. The checkbox row attaches itself to a tree view parent item in CreateUI, then draws a
 * toggle that starts from the parent's flag and writes the result back through Value. The
 * tile-size row keeps no value of its own: it reads and writes the parent's SubdivisionTileSize.
 * Its visibility follows the parent's flag while the checkbox row exists, and a stored field
 * otherwise. SaveJson stores only the visibility flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace RenneDex
{   /// <summary>The settings that define how the Aggregation will work when Pelretor is invoked.</summary>
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        /// <summary>Specifies whether the subdivision of geometry in the mesh being reduced or remeshed will be based on UV tiles.</summary>
        public partial class PelretorSubdivideGeometryBasedOnUVTilesEx : PelretorSettingsProperty
        {
            /// <summary>Save the configuration to JSON.</summary>
            public JObject SaveJson()
            {
                // Declaring the object as dynamic lets the property be assigned by name, which
                // creates a "Visible" key, so the result looks like {"Visible": true}.
                dynamic jsonVisible = new JObject();
                jsonVisible.Visible = Visible;

                return jsonVisible;
            }

            /// <summary>Gets or sets the tree view.</summary>
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            /// <summary>Create the UI.</summary>
            /// <param name="treeView">The tree view.</param>
            /// <param name="treeViewParentItem">The tree view parent item.</param>
            /// <param name="createInvisibleTreeViewItems">If set to <c>true</c> create invisible tree view items.</param>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden rows are detached from the parent unless invisible items were requested;
                // every other case ensures the row is attached.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Remove runs only when a child list exists and holds this row, so calling
                    // CreateUI again on a hidden row does nothing.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild is used here when no child list exists yet, so the Contains
                        // check below can run on a non-null list.
                        treeViewParentItem.AddChild(this);
                    }

                    // Once the row has just been added, Contains finds it, so repeated calls
                    // attach the row at most once.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }


            }

            /// <summary>Shows the user interface.</summary>
            /// <param name="rect">The rect to draw the UI in.</param>
            public override void ShowUI(UnityEngine.Rect rect)
            {
                string toolTip = HelpText;
                string displayText = UnityEditor.ObjectNames.NicifyVariableName(this.Name);

                // The toggle is seeded from the parent's flag rather than from a local field, so
                // each redraw shows the parent's current state.
                bool isChecked = Parent.SubdivideGeometryBasedOnUVTiles;

                isChecked = UnityEditor.EditorGUI.Toggle(rect, new UnityEngine.GUIContent(displayText, toolTip), isChecked);

                // The toggle result is written back on every draw, including when the user did not
                // click.
                this.Value = isChecked;
            }
        };

        /// <summary>The precision to use when tiling the UV space. This is the number of times the unit square will be cut.</summary>
        public partial class PelretorSubdivisionTileSizeEx : PelretorSettingsProperty
        {
            /// <summary>Gets or sets the parent.</summary>
            public PelretorAggregationSettings Parent { get; set; }
            /// <summary>Gets or sets the value.</summary>
            public int Value
            {
                get
                {
                    // Because Value is forwarded to the parent, Parent must be set before the
                    // value is read or written.
                    return Parent.SubdivisionTileSize;
                }

                set
                {
                    bool changed = Parent.SubdivisionTileSize != value;

                    Parent.SubdivisionTileSize = value;

                    // The notification is raised on every assignment, even when the new value
                    // equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>Gets or sets the default value.</summary>
            public int DefaultValue { get; set; }
            /// <summary>Gets or sets the minimum value.</summary>
            public int MinValue { get; set; }
            /// <summary>Gets or sets the maximum value.</summary>
            public int MaxValue { get; set; }
            /// <summary>Gets or sets the default minimum value.</summary>
            public int DefaultMinValue { get; set; }
            /// <summary>Gets or sets the default maximum value.</summary>
            public int DefaultMaxValue { get; set; }

            /// <summary>Gets or sets the ticks frequency value.</summary>
            public int TicksFrequencyValue { get; set; }

            /// <summary>Gets or sets a value indicating whether this <see cref="PelretorSubdivisionTileSizeEx"/> is visible.</summary>
            public override bool Visible
            {
                get
                {
                    // When the checkbox row exists, unchecking it hides this row. Without that
                    // row, the stored visible field decides.
                    if (Parent.SubdivideGeometryBasedOnUVTilesUI != null)
                    {
                        return Parent.SubdivideGeometryBasedOnUVTiles;
                    }else
                    {
                        return visible;
                    }
                }

                set
                {
                    // The setter only raises a change notification. The getter above computes the
                    // visibility it returns.
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>Initializes a new instance of the <see cref="PelretorSubdivisionTileSizeEx"/> class.</summary>
            public PelretorSubdivisionTileSizeEx() : base("SubdivisionTileSize")
            {
                // The row is described as "uint", with a range of 0 to 100 and a default of 1. An
                // empty TypeOverride leaves that type unchanged.
                this.Type = "uint";
                this.HelpText = "The cutting frequency used when SubdivideGeometryBasedOnUVTiles is enabled.";
                this.TypeOverride = "";
                this.DefaultValue = 1;
                this.MinValue = 0;
                this.MaxValue = 100;
                this.DefaultMinValue = 0;
                this.DefaultMaxValue = 100;

                this.TicksFrequencyValue = 1;

                // This assignment goes through the overridden setter, so construction raises a
                // "Visible" notification.
                this.Visible = true;
            }
        };
    }
}
