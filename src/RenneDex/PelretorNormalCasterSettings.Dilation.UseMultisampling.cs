/*
 * Defines two settings rows for the normal-map caster: a dilation slider and a multisampling
 * switch. Each row can reset to its default, copy itself and save its visibility to JSON; the
 * dilation row also saves its slider limits and tick frequency. The dilation row draws an integer
 * slider that starts from the parent's Dilation value, and adds itself to or removes itself from a
 * tree view parent. The multisampling row keeps its value on the parent's UseMultisampling
 * property.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorDilationEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references and edits the same parent settings.
                return (PelretorDilationEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Using dynamic lets each assignment below add a JSON key of that name; the
                // current value is not written.
                dynamic jObj = new JObject();
                jObj.Visible = Visible;
                jObj.MinValue = MinValue;
                jObj.MaxValue = MaxValue;
                jObj.TicksFrequencyValue = TicksFrequencyValue;

                return jObj;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // This reduces to createInvisibleTreeViewItems || Visible: hidden rows are added
                // only when invisible items are requested.
                if (createInvisibleTreeViewItems || (!createInvisibleTreeViewItems && Visible))
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list when it is null, so the next check
                        // finds this item and does not add it twice.
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
                else
                {
                    //Remove from treeViewParentItem    
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // Hidden rows are removed so the tree does not keep a row that should not
                        // show.
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(Name);

                int dilationValue = Parent.Dilation;
                // IntSlider limits the result to MinValue..MaxValue; for example, with limits
                // 0..10 the returned value stays within 0..10.
                dilationValue = EditorGUI.IntSlider(rect, new GUIContent(label, HelpText), dilationValue, MinValue, MaxValue);
                // The slider result is assigned on every call, even when the user has not moved
                // the slider.
                Value = dilationValue;
            }
        }

        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public PelretorNormalCasterSettings Parent { get; set; }

            public bool Value
            {
                get
                {
                    return Parent.UseMultisampling;
                }
                set
                {
                    // The setting is stored on the parent, so copies that share that parent also
                    // see the change.
                    Parent.UseMultisampling = value;

                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseMultisamplingEx()
                : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }

            public PelretorUseMultisamplingEx(dynamic jsonData)
                : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;

                // Visibility falls back to true when there is no JSON object or it has no Visible
                // key.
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

            public PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorUseMultisamplingEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jObj = new JObject();
                // Only visibility is written; the current value and the default are left out.
                jObj.Visible = Visible;

                return jObj;
            }

            public TreeView TreeView { get; set; }
        }
    }
}
