/*
 * Two billboard-cloud settings properties that edit values stored on the parent settings object.
 * The plane-count property attaches itself as an item in an editor tree view, draws the parent's
 * count as an integer slider and assigns the result to its own Value. The complexity property's
 * Value reads and writes the parent's float directly.
 */
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorMaxPlaneCountEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                this.Value = this.DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone copies each field one level deep, so the copy shares referenced
            /// objects such as the assigned TreeView.
            /// </summary>
            public PelretorMaxPlaneCountEx DeepCopy()
            {
                return (PelretorMaxPlaneCountEx)this.MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Declared dynamic so each member assignment below adds a JSON property of that
                // name; only visibility, range and tick step are written.
                dynamic jObject = new Newtonsoft.Json.Linq.JObject();
                jObject.Visible = this.Visible;
                jObject.MinValue = this.MinValue;
                jObject.MaxValue = this.MaxValue;
                jObject.TicksFrequencyValue = this.TicksFrequencyValue;
                return jObject;
            }
            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden property is detached when invisible items are not wanted; otherwise it
                // is attached, and repeated calls never add it twice.
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the missing list, after which the Contains check below
                    // finds this item and skips a second add.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(UnityEngine.Rect rect)
            {
                // A name of "MaxPlaneCount", for example, would show as "Max Plane Count".
                string name = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                int value = Parent.MaxPlaneCount;
                // The returned value is clamped to MinValue..MaxValue and is assigned back on
                // every draw, changed or not.
                value = UnityEditor.EditorGUI.IntSlider(rect, new GUIContent(name, this.HelpText), value, this.MinValue, this.MaxValue);
                this.Value = value;
            }
        }
        public partial class PelretorGeometricComplexityEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before Value is used, since both accessors go through it.
            /// </summary>
            public PelretorBillboardCloudSettings Parent { get; set; }
            public float Value
            {
                get
                {
                    return Parent.GeometricComplexity;
                }
                set
                {
                    Parent.GeometricComplexity = value;
                    // Raised after the parent is updated, so listeners read the new number.
                    this.OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            public PelretorGeometricComplexityEx() : base("GeometricComplexity")
            {
                this.Type = "real";
                this.HelpText = "Determines the geometric complexity of the billboards. The value range is 0->1, where a value of Zero means that the billboards will be simple and not follow the projection closely. And a value of One means that the geometric complexity will be increased and follow the projection closely.";
                this.TypeOverride = "";
                // 0.5 sits midway in the 0 to 1 range, and a 0.1 tick step gives ten intervals.
                this.DefaultValue = 0.5f;
                this.MinValue = 0.0f;
                this.MaxValue = 1.0f;
                this.DefaultMinValue = 0.0f;
                this.DefaultMaxValue = 1.0f;
                this.TicksFrequencyValue = 0.1f;
                this.Visible = true;
            }
        }
    }
}
