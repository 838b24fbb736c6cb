/*
 * Defines two nested setting entries of the billboard cloud settings: a density entry drawn as a
 * float slider in a tree view row, and a plane count entry with range, default and help text. The
 * density entry's ShowUI reads the parent's BillboardDensity, lets the user drag it within
 * MinValue..MaxValue, and assigns the result to Value. CreateUI attaches or detaches the entry
 * under a tree view parent item according to its visibility. The plane count entry keeps no value
 * of its own and reads and writes the parent's MaxPlaneCount.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Application = UnityEngine.Application;
// ReSharper disable AssignNullToNotNullAttribute
// ReSharper disable ConditionIsAlwaysTrueOrFalse
namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        #region PelretorBillboardDensityEx
		public partial class PelretorBillboardDensityEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                // Only the value is reset; MinValue and MaxValue keep any changed range.
                Value = DefaultValue;
            }
            public PelretorBillboardDensityEx DeepCopy()
            {
                // MemberwiseClone is shallow, so reference members such as TreeView are shared
                // with the copy, not duplicated.
                return (PelretorBillboardDensityEx)MemberwiseClone();
            }
            /// <summary>
            /// Saves visibility and the slider range only; the current value is not written.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = Visible;
                json.MinValue = MinValue;
                json.MaxValue = MaxValue;
                json.TicksFrequencyValue = TicksFrequencyValue;
                return (JObject)json;
            }
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden entry is removed only when the caller does not ask for invisible items;
                // otherwise it is added even while hidden.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    // remove if exists
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // With no children list yet, AddChild creates it and adds this entry, so the
                    // Contains check below then finds it and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        // tell hierarchy its allowed to have children
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // add if not exists
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
            public override void ShowUI(Rect rect)
            {
                // Turns a name like "BillboardDensity" into "Billboard Density" for the label.
                var label = ObjectNames.NicifyVariableName( Name );
                var currentValue = Parent.BillboardDensity;
                // HelpText becomes the tooltip, and the slider keeps the result within
                // MinValue..MaxValue.
                currentValue = EditorGUI.Slider(rect, new GUIContent(label, HelpText), currentValue, MinValue, MaxValue);
                // Value is assigned on every draw, even when the slider did not move.
                Value = currentValue;
            }
        }
        #endregion

        #region PelretorMaxPlaneCountEx
		public partial class PelretorMaxPlaneCountEx : PelretorSettingsProperty
        {
            public PelretorBillboardCloudSettings Parent { get; set; }
            public int Value {
                // Parent must be set before Value is read or written, because a null Parent throws
                // here.
                get { return Parent.MaxPlaneCount; }
                set { 
                    Parent.MaxPlaneCount = value;
                    // Change notification is raised on every set, even if the number is unchanged.
                    OnPropertyChanged(nameof(Value));
                } 
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
            public PelretorMaxPlaneCountEx() : base("MaxPlaneCount")
            {
                Type = "uint";
                HelpText = "Determines the maximum amount of planes that are computed for the scene initially. When this criteria is met, it is not guaranteed that all triangles in the scene have been accurately mapped to a billboard. It is not a definite hard limit on the number of billboards because the planes can be split up into multiple planes when they're being cut to match their projections. For instance: if GeometricComplexity is high and there are two completely separated projections on a billboard, then the billboard will be split up into two billboards.";
                TypeOverride = "";
                DefaultValue = 10;
                MinValue = 0;
                // The slider range is 0 to 64 in steps of 1, with 10 as the default.
                MaxValue = 64;
                DefaultMinValue = 0;
                DefaultMaxValue = 64;
                TicksFrequencyValue = 1;
                Visible = true;
            }
        }
        #endregion
    }
}
