/*
 * Exposes two impostor options as rows in an editor settings tree view. The radius option can
 * reset to its default, copy itself shallowly, and write its visibility, range and tick frequency
 * to a JSON object. It adds or removes its own row under a parent item based on visibility,
 * placing it right after the UseOverrideCenterAndRadius row when that row is present. Its ShowUI
 * draws a slider seeded from the parent's OverrideRadius and writes the result back through Value.
 * The X-centre option reads and writes OverrideCenterX on the parent settings object, raises
 * change notifications, and follows UseOverrideCenterAndRadius for visibility when that toggle's
 * row exists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        #region "PelretorOverrideRadiusEx Property"

        public partial class PelretorOverrideRadiusEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }


            public PelretorOverrideRadiusEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as Parent and
                // TreeView are shared with the original rather than duplicated.
                return (PelretorOverrideRadiusEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Declared dynamic so each assignment below adds a JObject property of that name;
                // for example MinValue 0 and MaxValue 10 give "MinValue":0 and "MaxValue":10,
                // while Value itself is not written.
                dynamic objectNode = new JObject();

                objectNode.Visible = Visible;
                objectNode.MinValue = MinValue;
                objectNode.MaxValue = MaxValue;
                objectNode.TicksFrequencyValue = TicksFrequencyValue;

                return objectNode;

            }

            public TreeView TreeView { get; set; }


            //! \brief Creates an UI in the context of a Tree View for the property
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Stored before visibility is checked, so the tree view reference is kept even
                // when the row ends up removed.
                TreeView = treeView;

                // Passing createInvisibleTreeViewItems as true inserts the row whatever Visible
                // says.
                if (createInvisibleTreeViewItems || Visible)
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this item and skips a second insert.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Keeps this row directly under its toggle: with the
                        // UseOverrideCenterAndRadius row at index 2, this row goes to index 3;
                        // when that row is absent, IndexOf gives -1 and the row is appended
                        // instead.
                        int index = treeViewParentItem.children.IndexOf(Parent.UseOverrideCenterAndRadiusUI);
                        if (treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }
                    }
                }
                else
                {
                    // Removes only when the row is present, so a null list or a repeated call
                    // changes nothing.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);

                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Turns the property name into a display label, for example "OverrideRadius"
                // becomes "Override Radius".
                String name = ObjectNames.NicifyVariableName(Name);

                // The slider starts from the parent's current OverrideRadius, not from this
                // property's Value.
                float tmpOverrideRadius = Parent.OverrideRadius;

                // EditorGUI.Slider keeps the result within MinValue and MaxValue, and HelpText
                // becomes the label's tooltip.
                tmpOverrideRadius = EditorGUI.Slider(rect, new GUIContent(name, this.HelpText), tmpOverrideRadius, MinValue, MaxValue);

                // Assigned on every ShowUI call, whether or not the user moved the slider.
                Value = tmpOverrideRadius;
            }
        }

        #endregion


        #region "PelretorOverrideCenterXEx Property"

        //! \brief A property that contains modifiable data by the graphical UI, tied to the 0 componend of the OverrideCenter array of the ImpostorTechnique object 
        public partial class PelretorOverrideCenterXEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Value and Visible both dereference Parent, so it must be set before either is read.
            /// </summary>
            public PelretorImpostorFromSingleViewSettings Parent { get; set; }
            //! \brief Retrieved/Stores the OverrideCenterX value of the ImpostorTechnique inside the Parent ImpostorFromSingleViewSettings object
            public float Value
            {
                // No field of its own; reads and writes go straight to Parent.OverrideCenterX.
                get
                {
                    return Parent.OverrideCenterX;
                }

                set
                {
                    Parent.OverrideCenterX = value;
                    // Raised after the store so listeners see the new value.
                    OnPropertyChanged("Value");
                }
            }

            //! \brief Holds the default OverrideCenterX value
            public float DefaultValue { get; set; }
            //! \brief Holds the minimum OverrideCenterX value
            public float MinValue { get; set; }
            //! \brief Holds the maximum OverrideCenterX value
            public float MaxValue { get; set; }
            //! \brief Holds the default minimum OverrideCenterX value
            public float DefaultMinValue { get; set; }
            //! \brief Holds the default maximum OverrideCenterX value
            public float DefaultMaxValue { get; set; }

            //! \brief Holds the TicksFrequency  for the UI control
            public float TicksFrequencyValue { get; set; }

            public override bool Visible //Propagate state of UseOverrideCenterAndRadius;
            {
                get
                {
                    // While the toggle's row object exists, visibility mirrors
                    // UseOverrideCenterAndRadius; otherwise the inherited visible field decides.
                    if (Parent.UseOverrideCenterAndRadiusUI != null)
                    {
                        return Parent.UseOverrideCenterAndRadius;
                    }
                    else
                    {
                        return visible;
                    }
                }

                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// The base class receives "OverrideCenterX" as the property name.
            /// </summary>
            public PelretorOverrideCenterXEx() : base("OverrideCenterX")
            {
                Type = "real";
                HelpText = "The X component of the OverrideCenter vector. If UseOverrideCenterAndRadius is enabled, the OverrideCenter value will determine the center for the impostor.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                // The full float range leaves the X centre effectively unbounded, with 0.1 as the
                // tick step.
                MinValue = float.MinValue;
                MaxValue = float.MaxValue;
                DefaultMinValue = float.MinValue;
                DefaultMaxValue = float.MaxValue;
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }


        }
        #endregion
    }
}
