/*
 * Defines editor wrappers for two lightmap UV settings, nested inside the owning settings class
 * and reaching its live values through a Parent reference. The gutter-space wrapper places itself
 * in an IMGUI tree view, draws an integer slider bounded by its limits, and writes the slider
 * result back through Value. The texture-coordinate-level wrapper forwards reads and writes of
 * Value to the parent's SourceTexCoordLevel and starts with a 0 to 255 range.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    { 
        #region "PelretorGutterSpaceEx"
        public partial class PelretorGutterSpaceEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Restores only the current setting; MinValue and MaxValue keep whatever limits
                // they already hold.
                Value = DefaultValue;
            }

            public PelretorGutterSpaceEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so the clone shares the same TreeView and
                // other reference members with the original.
                return (PelretorGutterSpaceEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each assignment adds a property of that name to the JObject;
                // current and default values are not stored, only visibility and slider limits.
                dynamic obj = new JObject();
                obj.Visible = Visible;
                obj.MinValue = MinValue;
                obj.MaxValue = MaxValue;
                obj.TicksFrequencyValue = TicksFrequencyValue;
                return obj;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden setting is removed from the parent's children, so turning Visible off
                // and rebuilding the tree drops its row.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null &&
                         treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                    return;
                }

                // AddChild on a null children list creates the list, after which the Contains
                // check below finds the item and skips a second add.
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);
                if (treeViewParentItem.children.Contains(this) == false)
                    treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {
                string displayName = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's live GutterSpace, and IntSlider returns a
                // value clamped between MinValue and MaxValue.
                int value = Parent.GutterSpace;
                value = EditorGUI.IntSlider(rect, new GUIContent(displayName, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }
        #endregion

        #region "PelretorSourceTexCoordLevelEx"
        public partial class PelretorSourceTexCoordLevelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Value reads and writes go straight through Parent, so Parent must be set before
            /// Value is used.
            /// </summary>
            public PelretorGenerateLightmapTexCoordSettings Parent
            {
                get; set;
            }
            public int Value
            {
                get
                {
                    return Parent.SourceTexCoordLevel;

                }
                set
                {
                    var hasChanged = Parent.SourceTexCoordLevel != value;
                    Parent.SourceTexCoordLevel = value;
                    // The change notice is raised on every write, even when the new value equals
                    // the old one.
                    OnPropertyChanged(nameof(Value));
                }
            }

            public int DefaultValue
            {
                get; set;
            }

            public int MinValue
            {
                get; set;
            }

            public int MaxValue
            {
                get; set;
            }

            public int DefaultMinValue
            {
                get; set;
            }

            public int DefaultMaxValue
            {
                get; set;
            }

            public int TicksFrequencyValue
            {
                get; set;
            }


            public PelretorSourceTexCoordLevelEx() : base("SourceTexCoordLevel")
            {
                Type = "rid";
                HelpText = "The texture coordinate level used for fetching source texture coordinate.";
                TypeOverride = "";
                // The level defaults to 0, with a 0 to 255 range stepping by 1.
                DefaultValue = 0;
                MinValue = 0;
                MaxValue = 255;
                DefaultMinValue = 0;
                DefaultMaxValue = 255;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
        #endregion
    }


}
