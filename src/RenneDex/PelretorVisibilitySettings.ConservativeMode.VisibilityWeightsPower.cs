/*
 * Describes two visibility options of a settings group as tree-list entries, each with help text
 * and a default value; the weight strength also carries a range and a tick step. The conservative
 * switch loads its visibility flag from JSON, saves only that flag, and adds itself to or removes
 * itself from a parent tree item. When drawn, it shows a toggle for the parent group's
 * ConservativeMode value and writes the result back through Value. The weight strength reads and
 * writes the parent group's VisibilityWeightsPower directly and raises a change notice on every
 * write.
 */
namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;

    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorConservativeModeEx : PelretorSettingsProperty
        {
            public PelretorConservativeModeEx(dynamic jsonData) : base("ConservativeMode")
            {
                Type = "bool";
                HelpText = "If enabled, will compute the visibility conservatively - meaning that triangles that are visible will be tagged as visible but some non-visible triangles might also be tagged as visible. If this is turned off, then it is no longer guaranteed that all visible triangles are found - but more non-visible triangles will be identified as non-visible.";
                TypeOverride = "";
                DefaultValue = false;
                // A null JSON object, or one without a "Visible" key, falls back to visible, so an
                // entry missing from saved data still shows.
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
                // Restores the option's value to false, the DefaultValue set in the constructor.
                Value = DefaultValue;
            }

            public PelretorConservativeModeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference members such as
                // TreeView with the source.
                return (PelretorConservativeModeEx)MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Save Base data
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                // Only the visibility flag is written; the constructor reads back just this key.
                jsonData.Visible = Visible;

                return jsonData;
            }

            public TreeView TreeView
            {
                get;
                set;

            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden entries are dropped from the parent unless the caller asks for invisible
                // items too, so the tree can be rebuilt with or without them.
                if ((createInvisibleTreeViewItems == false) && (Visible == false))
                {
                    if ((treeViewParentItem.children != null) && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Unity's AddChild creates the child list when it is null, so the Contains
                    // check below then finds the entry and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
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
                var niceName = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent group's stored setting, so it shows the
                // current value on each redraw.
                var value = Parent.ConservativeMode;
                value = EditorGUI.Toggle(rect, new GUIContent(niceName, HelpText), value);
                Value = value;
            }
        };

        public partial class PelretorVisibilityWeightsPowerEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent
            {
                get;
                set;
            }
            public float Value
            {
                get
                {
                    // No local copy is kept; the parent group holds the value, so every read
                    // reflects its current state.
                    return Parent.VisibilityWeightsPower;
                }
                set
                {
                    Parent.VisibilityWeightsPower = value;
                    // Raised on every write, even when the value is unchanged.
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue
            {
                get;
                set;
            }
            public float MinValue
            {
                get;
                set;
            }
            public float MaxValue
            {
                get;
                set;
            }
            public float DefaultMinValue
            {
                get;
                set;
            }
            public float DefaultMaxValue
            {
                get;
                set;
            }
            public float TicksFrequencyValue
            {
                get;
                set;
            }

            public PelretorVisibilityWeightsPowerEx() : base("VisibilityWeightsPower")
            {
                Type = "real";
                HelpText = "Set how aggressively reducer should handle low visibility weights.";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = 0.0f;
                // With a range of 0 to 10 and a tick step of 0.1, the slider has 100 steps; the
                // default of 1.0 sits ten steps above the minimum.
                MaxValue = 10.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 10.0f;
                TicksFrequencyValue = 0.1f;
                // This option takes no JSON, so it starts visible each time it is built.
                Visible = true;
            }
        };
    };
};
