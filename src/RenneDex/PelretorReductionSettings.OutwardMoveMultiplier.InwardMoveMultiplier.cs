/*
 * Defines two settings-tree entries that edit how far a reduced mesh's silhouette may grow or
 * shrink. The inward entry's Value reads and writes the owning settings' InwardMoveMultiplier
 * through Parent, so Parent must be set before Value is used. The outward slider starts from the
 * owner's OutwardMoveMultiplier. CreateUI places an entry under a tree parent or removes it,
 * depending on visibility. ShowUI draws the entry as a slider bounded by MinValue and MaxValue.
 */
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

#region PELRETOR - PelretorReductionSettings
namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        #region PelretorReductionSettings.PelretorOutwardMoveMultiplier
        public partial class PelretorOutwardMoveMultiplierEx : PelretorSettingsProperty
        {
            #region Reset value
            public override void Reset()
            {
                // Assigns through Value, so a reset takes the same path as a slider edit in
                // ShowUI.
                Value = DefaultValue;
            }
            #endregion
            #region Copy memory
            public PelretorOutwardMoveMultiplierEx DeepCopy()
            {
                // MemberwiseClone is shallow: reference members such as Parent and TreeView are
                // shared, so the copy still points at the same owning settings and tree view.
                PelretorOutwardMoveMultiplierEx copy = (PelretorOutwardMoveMultiplierEx)MemberwiseClone();

                return copy;
            }
            #endregion
            #region Load & Save
            public JObject SaveJson()
            {
                // Declared dynamic so that each member assignment adds a JSON key of that name.
                // Only visibility, limits and tick step are written, not the current Value.
                dynamic result = new JObject();

                result.Visible = Visible;
                result.MinValue = MinValue;
                result.MaxValue = MaxValue;
                result.TicksFrequencyValue = TicksFrequencyValue;

                return result;
            }
            #endregion
            #region Show function
            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                //Remember the tree view.
                TreeView = treeView;

                //Add or remove the element depending on visibility
                if (!createInvisibleTreeViewItems && Visible == false)
                {
                    // The entry is hidden and hidden items are not wanted, so it is dropped if the
                    // parent holds it. A parent with a null children list has nothing to remove.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // A parent that has never had children has a null list, and AddChild creates
                    // it. The Contains check below then finds the entry and skips a second add.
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


            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);//Nicer name

                // Reading from the owner each draw shows edits made elsewhere. The slider's result
                // is written back through Value on every draw, even when unchanged.
                float inwardMoveMultiplierValue = Parent.OutwardMoveMultiplier;
                inwardMoveMultiplierValue = EditorGUI.Slider(rect, new GUIContent(name, HelpText), inwardMoveMultiplierValue, MinValue, MaxValue);

                Value = inwardMoveMultiplierValue;
            }
            #endregion
        }
        #endregion

        #region PelretorReductionSettings.PelretorInwardMoveMultiplier
        public partial class PelretorInwardMoveMultiplierEx : PelretorSettingsProperty
        {
            #region ShowUI members
            public PelretorReductionSettings Parent
            {
                get;
                set;
            }
            #endregion

            #region Member properties
            public float Value
            {
                get
                {
                    // With a null Parent, both the getter and the setter throw a
                    // NullReferenceException.
                    return Parent.InwardMoveMultiplier;
                }

                set
                {
                    Parent.InwardMoveMultiplier = value;

                    // Raised after the owner is updated, so listeners read the new number.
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
            #endregion
            #region Constructor
            public PelretorInwardMoveMultiplierEx() : base("InwardMoveMultiplier")
            {
                Type = "real";
                HelpText = "The inward move multiplier, how much the mesh is allowed to shrink its silhouette perimeter.";
                TypeOverride = "";  //Override what type to send in the JSON.
                // Gives a slider from 0 to 10 in 0.1 steps, starting at 1. DefaultMinValue and
                // DefaultMaxValue keep copies of the starting limits.
                DefaultValue = 1.0f;
                MinValue = 0.0f;
                MaxValue = 10.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 10.0f;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
            #endregion
        }
        #endregion
    }
}
#endregion
