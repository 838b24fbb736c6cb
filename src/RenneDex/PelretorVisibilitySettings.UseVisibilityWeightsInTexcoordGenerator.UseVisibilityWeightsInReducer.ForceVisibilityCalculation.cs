/*
 * Shows three visibility options of PelretorVisibilitySettings as toggle rows in an IMGUI
 * TreeView. Each nested property reads and writes its option through a Parent settings object, so
 * Parent must be set before Value, Reset or ShowUI is used. CreateUI adds the row to or removes it
 * from a parent tree item, depending on Visible and the caller's flag. SaveJson stores only the
 * Visible flag, because the option values themselves live on Parent. ShowUI draws a toggle on each
 * GUI pass and writes the result back through Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using UnityEditor;
using UnityEditor.IMGUI.Controls;

using UnityEngine;

namespace RenneDex
{
    /// <summary>
    /// Class containing all visibilty related setting
    /// </summary>
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        #region EditorOptions

        public partial class PelretorUseVisibilityWeightsInTexcoordGeneratorEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Builds a JObject through dynamic with a single Visible property, for example
            /// {"Visible": true}.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();

                json.Visible = Visible;

                return json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden row is dropped unless the caller asks for invisible items too. In that
                // case Visible is ignored and the row is kept.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null &&
                        treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // When children is null, AddChild creates the list and adds this item. The
                    // Contains check below then finds it, so the item is not added twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Turns the stored name into a label, for example "UseVisibilityWeightsInReducer"
                // becomes "Use Visibility Weights In Reducer".
                string varname = ObjectNames.NicifyVariableName(Name);

                bool value = Parent.UseVisibilityWeightsInTexcoordGenerator;
                // Toggle returns the incoming value unchanged unless the user clicks, so an
                // untouched row writes back the same value.
                value = EditorGUI.Toggle(rect,  new GUIContent(varname, HelpText), value);
                Value = value;
            }
        }

        public class PelretorUseVisibilityWeightsInReducerEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// The new modifier hides the base Value, so code holding a PelretorSettingsProperty
            /// reference reaches the base member and not this redirect to Parent.
            /// </summary>
            public new bool Value
            {
                get
                {
                    return Parent.UseVisibilityWeightsInReducer;
                }
                set
                {
                    Parent.UseVisibilityWeightsInReducer = value;

                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Reset restores this value. It is not saved by SaveJson.
            /// </summary>
            public bool DefaultValue { get; set; }
            public PelretorUseVisibilityWeightsInReducerEx() : base("UseVisibilityWeightsInReducer")
            {
                Type = "bool";
                HelpText = "If set to true, visibility weights will be used in the reducer.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
            /// <summary>
            /// Reads Visible from saved JSON and falls back to true when jsonData is null or has no
            /// Visible key. For example, {"Visible": false} starts the row hidden.
            /// </summary>
            public PelretorUseVisibilityWeightsInReducerEx(dynamic jsonData) : base("UseVisibilityWeightsInReducer")
            {
                Type = "bool";
                HelpText = "If set to true, visibility weights will be used in the reducer.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            /// <summary>
            /// Writes through the Value setter, so Parent is updated and a change notification is
            /// raised.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorUseVisibilityWeightsInReducerEx DeepCopy()
            {
                // The copy is shallow, so it shares Parent and TreeView with the original. Setting
                // Value on the copy changes the same settings object.
                return (PelretorUseVisibilityWeightsInReducerEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic json = new JObject();

                json.Visible = Visible;

                return json;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// Same add-or-remove logic as the texture coordinate row. Calling it repeatedly never
            /// duplicates the row.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null &&
                        treeViewParentItem.children.Contains(this))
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

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string varname = ObjectNames.NicifyVariableName(Name);

                bool value = Parent.UseVisibilityWeightsInReducer;
                value = EditorGUI.Toggle(rect,  new GUIContent(varname, HelpText), value);
                // Value is assigned on every draw, so OnPropertyChanged fires each GUI pass even
                // when nothing changed.
                Value = value;
            }
        }

        public partial class PelretorForceVisibilityCalculationEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            /// <summary>
            /// Redirects to Parent.ForceVisibilityCalculation, so the option is stored on the
            /// settings object and not on this row.
            /// </summary>
            public new bool Value
            {
                get
                {
                    return Parent.ForceVisibilityCalculation;
                }
                set
                {
                    Parent.ForceVisibilityCalculation = value;

                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
            /// <summary>
            /// A new row starts visible with a default of false. This constructor does not touch
            /// Parent, so the option keeps whatever Parent holds.
            /// </summary>
            public PelretorForceVisibilityCalculationEx() : base("ForceVisibilityCalculation")
            {
                Type = "bool";
                HelpText = "Set the ForceVisibilityCalculation if true, visibility weights will definitely be computed for the geometry, " +
                    "even if the visibility isn't specifically being used for reduction/materialLOD/culling according to the VisibilitySettings.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
        }

        #endregion

    }
}
