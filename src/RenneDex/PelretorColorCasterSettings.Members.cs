/*
 * Members of the color caster rows that their other parts, the group and the material caster use
 * and none declares: the parent, value and default of the opacity component and skip-casting rows
 * with their constructors without JSON, and the JSON constructor, copy, save and tree-view steps
 * of the bake-opacity row. Each row keeps its value on the group and saves its visibility.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose OpacityChannelComponent this row shows; it has to be set before Value is
            /// used.
            /// </summary>
            public PelretorColorCasterSettings Parent { get; set; }

            public Pelretor.EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    // The group's setter runs first, then the row raises "Value", so both objects
                    // report the change.
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EColorComponent DefaultValue { get; set; }

            /// <summary>
            /// Chains to the JSON-taking constructor with null, meaning no saved data.
            /// </summary>
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }
        }

        public partial class PelretorSkipCastingIfNoInputChannelEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.SkipCastingIfNoInputChannel; }
                set
                {
                    Parent.SkipCastingIfNoInputChannel = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorSkipCastingIfNoInputChannelEx() : this(null)
            {
            }
        }

        public partial class PelretorBakeOpacityInAlphaEx : PelretorSettingsProperty
        {
            public PelretorBakeOpacityInAlphaEx(dynamic jsonData) : this()
            {
                // The parameterless constructor has already run through this(), so without a
                // "Visible" key the row keeps the visibility that constructor gave it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset()
            {
                // Writes DefaultValue into the group's flag through Value.
                Value = DefaultValue;
            }

            public PelretorBakeOpacityInAlphaEx DeepCopy()
            {
                // Shallow copy; the clone still edits the same Parent group.
                return (PelretorBakeOpacityInAlphaEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                // Only visibility is saved; the flag's value is not.
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // TreeView is stored first, then the row is added or removed by the same rules as
                // the chart aggregator rows, with no duplicate adds.
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Toggle draws the group's BakeOpacityInAlpha, and the result is written back
                // through Value on each draw.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.BakeOpacityInAlpha);
            }
        }
    }
}
