/*
 * Defines two setting rows nested in the caster settings class, each linked back to it through
 * Parent, which must be set before the row's value is read, reset or drawn. The dilation row keeps
 * its own Value. Its slider starts from the parent's Dilation, and the result is stored only in
 * this row. The multisampling row holds no value of its own and forwards reads and writes to the
 * parent's UseMultisampling.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorDilationEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares Parent and
                // TreeView with the original.
                return (PelretorDilationEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();

                // Only visibility, the slider range and the tick spacing are written; Value and
                // DefaultValue are not.
                jsonData.Visible = Visible;

                jsonData.MinValue = MinValue;
                jsonData.MaxValue = MaxValue;
                jsonData.TicksFrequencyValue = TicksFrequencyValue;

                return jsonData;
            }

            public TreeView TreeView { get; set; }
            public new void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden row is detached unless invisible items are requested; in every other
                // case it is attached once.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // A null children list gets this row added here, so the Contains check below
                    // finds it and does not add it twice.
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
                var name = ObjectNames.NicifyVariableName(Name);
                // Seeds the slider from the parent's Dilation, not from this row's Value.
                var value = Parent.Dilation;
                value = EditorGUI.IntSlider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

            public new bool Value
            {
                get => Parent.UseMultisampling;
                set
                {
                    var valueChanged = Parent.UseMultisampling != value;
                    Parent.UseMultisampling = value;
                    // Raises the notification on every assignment, whether or not the value
                    // differs.
                    OnPropertyChanged(nameof(Value));
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseMultisamplingEx() : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = @"Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }

            public PelretorUseMultisamplingEx(dynamic jsonData) : base("UseMultisampling")
            {
                Type = "bool";
                HelpText = @"Enable or disable multisampling.";
                TypeOverride = "";
                DefaultValue = true;

                // A null object or a missing Visible key leaves the row visible.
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
                // Goes through the Value setter, so the default is written into the parent and a
                // change notification is raised.
                Value = DefaultValue;
            }

            public PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorUseMultisamplingEx)MemberwiseClone();
            }
        }
    }
}
