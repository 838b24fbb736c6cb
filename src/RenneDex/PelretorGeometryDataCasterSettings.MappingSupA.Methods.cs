/*
 * A single slider setting nested in the geometry data casting settings. It restores its default,
 * copies itself member by member, and exports its visibility, range and tick frequency (not its
 * value) to JSON. It adds itself to or removes itself from a tree parent depending on visibility,
 * and draws a slider that writes the chosen number back to Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingSupAEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorMappingSupAEx DeepCopy()
            {
                // MemberwiseClone copies fields shallowly, so reference fields such as TreeView
                // and Parent are shared with the copy.
                return (PelretorMappingSupAEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each assigned member becomes a JSON key named after it.
                dynamic property = new JObject();

                property.Visible = Visible;
                property.MinValue = MinValue;
                property.MaxValue = MaxValue;
                property.TicksFrequencyValue = TicksFrequencyValue;

                return property;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is detached unless the caller asks for invisible items too.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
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

                    // This also runs after the null branch, but AddChild has already made the
                    // list, so the item is added only once.
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var displayName = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's MappingSupA rather than from Value.
                float newValue = Parent.MappingSupA;

                newValue =
                    EditorGUI.Slider(rect,
                        new GUIContent(displayName, HelpText),
                        newValue, MinValue, MaxValue);

                Value = newValue;
            }
        }
    }
}
