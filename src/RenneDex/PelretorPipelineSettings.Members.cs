/*
 * Members of PelretorPipelineSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {
        public partial class PelretorCascadedRunModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the constructor that takes saved data, passing null, so a row made from
            /// scratch gets the setup that no saved data gives.
            /// </summary>
            public PelretorCascadedRunModeEx() : this(null)
            {
            }
            /// <summary>
            /// Value reads and writes through Parent, so Parent must be set before Value is
            /// touched.
            /// </summary>
            public PelretorPipelineSettings Parent { get; set; }
            /// <summary>
            /// The run mode lives in the group's CascadedRunMode and the row holds none. A write
            /// updates the group before raising the row's Value change.
            /// </summary>
            public EPipelineRunMode Value
            {
                get { return Parent.CascadedRunMode; }
                set
                {
                    Parent.CascadedRunMode = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// The run mode that this row treats as its default, set by its constructor.
            /// </summary>
            public EPipelineRunMode DefaultValue { get; set; }
        }
        public partial class PelretorDeduplicateVerticesOnImportEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Uses the same null chaining as the run mode row.
            /// </summary>
            public PelretorDeduplicateVerticesOnImportEx() : this(null)
            {
            }
            public PelretorPipelineSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes the group's DeduplicateVerticesOnImport flag, so the row must have
            /// its Parent set first.
            /// </summary>
            public bool Value
            {
                get { return Parent.DeduplicateVerticesOnImport; }
                set
                {
                    Parent.DeduplicateVerticesOnImport = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorIntermediateStepEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Defaults come from the parameterless constructor. A saved "Visible" entry replaces
            /// the visibility only when the key exists; if the key is absent, the row keeps what
            /// that constructor set.
            /// </summary>
            public PelretorIntermediateStepEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// A hidden row is detached from its parent unless invisible rows are requested, in
            /// which case it is attached like a visible one. For example, Visible false with
            /// createInvisibleTreeViewItems true still adds the row.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Attaching only when the row is missing keeps one entry when the tree is rebuilt;
                // children is null before the first child is added, hence the null test.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorMergeResultWithImportedFileOnExportEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Visibility is read the same way as for the intermediate step row: only a present
            /// "Visible" key changes it.
            /// </summary>
            public PelretorMergeResultWithImportedFileOnExportEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Follows the same attach or detach rule as the intermediate step row, so repeated
            /// calls neither duplicate the row nor fail on a parent with no children yet.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorOutputUniqueMaterialNamesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains with null like the other rows that are built without saved data.
            /// </summary>
            public PelretorOutputUniqueMaterialNamesEx() : this(null)
            {
            }
            public PelretorPipelineSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes the group's OutputUniqueMaterialNames flag; the row stores no value
            /// of its own.
            /// </summary>
            public bool Value
            {
                get { return Parent.OutputUniqueMaterialNames; }
                set
                {
                    Parent.OutputUniqueMaterialNames = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// The flag value this row treats as its default.
            /// </summary>
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorPelretorBatchPathEx : PelretorSettingsProperty
        {
            /// <summary>
            /// A saved "Visible" entry is applied on top of the defaults only when the key exists.
            /// </summary>
            public PelretorPelretorBatchPathEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// Removes the row from the tree while it is hidden and invisible rows are not wanted,
            /// and otherwise adds it once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
    }
}
