/*
 * A source texture coordinate level setting that resets to its default, copies itself shallowly,
 * saves its visibility and slider bounds to JSON, and joins or leaves a tree view parent depending
 * on visibility. Drawing reads the current level through Parent rather than from Value, and stores
 * the slider result in Value.
 */
namespace RenneDex
{
    using System;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using Newtonsoft.Json.Linq;


    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        public partial class PelretorSourceTexCoordLevelEx : PelretorSettingsProperty
        {
            public override void Reset() => Value = DefaultValue;

            /// <summary>
            /// MemberwiseClone is shallow, so the copy keeps the same TreeView reference as the
            /// original.
            /// </summary>
            public PelretorSourceTexCoordLevelEx DeepCopy() => (PelretorSourceTexCoordLevelEx)MemberwiseClone();

            public JObject SaveJson()
            {
                // Only visibility and slider bounds are written; Value itself is not saved.
                dynamic jsonObject = new JObject();

                jsonObject.Visible = Visible;

                jsonObject.MinValue = MinValue;
                jsonObject.MaxValue = MaxValue;
                jsonObject.TicksFrequencyValue = TicksFrequencyValue;

                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView,
                                 TreeViewItem treeViewParentItem,
                                 bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if (createInvisibleTreeViewItems || Visible)
                {
                    // With no children list yet, the item is added here, so the Contains check
                    // below has a list to search; that check stops repeated calls from adding the
                    // item twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
                else
                {
                    // The null check lets a parent with no children skip removal.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The local Name hides the property, so this.Name is needed for the raw name.
                string Name = ObjectNames.NicifyVariableName(this.Name);
                int i = Parent.SourceTexCoordLevel;

                // Example: with MinValue 0 and MaxValue 3, dragging to the right end gives 3.
                i = EditorGUI.IntSlider(rect,
                                        new GUIContent(Name,
                                                       this.HelpText),
                                        i,
                                        MinValue,
                                        MaxValue);
                this.Value = i;
            }
        }
    }
}
