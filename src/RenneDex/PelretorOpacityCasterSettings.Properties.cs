/*
 * Setting rows of PelretorOpacityCasterSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Three rows on a PelretorOpacityCasterSettings group are nested here, so they are
            /// distinct from same-named rows on other groups: two text fields for channel names and
            /// an sRGB toggle. Each draws from its Parent value, writes the edited result back
            /// through Value and raises a row change. Loading from JSON restores only Visible over
            /// the plain constructor's defaults, and CreateUI adds or removes the row under a tree
            /// item. Both channel rows default to "Opacity", so Reset puts that name into
            /// MaterialChannel and OpacityChannel alike.
            /// </summary>
            public PelretorOpacityCasterSettings Parent { get; set; }

            /// <summary>
            /// Passes through to Parent.MaterialChannel; a null Parent throws on the first get or
            /// set.
            /// </summary>
            public string Value
            {
                get { return Parent.MaterialChannel; }
                set
                {
                    Parent.MaterialChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            /// <summary>
            /// The name "MaterialChannel" sets the label, and the JSON constructor relies on these
            /// defaults being in place first.
            /// </summary>
            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                // Unlike the normal caster's row with the same name, whose default is "Normals",
                // Reset here writes "Opacity".
                DefaultValue = "Opacity";
                Visible = true;
            }

            /// <summary>
            /// A null jsonData, or one without Visible, keeps Visible true.
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The copy shares Parent, so edits made through it land on the same group.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            /// <summary>
            /// The value and the default are left out; only Visible survives a save and load.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Removes the row only when hidden rows are not wanted; Contains guards against
                // removing an item that was never added.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // The row is added once, so repeated calls leave a single entry.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The label is "Material Channel" with HelpText as the tooltip, and the assignment
                // runs on every draw.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }

        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }

            /// <summary>
            /// A separate property from MaterialChannel, though both default to "Opacity"; this row
            /// edits Parent.OpacityChannel.
            /// </summary>
            public string Value
            {
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that holds the opacity.";
                TypeOverride = "";
                DefaultValue = "Opacity";
                Visible = true;
            }

            /// <summary>
            /// Same load rule: only Visible is taken from the data.
            /// </summary>
            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The shallow copy points at the same group.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Same add-or-remove rule as the MaterialChannel row above.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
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

            public override void ShowUI(Rect rect)
            {
                // Draws the group's current OpacityChannel and writes the returned text back
                // through Value.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }

        public partial class PelretorOutputSRGBEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes Parent.OutputSRGB.
            /// </summary>
            public bool Value
            {
                get { return Parent.OutputSRGB; }
                set
                {
                    Parent.OutputSRGB = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorOutputSRGBEx() : base("OutputSRGB")
            {
                Type = "bool";
                HelpText = "If set, the output texture is in sRGB color space.";
                TypeOverride = "";
                // Off by default, so Reset clears the flag on the group.
                DefaultValue = false;
                Visible = true;
            }

            public PelretorOutputSRGBEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            public PelretorOutputSRGBEx DeepCopy() { return (PelretorOutputSRGBEx)MemberwiseClone(); }
            /// <summary>
            /// The flag is not saved, only whether the row is shown.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree is stored before the visibility check, as in the channel rows.
                TreeView = treeView;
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

            public override void ShowUI(Rect rect)
            {
                // The checkbox shows the group's current flag, and its returned state is written
                // back through Value on each draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OutputSRGB);
            }
        }
    }
}
