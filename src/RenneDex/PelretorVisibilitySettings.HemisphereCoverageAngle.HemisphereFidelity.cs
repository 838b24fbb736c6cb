/*
 * Keeps two hemisphere-sampling options of the visibility settings as tree view entries: a
 * coverage angle drawn as a float slider and a fidelity whose Value reads and writes the parent's
 * HemisphereFidelity. CreateUI puts an entry into the parent tree item directly after the
 * camera-mode entry when it should be shown, and removes it when it should not. SaveJson stores
 * visibility, slider limits and tick frequency but not the current value. Fidelity is visible only
 * when the parent's camera mode is Hemisphere, once the camera-mode entry exists.
 */
using Pelretor;
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorHemisphereCoverageAngleEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Only the value goes back to its default; MinValue and MaxValue stay as they are.
                Value = DefaultValue;
            }

            /// <summary>
            /// Deep copies this object.
            /// </summary>
            public PelretorHemisphereCoverageAngleEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references with the original.
                return (PelretorHemisphereCoverageAngleEx)MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic result = new Newtonsoft.Json.Linq.JObject();
                result.Visible = Visible;
                result.MinValue = MinValue;
                result.MaxValue = MaxValue;
                result.TicksFrequencyValue = TicksFrequencyValue;
                return result;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is removed if it is present, and otherwise nothing is added.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Also remove to prevent getting in a bad state where you remove all items and is unable to get it back.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list, so the Contains check below then finds
                    // this entry and skips the insert.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        var indexOfParent = treeViewParentItem.children.IndexOf(Parent.VisibilityCameraModeUI);
                        // IndexOf gives -1 when the camera-mode entry is not a child, and the
                        // entry is then appended. If camera mode sits at index 2, this entry goes
                        // to index 3, right after it.
                        if (treeViewParentItem.children.Count < indexOfParent || indexOfParent == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(indexOfParent + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var description = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the angle stored on the parent, and EditorGUI.Slider
                // keeps the result within MinValue to MaxValue.
                var sliderValue = Parent.HemisphereCoverageAngle;
                {
                    sliderValue = EditorGUI.Slider(rect, new GUIContent(description, HelpText), sliderValue, MinValue, MaxValue);
                }
                // Value is written on every draw, not only when the slider moved.
                Value = sliderValue;
            }
        }

        public partial class PelretorHemisphereFidelityEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }

            public int Value
            {
                get { return Parent.HemisphereFidelity; }
                set
                {
                    var changed = Parent.HemisphereFidelity != value;
                    // The value lives only on the parent, and the change notice is raised on every
                    // set, even when the value is the same.
                    Parent.HemisphereFidelity = value;
                    OnPropertyChanged("Value");
                }
            }

            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }

            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }

            // Only show this property if the camera mode is set to Hemisphere
            public override bool Visible
            {
                get
                {
                    // Until the camera-mode entry is set, the stored visible field decides. After
                    // that, only the Hemisphere mode shows this entry.
                    if (Parent.VisibilityCameraModeUI != null)
                    {
                        return Parent.VisibilityCameraMode == Pelretor.EVisibilityCameraMode.Hemisphere;
                    }
                    return visible;
                }
                set
                {
                    // The setter does not store the value. It only raises the notice, so the
                    // getter still decides visibility.
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorHemisphereFidelityEx() : base("HemisphereFidelity")
            {
                Type = "uint";
                HelpText = "When using the VisibilityCameraMode 'Hemisphere', specifies the fidelity, i.e. how many samples to use when constructing the camera hemisphere.";
                TypeOverride = "";
                // The slider runs from 0 to 10 in steps of 1, and the default limits match the
                // current ones.
                DefaultValue = 4;
                MinValue = 0;
                MaxValue = 10;
                DefaultMinValue = 0;
                DefaultMaxValue = 10;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
    }

}
