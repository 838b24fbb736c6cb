/*
 * Wraps two vertex color caster settings as tree-view items for the settings editor. The level
 * item draws an integer slider, seeding it from the parent's OutputColorLevel. Its JSON holds
 * visibility plus the slider bounds and tick frequency. The name item keeps its text on the parent
 * settings object and saves only its visibility. CreateUI attaches or detaches a level item under
 * a tree parent according to its visibility. ShowUI draws the slider and writes the result back
 * each time.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;


namespace RenneDex
{
    /// <summary>
    /// Pelretor's derived Settings class that is exposed on the UI
    /// </summary>
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {

        #region Nested type: PelretorOutputColorLevelEx

        public partial class PelretorOutputColorLevelEx : PelretorSettingsProperty
        {

            /// <summary>
            /// Restores the default through the Value setter, so it takes the same path as an edit
            /// made in the slider.
            /// </summary>
            public override void Reset()
            {

                Value = DefaultValue;

            }

            /// <summary>
            /// MemberwiseClone is shallow, so reference members such as TreeView are shared with
            /// the original.
            /// </summary>
            public PelretorOutputColorLevelEx DeepCopy()
            {

                return (PelretorOutputColorLevelEx)this.MemberwiseClone();

            }

            /// <summary>
            /// Saves visibility and the slider limits; the current level itself is not written.
            /// </summary>
            public JObject SaveJson()
            {

                dynamic obj = new JObject();

                // Assigning through the dynamic JObject creates a JSON property named after each
                // member.
                obj.Visible = Visible;
                obj.MinValue = MinValue;
                obj.MaxValue = MaxValue;
                obj.TicksFrequencyValue = TicksFrequencyValue;

                return (JObject) obj;

            }


            #region UI

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The item is added when it is visible or when invisible items are requested.
            /// Otherwise it is removed if present, e.g. Visible false with the flag false detaches
            /// it.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if ((!createInvisibleTreeViewItems) && (!Visible))
                {

                    // Remove the element if it's already in the tree
                    if (treeViewParentItem.children != null)
                        if (treeViewParentItem.children.Contains(this))
                            treeViewParentItem.children.Remove(this);

                }
                else
                {
                    // Allocate new instance if means is null
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);

                    // Add element if it's not already added
                    if (!treeViewParentItem.children.Contains(this))
                        treeViewParentItem.AddChild(this);
                }

            }

            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored level, and its result is assigned to
                // Value on every draw, even when unchanged.
                var value = Parent.OutputColorLevel;

                // IntSlider clamps to MinValue..MaxValue; with limits 0 and 10, dragging past the
                // right end yields 10.
                value = EditorGUI.IntSlider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);
                Value = value;
            }

            #endregion

        }

        #endregion

        #region Nested type: PelretorOutputColorNameEx

        public partial class PelretorOutputColorNameEx : PelretorSettingsProperty
        {

            public PelretorVertexColorCasterSettings Parent { get; set; }

            /// <summary>
            /// The text lives on the parent, so Parent must be set before Value is read or written,
            /// or a null reference is thrown.
            /// </summary>
            public string Value
            {
                set
                {
                    Parent.OutputColorName = value;
                    OnPropertyChanged("Value");
                }
                get
                {
                    return Parent.OutputColorName;
                }
            }

            public string DefaultValue { get; set; }

            /// <summary>
            /// Starts visible, with an empty default name.
            /// </summary>
            public PelretorOutputColorNameEx() : base("OutputColorName")
            {
                Type = "string";
                HelpText = "The OutputColorName string .";
                TypeOverride = "";
                DefaultValue = "";
                Visible = true;
            }

            public PelretorOutputColorNameEx(dynamic jsonData) : base("OutputColorName")
            {
                Type = "string";
                HelpText = "The OutputColorName string .";
                TypeOverride = "";
                DefaultValue = "";

                // JObject.GetValue returns null for a missing key, so absent data or no Visible
                // key leaves the item visible. For example, {"Visible": false} hides it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                {
                    Visible = true;
                }

            }

            /// <summary>
            /// Writing through Value updates the parent's OutputColorName and raises the change
            /// notification.
            /// </summary>
            public override void Reset()
            {

                Value = DefaultValue;

            }

            public PelretorOutputColorNameEx DeepCopy()
            {

                return (PelretorOutputColorNameEx)this.MemberwiseClone();

            }

            /// <summary>
            /// Only visibility is stored; the name text stays on the parent and is not part of this
            /// JSON.
            /// </summary>
            public JObject SaveJson()
            {

                dynamic obj = new JObject();

                obj.Visible = Visible;

                return (JObject) obj;

            }


            #region UI

            public TreeView TreeView { get; set; }

            #endregion

        }

        #endregion

    }
}
