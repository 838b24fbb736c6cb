/*
 * Defines two dropdown entries for the normal caster settings. The opacity-channel entry reads its
 * visibility from JSON, with a default of shown, and writes it back with SaveJson. It adds itself
 * to or removes itself from the settings tree according to that flag, and draws an enum popup that
 * starts from the parent's current value. The dither entry stores nothing itself: its Value reads
 * and writes the parent's DitherType and raises a change notification, so Parent must be set
 * before Value is used.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = EColorComponent.Red;

                // A null jsonData or a missing "Visible" entry leaves the item shown.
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
                // MemberwiseClone is shallow, so the copy shares referenced objects such as
                // TreeView with the original.
                return (PelretorOpacityChannelComponentEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only the visibility flag is serialized here; the selected component is not written.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;

                return (JObject)jsonData;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is taken out of the parent if it is present, so repeated calls
                // leave no stale entry behind.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // With a null list, AddChild creates the list and adds this item, so the
                    // Contains check below finds it and adds no duplicate.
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
                string label = ObjectNames.NicifyVariableName(Name);
                // The chosen value is cast through object back to EColorComponent before it is
                // stored.
                Enum popUpValue = Parent.OpacityChannelComponent;
                popUpValue = EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), popUpValue);
                Value = (EColorComponent)(object)popUpValue;
            }
        }

        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorNormalCasterSettings Parent { get; set; }
            public EDitherPatterns Value
            {
                get { return Parent.DitherType; }
                // The parent's field is written before the "Value" notification is raised; a null
                // Parent throws here.
                set { Parent.DitherType = value; OnPropertyChanged("Value"); }
            }
            public EDitherPatterns DefaultValue { get; set; }
            /// <summary>
            /// The array is rebuilt from the enum type on every read.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(EDitherPatterns)); } }

            public PelretorDitherTypeEx() : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                DefaultValue = EDitherPatterns.FloydSteinberg;
                // Unlike the opacity entry, this one takes no JSON and always starts visible.
                Visible = true;
            }
        }
    }
}
