/*
 * Holds two nested setting entries for high-density mesh reduction. The max-deviation entry places
 * itself in an IMGUI tree view, removing itself while hidden and otherwise sitting right after the
 * parent's MaxDeviationEnabledUI item, then draws a toggle and a slider. The stop-condition entry
 * keeps no value of its own and reads and writes the parent's StopCondition instead. Both reset to
 * a stored default and copy themselves with MemberwiseClone. The max-deviation entry also writes
 * its visibility and slider range to a JObject.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorHighDensityMeshReductionSettings : PelretorSettings
    {
        public partial class PelretorMaxDeviationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorHighDensityMeshReductionSettings.PelretorMaxDeviationEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so the copy shares reference fields
                // such as TreeView with the original.
                return (PelretorHighDensityMeshReductionSettings.PelretorMaxDeviationEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Declaring the JObject as dynamic lets each assignment below add a key with that
                // name, so the output has exactly four keys; Value itself is not saved.
                dynamic jobject = new JObject();
                jobject.Visible = Visible;
                jobject.MinValue = MinValue;
                jobject.MaxValue = MaxValue;
                jobject.TicksFrequencyValue = TicksFrequencyValue;
                return jobject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is dropped from the tree unless the caller asks for invisible
                // items too, and nothing else runs on this path.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                else
                {
                    // Unity's AddChild creates the children list when it is null, so the Contains
                    // check below then finds this entry and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        // If the enabled toggle's item sits at index 2, this entry is inserted at
                        // index 3, directly below it; if that item is absent, IndexOf gives -1 and
                        // the entry is appended at the end.
                        int parentIndex = treeViewParentItem.children.IndexOf(Parent.MaxDeviationEnabledUI);
                        if (treeViewParentItem.children.Count < parentIndex || parentIndex == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(parentIndex + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string nicename = ObjectNames.NicifyVariableName(Name);
                float totalEditTextSpace = EditorGUIUtility.labelWidth + 25; // save 25 pixels for "dependency" empty checkboxes for a bit nicer ui

                // The toggle result is stored in DependencyObject and decides whether the slider
                // is drawn at all.
                DependencyObject = EditorGUI.Toggle(new Rect(rect.x, rect.y, totalEditTextSpace, rect.height), new GUIContent(nicename, HelpText), DependencyObject);
                if (DependencyObject)
                {
                    // The slider starts from the parent's current MaxDeviation and keeps the
                    // result within MinValue to MaxValue before it is assigned to Value.
                    var from = Parent.MaxDeviation;
                    from = EditorGUI.Slider(new Rect(rect.x + totalEditTextSpace, rect.y, rect.width - totalEditTextSpace, rect.height), from, MinValue, MaxValue);
                    Value = from;
                }
            }
        }
        public partial class PelretorStopConditionEx : PelretorSettingsProperty
        {
            public PelretorHighDensityMeshReductionSettings Parent { get; set; }
            public EStopCondition Value
            {
                // Reads and writes go straight to the parent, so this property must be set before
                // Value is used.
                get { return Parent.StopCondition; }
                set
                {
                    Parent.StopCondition = value;
                    OnPropertyChanged("Value");
                }
            }

            public EStopCondition DefaultValue { get; set; }
            /// <summary>
            /// Enum.GetValues builds a new array on every read.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(EStopCondition)); } }

            public PelretorStopConditionEx() : base("StopCondition")
            {
                Type = "enum";
                HelpText = "The stop condition for the reducer to finish processing. ";
                HelpText += "Any -> the reducer will stop when any single one of the set reduction targets have been reached. ";
                HelpText += "All -> the reducer will stop when all enabled reduction targets have been reached.";
                TypeOverride = "";
                DefaultValue = EStopCondition.All;
                Visible = true;
            }

            public PelretorStopConditionEx(dynamic jsonData) : base("StopCondition")
            {
                Type = "enum";
                HelpText = "The stop condition for the reducer to finish processing. ";
                HelpText += "Any -> the reducer will stop when any single one of the set reduction targets have been reached. ";
                HelpText += "All -> the reducer will stop when all enabled reduction targets have been reached.";
                TypeOverride = "";
                DefaultValue = EStopCondition.All;

                // The null test runs first and short-circuits, so a null jsonData never reaches
                // GetValue; in that case, or when the Visible key is missing, the entry defaults
                // to visible.
                if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
                {
                    // Only visibility is restored from JSON; the stop condition itself stays with
                    // the parent.
                    Visible = (bool)System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                // Going through the Value setter sets the parent's StopCondition to All and raises
                // the change notice.
                Value = DefaultValue;
            }

            public PelretorHighDensityMeshReductionSettings.PelretorStopConditionEx DeepCopy()
            {
                return (PelretorHighDensityMeshReductionSettings.PelretorStopConditionEx)this.MemberwiseClone();
            }
        }
    }
}
