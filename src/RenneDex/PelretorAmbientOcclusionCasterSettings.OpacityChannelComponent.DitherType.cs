/*
 * Defines two nested settings entries for the ambient-occlusion caster: one for which colour
 * component supplies opacity and one for the dithering pattern. The dither entry keeps its value
 * in its Parent's DitherType field rather than in a field of its own. The opacity entry reads its
 * Visible flag from JSON and writes it back. It adds itself to a tree view or removes itself
 * depending on visibility. It draws an enum popup that starts from the parent's current
 * OpacityChannelComponent.
 */
using System;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the Visible flag is read from the JSON. A null jsonData, or one with no Visible
            /// value, leaves the entry visible.
            /// </summary>
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue = Pelretor.EColorComponent.Red;

                object jsonVisible = jsonData?.GetValue("Visible");

                if (jsonVisible != null)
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
                // For this entry, Reset puts Red back into Value.
                this.Value = this.DefaultValue;
            }

            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference fields such as TreeView point
                // to the same objects as in the original.
                return (PelretorOpacityChannelComponentEx)this.MemberwiseClone();
            }

            //Json
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Only Visible is written, which matches the constructor, since it reads back only
                // Visible.
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                jsonData.Visible = this.Visible;

                return jsonData;
            }

            //UI
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // When invisible items are suppressed and this entry is hidden, it is taken out of
                // the parent. Otherwise it is attached once, and the Contains check stops a
                // duplicate child when CreateUI runs again.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    //remove node when in visible visibility mode
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list when it is null, so the Contains
                        // check below then finds this item and skips a second add.
                        treeViewParentItem.AddChild(this);
                    }

                    //add node if not done already
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                //display name of setting via Nicified Variable for better readability
                string DisplayName = UnityEditor.ObjectNames.NicifyVariableName(this.Name);

                // The popup returns a plain Enum, so it is cast back to EColorComponent before
                // being assigned through Value.
                Enum selectedValue = Parent.OpacityChannelComponent;
                selectedValue = UnityEditor.EditorGUI.EnumPopup(rect, new GUIContent(DisplayName, this.HelpText), selectedValue);

                this.Value = (Pelretor.EColorComponent)selectedValue;
            }
        }

        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

            public Pelretor.EDitherPatterns Value
            {
                get
                {
                    return this.Parent.DitherType;
                }
                set
                {
                    bool ValueChanged = this.Parent.DitherType != value;
                    // Parent must be set before Value is read or written. The change notification
                    // is raised on every set, even when the value is unchanged.
                    this.Parent.DitherType = value;

                    //notify the UI about this property changed
                    OnPropertyChanged("Value");

                }
            }
            public Pelretor.EDitherPatterns DefaultValue { get; set; }

            public Array EnumValues
            {
                get
                {
                    // Returns every EDitherPatterns member, ordered by underlying value.
                    return Enum.GetValues(typeof(Pelretor.EDitherPatterns));
                }
            }

            /// <summary>
            /// Unlike the opacity entry, this constructor takes no JSON and always starts visible.
            /// </summary>
            public PelretorDitherTypeEx() : base("DitherType")
            {
                Type = "enum";
                HelpText = "The type of dithering to use when creating the output object.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDitherPatterns.FloydSteinberg;
                Visible = true;
            }
        }
    }
}
