/*
 * Members of PelretorRepairSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorTJuncDistEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Shallow copy: the clone shares the original's references, including any reference to
            /// its group.
            /// </summary>
            public PelretorTJuncDistEx DeepCopy() { return (PelretorTJuncDistEx)MemberwiseClone(); }
            /// <summary>
            /// Only the visibility flag is saved, for example {"Visible": false} for a hidden row.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Adds the row to the parent item at most once when shown, and removes it when hidden
            /// unless invisible rows are requested.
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
        public partial class PelretorWeldOnlyWithinMaterialEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Passes null as the JSON data to the one-argument constructor.
            /// </summary>
            public PelretorWeldOnlyWithinMaterialEx() : this(null)
            {
            }
            public PelretorRepairSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes the group's WeldOnlyWithinMaterial flag, so Parent must be set
            /// first; each write raises the change event after the group is updated.
            /// </summary>
            public bool Value
            {
                get { return Parent.WeldOnlyWithinMaterial; }
                set
                {
                    Parent.WeldOnlyWithinMaterial = value;
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Fallback for this flag, kept apart from the live value on the group.
            /// </summary>
            public bool DefaultValue { get; set; }
        }
    }
}
