/*
 * Defines two repair settings that keep their live values on the parent settings object. The
 * weld-distance entry adds itself to, or removes itself from, an IMGUI tree view, draws a clamped
 * slider, resets, copies itself, and writes its slider metadata to JSON. The progressive-passes
 * entry reads and writes the parent's pass count directly. Parent must be set before either value
 * or ShowUI is used.
 */
using UnityEditor.IMGUI.Controls;
using UnityEditor;
using UnityEngine;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorWeldDistEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Assigns DefaultValue as it is, with no range check against MinValue or MaxValue.
                Value = DefaultValue;
            }

            public PelretorWeldDistEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references with the original.
                return (PelretorWeldDistEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each property assignment below creates a key of that name. The
                // current and default values are not written, only visibility and slider settings.
                dynamic jsonObject = new JObject();

                jsonObject.Visible = Visible;
                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;
                return (JObject)jsonObject;
            }
            public TreeView TreeView { get; set ; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden item is removed only when invisible items are not wanted. In every
                // other case it is added once, so repeated calls never duplicate it.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children !=null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild on a null child list creates the list with this item in it, so the
                    // Contains check below is false and no second insert happens.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // insert it after the parent's welding item.
                        var index = treeViewParentItem.children.IndexOf(Parent.UseWeldingUI);
                        // With children [A, UseWeldingUI, B], index is 1 and the item goes to
                        // position 2. If the welding item is missing, index is -1 and the item is
                        // appended.
                        if (treeViewParentItem.children.Count < index || index==-1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }

                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                var nicifyName = ObjectNames.NicifyVariableName(Name);
                var x = Parent.WeldDist;
                // The slider starts from Parent.WeldDist and clamps the user's choice to
                // MinValue..MaxValue.
                x = EditorGUI.Slider(rect, new GUIContent(nicifyName, HelpText), x, MinValue, MaxValue);
                Value = x;
            }
        }

        public partial class PelretorProgressivePassesEx : PelretorSettingsProperty
        {
            public PelretorRepairSettings Parent { get; set; }

            public int Value
            {
                get
                {
                    return Parent.ProgressivePasses;
                }
                set
                {
                    bool dirty = Parent.ProgressivePasses != value;
                    Parent.ProgressivePasses = value;
                    // The change notification fires on every assignment, even when the value is
                    // unchanged.
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorProgressivePassesEx() : base("ProgressivePasses")
            {
                Type = "uint";
                HelpText = "The number of progressive passes. Minimum is 1, but higher numbers give a better quality, at the expense of longer running time.";
                TypeOverride = "";
                DefaultValue = 3;
                MinValue = 1;
                MaxValue = 10;
                DefaultMinValue = 1;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }
}
