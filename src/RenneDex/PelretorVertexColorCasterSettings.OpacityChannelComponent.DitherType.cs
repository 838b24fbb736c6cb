/*
 * Defines two setting properties nested in the vertex-color caster settings: one for the color
 * component that carries opacity and one for the dithering pattern. The opacity property reads its
 * visibility from optional JSON and saves it back. It also adds itself to, or removes itself from,
 * a tree view's child rows, and draws a drop-down that writes the chosen component to Value. The
 * dither property keeps no value of its own: it reads and writes DitherType on its Parent settings
 * object and raises a change notice on each set.
 */
using System;

using Newtonsoft.Json.Linq;

using Pelretor;

using UnityEditor;
using UnityEditor.IMGUI.Controls;

using UnityEditor.SceneManagement;

using UnityEngine;
using UnityEngine.SceneManagement;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";

                DefaultValue = EColorComponent.Red; 


                // Visibility stays true unless the JSON holds a Visible entry, so null data or a
                // missing key both leave the row shown.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference fields such as TreeView
                // with the original.
                return (PelretorOpacityChannelComponentEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                // Only visibility is written here; the chosen component is not part of this JSON.
                jsonData.Visible = Visible;

                return jsonData;
            }

#region UI events and methods

public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden property is removed from the parent's children unless invisible rows
                // were requested; otherwise it is added, and the Contains check keeps a repeated
                // call from adding it twice.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // For example, "OpacityChannelComponent" becomes "Opacity Channel Component", and
                // HelpText becomes the tooltip.
                string label = ObjectNames.NicifyVariableName(Name);
                Enum v = Parent.OpacityChannelComponent;

                v = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), v);

                Value = (EColorComponent)v;
            }

#endregion UI events and methods
        }

        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent { get; set; }

            public EDitherPatterns Value
			{
                get
                {
                    return Parent.DitherType;
                }
                set
                {
                    Parent.DitherType = value;

                    OnPropertyChanged("Value");
                }
            }
            public EDitherPatterns DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    // A new array of every EDitherPatterns member is built on each read.
                    return Enum.GetValues(typeof(EDitherPatterns));
                }
            }
            /// <summary>
            /// No JSON is read here, so this row always starts visible.
            /// </summary>
            public PelretorDitherTypeEx() : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";

                DefaultValue = EDitherPatterns.FloydSteinberg;

                Visible = true;
            }
        }
    }
}
