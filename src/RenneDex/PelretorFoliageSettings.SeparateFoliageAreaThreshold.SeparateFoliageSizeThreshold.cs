/*
 * Defines two settings rows that let the foliage-separation thresholds be edited as tree view
 * rows. CreateUI places a row directly below the trunk/foliage separation toggle, or removes it
 * when the row is hidden. ShowUI draws a slider for the row, and the slider writes its value back
 * into the shared parent settings object. SaveJson stores the row's visibility, slider limits and
 * tick frequency, and Reset restores the default value. Both rows reach their state through Parent
 * rather than holding it themselves.
 */
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorSeparateFoliageAreaThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the value is reset; MinValue and MaxValue keep whatever limits they currently
            /// have.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorSeparateFoliageAreaThresholdEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references as the original.
                return (PelretorSeparateFoliageAreaThresholdEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // dynamic allows properties to be assigned by name on the JObject; the threshold
                // value itself is not written, only visibility, slider limits and tick frequency.
                dynamic jsonSetting = new JObject();
                jsonSetting.Visible = Visible;
                jsonSetting.MinValue = MinValue;
                jsonSetting.MaxValue = MaxValue;
                jsonSetting.TicksFrequencyValue = TicksFrequencyValue;
                return jsonSetting;
            }
            #region TreeView
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden row is dropped unless the caller asks for invisible items; when
                // createInvisibleTreeViewItems is true, every row is added whatever its
                // visibility.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // only remove items if they are present in the treeview
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // add items to the treeview
                    if (treeViewParentItem.children == null)
                    {
                        // On an empty parent this adds the row, so the Contains check below is
                        // then true and the positional insert is skipped.
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        // try to get the index of SeparateTrunkAndFoliage - this item is inserted right after it
                        // otherwise just add it to the end of the list (should not happen)
                        int currentPosition = treeViewParentItem.children.IndexOf(Parent.SeparateTrunkAndFoliageUI);

                        // IndexOf returns -1 when the toggle row is not among the children, so the
                        // row is appended at the end.
                        if (treeViewParentItem.children.Count < currentPosition || currentPosition == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            // For example, with the toggle at index 2 this row goes to index 3,
                            // directly beneath it.
                            treeViewParentItem.children.Insert(currentPosition + 1, this);
                        }
                    }
                }

            }
            #region UI drawing functions (called from CustomRowGUI() function)

            public override void ShowUI(Rect rect)
            {
                string titleString = ObjectNames.NicifyVariableName(Name);

                var SeparateFoliageAreaThresholdValue = Parent.SeparateFoliageAreaThreshold;
                // NicifyVariableName turns a name like "SeparateFoliageAreaThreshold" into
                // "Separate Foliage Area Threshold"; the slider returns the value clamped to
                // MinValue..MaxValue.
                SeparateFoliageAreaThresholdValue = EditorGUI.Slider(rect, new GUIContent(titleString, HelpText), SeparateFoliageAreaThresholdValue, MinValue, MaxValue);

                // The value is written back on every draw, even when the slider was not moved.
                Value = SeparateFoliageAreaThresholdValue;
            }
            #endregion
            #endregion
        }

        public partial class PelretorSeparateFoliageSizeThresholdEx : PelretorSettingsProperty
        {
            public PelretorFoliageSettings Parent { get; set; }
            /// <summary>
            /// This property has no storage of its own: reads and writes go straight to the
            /// parent's SeparateFoliageSizeThreshold, so the row and the settings always agree.
            /// </summary>
            public float Value
            {
                get { return Parent.SeparateFoliageSizeThreshold; }
                set
                {
                    {
                        var value_changed = (Parent.SeparateFoliageSizeThreshold != value);
                        Parent.SeparateFoliageSizeThreshold = value;
                        // The notification is raised on every assignment, not only when the value
                        // differs.
                        OnPropertyChanged("Value");
                    }
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            public override bool Visible
            {
                get
                {
                    // Once the toggle row exists, visibility follows the parent's
                    // SeparateTrunkAndFoliage flag; before that, the stored visible field is used.
                    if (Parent.SeparateTrunkAndFoliageUI != null)
                    {
                        return Parent.SeparateTrunkAndFoliage;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    // The setter only raises the change notification.
                    OnPropertyChanged("Visible");
                }
            }
            public PelretorSeparateFoliageSizeThresholdEx() : base("SeparateFoliageSizeThreshold")
            {
                Type = "real";
                HelpText = "Is used to separate the trunk from the foliage in a vegetation scene by finding each group of connected triangles in the scene and if the diameter of the group is below (SeparateFoliageSizeThreshold * SceneDiameter) it is treated as foliage and processed into billboards. The trunk is optimized using reduction. The range is 0->large value. 0 means nothing will be foliage, value larger than the scene's diameter means everything will be foliage.";
                TypeOverride = "";
                // Per the help text, with a scene diameter of 50, the default of 0.1 treats
                // connected groups under 5 units across as foliage.
                DefaultValue = 0.1f;
                MinValue = 0.0f;
                // The slider range is 0 to 10000; values above 1 exceed the whole scene diameter,
                // which makes everything foliage.
                MaxValue = 10000.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 10000.0f;
                TicksFrequencyValue = 1.0f;
                Visible = true;
            }
        }
    }
}
