/*
 * Two nested settings entries of the partial reduction-settings class each tie one bool on the
 * enclosing settings object to an editor checkbox. The normal-calculation entry is built from
 * dynamic JSON that may carry its visibility, and SaveJson writes only that visibility back.
 * CreateUI attaches the entry to, or detaches it from, a TreeView parent item, and ShowUI then
 * draws the toggle and writes the result to Value. The border entry keeps no value of its own: its
 * Value reads and writes the parent's LockGeometricBorder and raises a change notification on each
 * write.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI;
using UnityEditor.IMGUI.Controls;
using UnityEditorInternal;
using UnityEditor.SceneManagement;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        #region PelretorUseHighQualityNormalCalculation

        /// <summary>
        /// Use this field to specify whether the reducer will use high quality when performing
        /// normal calulation.
        ///
        /// This setting controls vertex normal calculation, which is performed after post
        /// processing of geometry. The calculation will use the welding tolerances provided when
        /// calculating what vertices that should be smoothed. However, if a material split exists
        /// between two vertices that are within welding tolerance, the normal calculation will not
        /// smooth over this split (thus respecting the material split).
        ///
        /// Options:
        ///  - False: Uses a simplified, less memory-intensive normal calculation approach.
        ///  - True: Uses a full normal calulcation approach, that is more memory-intensive.
        ///
        /// Recommendation: Use true.
        /// </summary>
        public partial class PelretorUseHighQualityNormalCalculationEx : PelretorSettingsProperty
        {
            public PelretorUseHighQualityNormalCalculationEx(dynamic jsonData) : base("UseHighQualityNormalCalculation")
            {
                Type = "bool";
                HelpText = "Set to true and the reducer will do a much more precise way of calculating the vertex normals. It will however be slower. Set to false and it will do a much more rough estimation of what the vertex normals will look like, but faster.";
                TypeOverride = "";
                DefaultValue = true;

                // Visibility comes from JSON only when jsonData is non-null and has a "Visible"
                // key; null data or a missing key leaves the entry visible, so {"Visible": false}
                // hides it and {} shows it.
                var hasVisible = (jsonData != null && jsonData.GetValue("Visible") != null);
                if (hasVisible)
                {
                    // The dynamic member access yields the JSON token, which Convert.ToBoolean
                    // turns into a bool.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                // Restores the constructor default, which is true for this entry.
                Value = this.DefaultValue;
            }

            public PelretorUseHighQualityNormalCalculationEx DeepCopy()
            {
                // Shallow copy
                PelretorUseHighQualityNormalCalculationEx other = (PelretorUseHighQualityNormalCalculationEx)this.MemberwiseClone();

                return other;
            }

            /// <summary>
            /// Only visibility is persisted; the checkbox value itself is not written, so the
            /// result is shaped like {"Visible": true}.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonUseHighQualityNormalCalculation = new JObject();

                jsonUseHighQualityNormalCalculation.Visible = Visible;

                return jsonUseHighQualityNormalCalculation;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden entry is removed from the parent unless the caller asks for invisible
                // items to be created anyway.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this entry and skips a second add; repeated CreateUI calls
                    // never duplicate the item.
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
                // NicifyVariableName turns "UseHighQualityNormalCalculation" into "Use High
                // Quality Normal Calculation", and HelpText becomes the tooltip.
                string label = ObjectNames.NicifyVariableName(Name);
                bool value = Parent.UseHighQualityNormalCalculation;

                value = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), value);
                // Value is assigned on every ShowUI call, even when the toggle did not change.
                this.Value = value;
            }

            #endregion

        }

        #region PelretorLockGeometricBorder

        /// <summary>
        /// Will lock the geometric border when enabled (set to true).
        /// The locked border will be the border before reduction has occurred.
        /// Can be useful to ensure that the edges of the reduced geometry matches up
        /// with neighboring geometry.
        /// </summary>
        public partial class PelretorLockGeometricBorderEx : PelretorSettingsProperty
        {
            public PelretorReductionSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is read or written, because the getter and setter
            /// both dereference it.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.LockGeometricBorder;
                }
                set
                {
                    Parent.LockGeometricBorder = value;
                    // The notification fires on every set, including when the new value equals the
                    // old one.
                    base.OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Unlike the JSON-driven constructor above, this one takes no data, so the entry
            /// always starts visible with a default of false.
            /// </summary>
            public PelretorLockGeometricBorderEx() : base("LockGeometricBorder")
            {
                Type = "bool";
                HelpText = "If set, will lock the geometric border of the geometry, and not reduce at all. This setting might be useful if the geometry needs to fit a neighbor geometry, but will reduce overall reduction quality (geometric quality over reduction ratio)";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            #endregion
        }
    }
}
