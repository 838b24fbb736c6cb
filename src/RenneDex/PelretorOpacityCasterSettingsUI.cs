/*
 * Two property wrappers expose settings of the enclosing opacity caster settings object to an
 * IMGUI tree view. The opacity channel component takes its visibility from optional JSON data and
 * writes only that visibility back. It also adds itself to a parent tree item or detaches from it
 * depending on visibility. It draws an enum popup seeded from the parent's current value. The
 * dither type property has no value of its own: it reads and writes the parent's DitherType
 * directly and raises a change notification on each write.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System;
using System.Runtime;
using System.Linq;
using Pelretor;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace RenneDex
{    
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Null JSON data or a missing "Visible" key leaves the property visible; otherwise the
            /// stored value is converted to a boolean.
            /// </summary>
            public PelretorOpacityChannelComponentEx(dynamic jsonData) : base("OpacityChannelComponent")
            {
                Type = "enum";
                HelpText = "The component in the opacity channel to use as opacity value.";
                TypeOverride = "";
                DefaultValue =  Pelretor.EColorComponent.Red;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            
            /// <summary>
            /// Reset restores the Red default through the Value setter.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }            

            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares reference-typed fields such as
            /// TreeView with the original.
            /// </summary>
            public PelretorOpacityChannelComponentEx DeepCopy()
            {
                return (PelretorOpacityChannelComponentEx)MemberwiseClone();
            }
            
            /// <summary>
            /// Only visibility is persisted here; the selected component value is not written.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                
                jsonObject.Visible = this.Visible;

                return jsonObject;                

            }

            #region User interface
            
            // Treeview for displaying and editing PelretorOpacityChannelComponentEx settings property

            public TreeView TreeView { get; set; }
            
            /// <summary>
            /// An invisible item is skipped when hidden items are not wanted: it is removed from
            /// the parent if already attached, and nothing is added.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {                                
                TreeView = treeView;                
                if(!createInvisibleTreeViewItems && !Visible)
                {
                    // Do not show invisible tree view items                    
                    if (treeViewParentItem.children != null
                        && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the missing children list, so the Contains check below then
                // finds the item and no duplicate is added.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if(!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }                 
            }

           
            public override void ShowUI(Rect rect)
            {
                
                var propertyName = ObjectNames.NicifyVariableName(this.Name);
                // The popup starts from the parent's current OpacityChannelComponent, and the
                // selection is cast back to EColorComponent before it is stored.
                object componentValue = Parent.OpacityChannelComponent;
                componentValue = EditorGUI.EnumPopup(rect, new GUIContent(propertyName, this.HelpText), (Enum)componentValue);
                Value = (Pelretor.EColorComponent)componentValue;
            }

            #endregion
        }
        public partial class PelretorDitherTypeEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is read or written, because Value has no backing
            /// field of its own.
            /// </summary>
            public Pelretor.EDitherPatterns Value 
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
            public Pelretor.EDitherPatterns DefaultValue { get; set; }
            /// <summary>
            /// Every EDitherPatterns member is listed, in declaration order.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(Pelretor.EDitherPatterns)); } }
            /// <summary>
            /// Unlike the channel component, this constructor takes no JSON data, so the property
            /// always starts visible.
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
