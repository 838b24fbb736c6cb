/*
 * Two settings entries of a baked-texture output group, each reading and writing a field on its
 * enclosing settings object. The sampling-level entry places itself in an editor tree view
 * according to its visibility, draws an integer slider seeded from the parent's
 * MultisamplingLevel, and saves its visibility and limits as JSON. The gap entry forwards its
 * Value to the parent's GutterSpace and sets its default and range in its constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

using UnityEngine;
using UnityEditor.IMGUI.Controls;
using UnityEditor;

namespace RenneDex
{
   public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
   {
        public partial class PelretorMultisamplingLevelEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = this.DefaultValue;
            }
            public PelretorMultisamplingLevelEx DeepCopy()
            {
                // MemberwiseClone gives a shallow copy, so reference members such as TreeView are
                // shared with the original rather than duplicated.
                return (PelretorMultisamplingLevelEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Assigning to a dynamic JObject adds a property per assignment; the current Value
                // is not written, only visibility and the slider limits.
                dynamic rootObject = new JObject();
                rootObject.Visible = this.Visible;
                rootObject.MinValue = this.MinValue;
                rootObject.MaxValue = this.MaxValue;
                rootObject.TicksFrequencyValue = this.TicksFrequencyValue;
                return rootObject;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems )
            {
                this.TreeView = treeView;

                // A hidden entry is detached from the parent unless the caller asks for invisible
                // items too; a visible one is attached at most once.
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
                        // AddChild creates the children list here, so the Contains check below
                        // then finds this item and skips a second add.
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string fixedLengthNameForUI = ObjectNames.NicifyVariableName(this.Name);

                int newValue = Parent.MultisamplingLevel;

                // IntSlider clamps the result to MinValue..MaxValue, so with limits 1 and 10 a
                // stored level of 12 comes back as 10 and is written through Value.
                newValue = EditorGUI.IntSlider(rect, new GUIContent(fixedLengthNameForUI, this.HelpText), newValue, MinValue, MaxValue);
                this.Value = newValue;

            }

        }

        public partial class PelretorGutterSpaceEx : PelretorSettingsProperty
        {
            public PelretorMappingImageOutputMaterialSettings Parent { get; set; }
            public int Value
            {
                get { return Parent.GutterSpace; }
                set
                {
                    bool changed = (Parent.GutterSpace != value);
                    Parent.GutterSpace = value;
                    // The change event is raised on every assignment, even when the new value
                    // equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            public PelretorGutterSpaceEx()
              : base("GutterSpace") //hardcoded to match the sveral text file independent tables we have for references
            {
                Type = "uint";
                HelpText = "The minimum number of pixels between charts of the output mapping image.";
                TypeOverride = "";

                // The default gap of 4 pixels lies inside the 1 to 10 range, and the current
                // limits start equal to the default limits.
                DefaultValue = 4;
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
