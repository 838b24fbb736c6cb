/*
 * Defines two nested editor setting properties for the opacity caster: an integer dilation slider
 * and a multisampling toggle. Each reads and writes its value through the enclosing settings
 * object held in Parent, so resetting or drawing a property changes that shared settings instance.
 * SaveJson stores visibility, and for dilation also the slider range and tick frequency. The
 * jsonData constructor restores visibility, and CreateUI attaches the dilation item to a tree view
 * parent or detaches it when hidden.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using UnityEditor;
using UnityEngine;
using RenneDex;
using UnityEditor.IMGUI.Controls;

using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
       
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOpacityCasterSettings.PelretorDilationEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the clone shares Parent and TreeView
                // with the original and still writes to the same settings object.
                return (PelretorOpacityCasterSettings.PelretorDilationEx)MemberwiseClone();
            }
            
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                
                // Only visibility and slider configuration are written; the current dilation value
                // is not part of this JSON.
                jsonData.Visible = Visible;
               
                jsonData.MinValue = MinValue;
                jsonData.MaxValue =  MaxValue;
                jsonData.TicksFrequencyValue =  TicksFrequencyValue;
                
                return  jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {

                TreeView = treeView;

                // A hidden item is skipped unless the caller asks for invisible items, and it is
                // detached from the parent if an earlier call attached it.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                // When children is null, this AddChild adds the item, so the Contains check below
                // finds it and does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // Adding only when absent keeps the item from appearing twice under the same
                // parent across repeated CreateUI calls.
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var displayName = ObjectNames.NicifyVariableName(this.Name);
                // The slider starts from Parent.Dilation and is bounded by MinValue and MaxValue,
                // and its result is written back to Value on every draw, even when unchanged.
                int dilation = Parent.Dilation;
                dilation = EditorGUI.IntSlider(rect, new GUIContent(displayName, this.HelpText), dilation, MinValue, MaxValue);
                Value = dilation;
            }
        }


        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return Parent.UseMultisampling;
                }
                set
                {
                    // Parent must be assigned before Value is read or written, otherwise this
                    // access throws a NullReferenceException.
                    Parent.UseMultisampling = value;
                    OnPropertyChanged("Value");
                }
            }

           
            public bool DefaultValue { get; set; }

            public PelretorUseMultisamplingEx() : base(nameof(PelretorOpacityCasterSettings.UseMultisampling))
            {
              

                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }

            public PelretorUseMultisamplingEx(dynamic jsonData) : base(nameof(PelretorOpacityCasterSettings.UseMultisampling))
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;

                // A null jsonData or a missing Visible key leaves the setting visible, matching
                // the parameterless constructor.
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
                // Writes true through the Value setter, which updates Parent.UseMultisampling and
                // raises the change notification.
                Value = DefaultValue;
            }

            public PelretorOpacityCasterSettings.PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorOpacityCasterSettings.PelretorUseMultisamplingEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                
                jsonData.Visible = Visible;
               
                return  jsonData;
            }

            public TreeView TreeView { get; set; }
        }


    }
}
