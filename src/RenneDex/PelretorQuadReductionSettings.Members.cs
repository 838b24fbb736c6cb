/*
 * Members of PelretorQuadReductionSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetOnScreenSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Chains to the one-argument constructor with null, so a row built with no arguments
            /// gets exactly what that constructor gives a null jsonData.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEx() : this(null)
            {
            }
            /// <summary>
            /// Group that owns this row; this nested type is separate from the same-named row
            /// nested in PelretorReductionSettings, which has a different Parent type.
            /// </summary>
            public PelretorQuadReductionSettings Parent { get; set; }
            /// <summary>
            /// Integer default and bounds kept as plain auto-properties; nothing here checks that
            /// MinValue &lt;= DefaultValue &lt;= MaxValue.
            /// </summary>
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            /// <summary>
            /// MemberwiseClone is shallow: the copy shares Parent with the original, so anything
            /// written to the group through the copy reaches the original's group.
            /// </summary>
            public PelretorReductionTargetOnScreenSizeEx DeepCopy() { return (PelretorReductionTargetOnScreenSizeEx)MemberwiseClone(); }
            /// <summary>
            /// Saves only Visible, as {"Visible": true} or {"Visible": false}; the dynamic
            /// assignment adds that key to the new JObject.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// The row is itself a tree item. A hidden row is taken out of treeViewParentItem
            /// unless createInvisibleTreeViewItems is set. Any other row is added once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // children can be null while the item has no children, so it is checked before
                    // Contains.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // The Contains test stops repeated CreateUI calls from adding the row twice.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorReductionTargetPolygonCountEx : PelretorSettingsProperty
        {
            public PelretorReductionTargetPolygonCountEx DeepCopy() { return (PelretorReductionTargetPolygonCountEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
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
