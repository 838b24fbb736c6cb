/*
 * Members of PelretorOpacityCasterSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parts of three rows of an opacity-caster group are declared here. The component row
            /// and the tessellated-attributes row get their Parent link, a Value passed through to
            /// the group, and a default; the DDS compression row gets its JSON constructor, copy,
            /// save and tree step. This constructor hands null to the constructor that takes saved
            /// data.
            /// </summary>
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }
            /// <summary>
            /// Value reads and writes through this reference, so it must be set before either is
            /// used.
            /// </summary>
            public PelretorOpacityCasterSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes Parent.OpacityChannelComponent, an EColorComponent, and then raises
            /// "Value".
            /// </summary>
            public Pelretor.EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EColorComponent DefaultValue { get; set; }
        }
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Runs the parameterless constructor first; after that, only a present Visible key
            /// overrides visibility.
            /// </summary>
            public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }
            /// <summary>
            /// A shallow copy: reference fields are shared with the original row.
            /// </summary>
            public PelretorOutputDDSCompressionTypeEx DeepCopy() { return (PelretorOutputDDSCompressionTypeEx)MemberwiseClone(); }
            /// <summary>
            /// Only Visible is saved, so a round trip through the JSON constructor restores nothing
            /// else.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// A hidden row is removed unless createInvisibleTreeViewItems is true, and a shown row
            /// is added only if it is absent.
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
        public partial class PelretorOutputToTessellatedAttributesEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Hands null to the constructor that takes saved data.
            /// </summary>
            public PelretorOutputToTessellatedAttributesEx() : this(null)
            {
            }
            public PelretorOpacityCasterSettings Parent { get; set; }
            /// <summary>
            /// Boolean is the same type as bool; the value lives in
            /// Parent.OutputToTessellatedAttributes, and setting it raises "Value" on the row.
            /// </summary>
            public Boolean Value
            {
                get { return Parent.OutputToTessellatedAttributes; }
                set
                {
                    Parent.OutputToTessellatedAttributes = value;
                    OnPropertyChanged("Value");
                }
            }
            public Boolean DefaultValue { get; set; }
        }
    }
}
