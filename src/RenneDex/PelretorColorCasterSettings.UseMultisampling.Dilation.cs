/*
 * Defines two editor settings for the colour caster, nested in its settings class: a boolean
 * switch and an integer slider. The switch keeps no value of its own and reads and writes
 * Parent.UseMultisampling. The slider reads Parent.Dilation when it draws its row. Each setting
 * can reset to its default, make a shallow copy and write its visibility to a JObject; the slider
 * also writes its range and tick spacing. CreateUI places the setting in a tree view or takes it
 * out, depending on its visibility.
 */
using System;
using UnityEngine;
using UnityEditor;
using System.Collections.Generic;
using System.Linq;
using UnityEditor.IMGUI.Controls;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent { get; set; }

            /// <summary>
            /// Parent must be set before the first access, because the value is read from and
            /// written to Parent. The change event fires on every assignment, even when the new
            /// value equals the old one.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.UseMultisampling;
                }

                set
                {
                    var isDirty = Parent.UseMultisampling != value;
                    Parent.UseMultisampling = value;

                    OnPropertyChanged(nameof(Value));
                }
            }

            /// <summary>
            /// Both constructors set this to true, and Reset assigns it to Value.
            /// </summary>
            public bool DefaultValue { get; set; }
  
            public PelretorUseMultisamplingEx() : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;
                this.Visible = true;
            }

            /// <summary>
            /// Visible is set to true when jsonData is null or has no Visible key, the same as in
            /// the parameterless constructor. Passing in the output of SaveJson restores the saved
            /// visibility.
            /// </summary>
            public PelretorUseMultisamplingEx(dynamic jsonData) : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares the same Parent and
            /// TreeView references. Because the method is declared with new, a call through a
            /// base-typed reference runs the base DeepCopy instead.
            /// </summary>
            public new PelretorColorCasterSettings.PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorColorCasterSettings.PelretorUseMultisamplingEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is written, because the setting's value is stored on Parent.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = this.Visible;

                return jsonData;
            }


            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden setting is removed from the tree unless the caller asks for invisible
                // items to be created as well.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild adds the item here. The Contains check below
                    // then finds it, so repeated calls leave exactly one entry.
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
        }
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// This is a shallow copy like the one above, so the copy shares the same Parent
            /// reference.
            /// </summary>
            public new PelretorColorCasterSettings.PelretorDilationEx DeepCopy()
            {
                return (PelretorColorCasterSettings.PelretorDilationEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Besides visibility, the slider's range and tick spacing are saved.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = this.Visible;
                jsonData.MinValue = this.MinValue;
                jsonData.MaxValue = this.MaxValue;
                jsonData.TicksFrequencyValue = this.TicksFrequencyValue;

                return jsonData;
            }


            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if (createInvisibleTreeViewItems == false && Visible == false)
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

            /// <summary>
            /// Draws the slider on each GUI pass. The caption is Name with spaces inserted between
            /// words, so "UseMultisampling" would become "Use Multisampling". HelpText becomes the
            /// tooltip.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string caption = ObjectNames.NicifyVariableName(Name);

                int value = Parent.Dilation;
                // IntSlider limits the result to the range MinValue to MaxValue, so with a range
                // of 0 to 16 a stored 20 comes back as 16. The result is assigned to Value on
                // every pass, even when the user has not moved the slider.
                value = EditorGUI.IntSlider(rect, new GUIContent(caption, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
    }
}
