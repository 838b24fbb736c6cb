/*
 * Members of PelretorNormalCasterSettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores only visibility; a null jsonData or a missing "Visible" entry leaves the item shown.
            /// </summary>
            public PelretorDitherTypeEx(dynamic jsonData) : this()
            {
                // The || chain short-circuits, so GetValue is never called on null, and
                // Convert.ToBoolean runs only when the entry exists. This runs after this() and
                // overrides whatever visibility it set.
                Visible = jsonData == null || jsonData.GetValue("Visible") == null || Convert.ToBoolean(jsonData.Visible);
            }
            /// <summary>
            /// Shallow copy; reference fields stay shared with the original.
            /// </summary>
            public PelretorDitherTypeEx DeepCopy() { return (PelretorDitherTypeEx)MemberwiseClone(); }
            /// <summary>
            /// Writes only Visible; the dither setting itself is not saved by this row.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Hidden rows are removed from treeViewParentItem only when
                // createInvisibleTreeViewItems is false; otherwise they are attached like visible
                // ones.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // The null check covers a parent with no children yet, and Contains stops a second
                // add on rebuild.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
        }
        public partial class PelretorFillModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The parameterless form passes null to the JSON constructor, giving that
            /// constructor's no-data defaults.
            /// </summary>
            public PelretorFillModeEx() : this(null)
            {
            }
            public PelretorNormalCasterSettings Parent { get; set; }
            /// <summary>
            /// Enum proxy for the group's FillMode. Parent must be set first, and a write raises
            /// FillMode on the group and then Value.
            /// </summary>
            public EAtlasFillMode Value
            {
                get { return Parent.FillMode; }
                set
                {
                    Parent.FillMode = value;
                    OnPropertyChanged("Value");
                }
            }
            public EAtlasFillMode DefaultValue { get; set; }
        }
        public partial class PelretorFlipBackfacingModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores only visibility; a null jsonData or a missing "Visible" entry leaves the item shown.
            /// </summary>
            public PelretorFlipBackfacingModeEx(dynamic jsonData) : this()
            {
                // Same short-circuit as the dither row: only visibility is restored, and only when
                // the entry is present.
                Visible = jsonData == null || jsonData.GetValue("Visible") == null || Convert.ToBoolean(jsonData.Visible);
            }
            /// <summary>
            /// Shallow copy, like the other rows.
            /// </summary>
            public PelretorFlipBackfacingModeEx DeepCopy() { return (PelretorFlipBackfacingModeEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
            /// <summary>
            /// Same tree handling as the dither row: detach when hidden and invisible items are not
            /// wanted, otherwise attach once.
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
        public partial class PelretorFlipGreenEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Restores only visibility; a null jsonData or a missing "Visible" entry leaves the item shown.
            /// </summary>
            public PelretorFlipGreenEx(dynamic jsonData) : this()
            {
                // Visibility defaults to shown unless the saved data has a Visible entry that
                // converts to false.
                Visible = jsonData == null || jsonData.GetValue("Visible") == null || Convert.ToBoolean(jsonData.Visible);
            }
            /// <summary>
            /// Shallow copy; reference fields remain shared.
            /// </summary>
            public PelretorFlipGreenEx DeepCopy() { return (PelretorFlipGreenEx)MemberwiseClone(); }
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
        public partial class PelretorGenerateTangentSpaceNormalsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Passes null to the JSON constructor for the no-data defaults.
            /// </summary>
            public PelretorGenerateTangentSpaceNormalsEx() : this(null)
            {
            }
            public PelretorNormalCasterSettings Parent { get; set; }
            /// <summary>
            /// Bool proxy for GenerateTangentSpaceNormals on the group; a write raises that event
            /// and then Value.
            /// </summary>
            public bool Value
            {
                get { return Parent.GenerateTangentSpaceNormals; }
                set
                {
                    Parent.GenerateTangentSpaceNormals = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorNormalizeInterpolatedTangentSpaceEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parameterless form delegating to the JSON constructor with null.
            /// </summary>
            public PelretorNormalizeInterpolatedTangentSpaceEx() : this(null)
            {
            }
            public PelretorNormalCasterSettings Parent { get; set; }
            /// <summary>
            /// Proxies NormalizeInterpolatedTangentSpace on the group, so Parent must be assigned
            /// before use.
            /// </summary>
            public bool Value
            {
                get { return Parent.NormalizeInterpolatedTangentSpace; }
                set
                {
                    Parent.NormalizeInterpolatedTangentSpace = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Passes null saved data to the JSON constructor.
            /// </summary>
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }
            public PelretorNormalCasterSettings Parent { get; set; }
            /// <summary>
            /// Enum proxy for the group's OpacityChannelComponent; a write raises that property's
            /// event and then Value.
            /// </summary>
            public EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }
            public EColorComponent DefaultValue { get; set; }
        }
    }
}
