/*
 * Adds two setting properties to the billboard-cloud settings, each an item in an IMGUI tree view
 * that reads and writes one field of its parent settings object. CreateUI places an item under a
 * parent tree item, or takes it out when it is hidden and hidden items are not wanted. ShowUI then
 * draws the item's editing control in the row rect it is given. The opacity cutoff keeps no value
 * of its own: its Value passes straight through to Parent.OpacityCutoff, so Parent must be set
 * before it is used.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorFavorVerticalPlanesEx : PelretorSettingsProperty
        {
            public Newtonsoft.Json.Linq.JObject SaveJson()
			{
                // Through dynamic binding, assigning a member on the JObject adds a "Visible"
                // property holding the flag.
                dynamic result = new Newtonsoft.Json.Linq.JObject();
                result.Visible = Visible;
                return result;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
               // The tree view is stored even when the item is hidden and not added.
               TreeView = treeView;

                // Handle invisible settingsproperties
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                        // No need to force TreeView to rebuild itself
                    }
                    return;
                }

                // Unity's AddChild creates the children list when it is null, so the Contains
                // check below then finds the item and does not add it a second time.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                    // No need to force TreeView to rebuild itself
                }

                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                    // No need to force TreeView to rebuild itself
                }
            }

            public override void ShowUI(Rect rect)
            {
                string fieldName = ObjectNames.NicifyVariableName(Name);
                // The toggle starts from the parent's current flag, and its result is written back
                // through Value every time the control is drawn, changed or not.
                bool value = Parent.FavorVerticalPlanes;
                value = EditorGUI.Toggle(rect, new GUIContent(fieldName, HelpText), value);
                Value = value;
            }
        }


        public partial class PelretorOpacityCutoffEx : PelretorSettingsProperty
        {
            public PelretorBillboardCloudSettings Parent { get; set; }

            public float Value
            {
                get
                {
                    return Parent.OpacityCutoff;
                }
                set
                {
                    Parent.OpacityCutoff = value;
                    // Listeners are notified only after the parent field already holds the new
                    // value.
                    OnPropertyChanged(nameof(Value));
                }
            }

            public float DefaultValue { get; set; }

            public float MinValue { get; set; }

            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }

            public float DefaultMaxValue { get; set; }

            /// <summary>
            /// With the 0 to 1 range, a 0.1 tick frequency gives 10 steps.
            /// </summary>
            public float TicksFrequencyValue { get; set; }

            public PelretorOpacityCutoffEx() : base("OpacityCutoff")
            {
                Type = "real";
                HelpText = "The value that compared with the opacity value determines if the surface is either opaque or transparent.";
                TypeOverride = "";
                DefaultValue = 0.5f;
                MinValue = 0.0f;
                MaxValue = 1.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 1.0f;
                TicksFrequencyValue = 0.1f;

                // Because this starts true, CreateUI adds the item even when hidden items are not
                // requested.
                Visible = true;
            }
        }
    }
}
