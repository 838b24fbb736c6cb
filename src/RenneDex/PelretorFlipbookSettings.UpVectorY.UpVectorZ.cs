/*
 * Two settings entries edit the vertical parts of the flipbook's up vector, Y and Z, and each
 * reads its number from a field on the owning PelretorFlipbookSettings through Parent. Parent must
 * therefore be set before ShowUI runs or before Value is used. CreateUI adds the entry to a tree
 * view parent, or takes it out when hidden, and ShowUI draws a slider over the stored range.
 * SaveJson writes the range and visibility but not the current number.
 */
using Pelretor;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {

        public partial class PelretorUpVectorYEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Puts the current number back to DefaultValue through the Value setter.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorUpVectorYEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // objects as the original.
                return (PelretorUpVectorYEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                jsonData.MinValue = MinValue;
                jsonData.MaxValue = MaxValue;
                jsonData.TicksFrequencyValue = TicksFrequencyValue;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// When createInvisibleTreeViewItems is true, a hidden entry stays in the tree;
            /// otherwise it is removed and the method stops.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                if (createInvisibleTreeViewItems == false)
                {
                    if (this.Visible == false)
                    {
                        if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this) == true)
                        {
                            treeViewParentItem.children.Remove(this);
                        }

                        return;
                    }
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // The Contains check stops repeated calls from adding the same entry twice.
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string text = ObjectNames.NicifyVariableName(this.Name);
                float value = this.Parent.UpVectorY;
                // EditorGUI.Slider clamps its result to the range, so with the default range of -1
                // to 1, dragging past 1 stores 1.
                value = EditorGUI.Slider(rect, new GUIContent(text, this.HelpText), value, this.MinValue, this.MaxValue);
                this.Value = value;
            }
        }

        public partial class PelretorUpVectorZEx : PelretorSettingsProperty
        {
            public PelretorFlipbookSettings Parent { get; set; }
            /// <summary>
            /// The number lives in Parent.UpVectorZ, not in this object, and every set raises a
            /// Value change event, even when the number is the same.
            /// </summary>
            public float Value { get { return this.Parent.UpVectorZ; } set { bool dirty = this.Parent.UpVectorZ != value; this.Parent.UpVectorZ = value; OnPropertyChanged("Value"); } }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorUpVectorZEx() : base("UpVectorZ")
            {
                this.Type = "real";
                this.HelpText = "The views are rotated around the up vector and the rendered images are oriented with the up vector.";
                this.TypeOverride = "";
                // The defaults give Z a starting value of 0, a range of -1 to 1 and a tick step of
                // 0.1.
                this.DefaultValue = 0.0f;
                this.MinValue = -1.0f;
                this.MaxValue = 1.0f;
                this.DefaultMinValue = -1.0f;
                this.DefaultMaxValue = 1.0f;
                this.TicksFrequencyValue = 0.1f;
                this.Visible = true;
            }
        }
    }
}
