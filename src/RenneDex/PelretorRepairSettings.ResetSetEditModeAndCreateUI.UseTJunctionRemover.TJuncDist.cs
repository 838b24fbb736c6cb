/*
 * Defines the repair-step settings node for an editor tree view, with nested property rows for
 * t-junction removal and its weld distance. Each property row keeps no value of its own: its Value
 * reads and writes a field on the parent settings object. Reset, SetEditMode and CreateUI on the
 * parent forward to every row in a fixed order. Only each row's visibility is saved to JSON, and
 * the distance row's visibility follows the remover toggle.
 */
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using RenneDex;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        /// <summary>
        /// Each row's Reset goes through its Value setter, so it writes the parent field and may
        /// reload the tree, as if the user had changed it.
        /// </summary>
        public override void Reset()
        {
            UseTJunctionRemoverUI.Reset();
            TJuncDistUI.Reset();
            UseWeldingUI.Reset();
            WeldOnlyBorderVerticesUI.Reset();
            WeldOnlyWithinMaterialUI.Reset();
            WeldOnlyWithinSceneNodeUI.Reset();
            WeldOnlyBetweenSceneNodesUI.Reset();
            WeldDistUI.Reset();
            ProgressivePassesUI.Reset();
        }

        /// <summary>
        /// Stores the flag on this node and copies it to every row, so rows can check their own
        /// flag when drawn.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            UseTJunctionRemoverUI.IsEditEnabled = isEditEnabled;
            TJuncDistUI.IsEditEnabled = isEditEnabled;
            UseWeldingUI.IsEditEnabled = isEditEnabled;
            WeldOnlyBorderVerticesUI.IsEditEnabled = isEditEnabled;
            WeldOnlyWithinMaterialUI.IsEditEnabled = isEditEnabled;
            WeldOnlyWithinSceneNodeUI.IsEditEnabled = isEditEnabled;
            WeldOnlyBetweenSceneNodesUI.IsEditEnabled = isEditEnabled;
            WeldDistUI.IsEditEnabled = isEditEnabled;
            ProgressivePassesUI.IsEditEnabled = isEditEnabled;
        }


        /// <summary>
        /// Rows are attached before this node's own membership is decided, because hasChildren
        /// below depends on whether any row was added.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            #region General
            // Each row receives this settings object as its parent item, so the rows become
            // children of this node, not of treeViewParentItem.
            UseTJunctionRemoverUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            TJuncDistUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            UseWeldingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            WeldOnlyBorderVerticesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            WeldOnlyWithinMaterialUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            WeldOnlyWithinSceneNodeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            WeldOnlyBetweenSceneNodesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            WeldDistUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ProgressivePassesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            #endregion


            // A node is shown only if at least one row is under it. For example, when
            // createInvisibleTreeViewItems is false and every row is hidden, no row is added,
            // hasChildren is false, and the node is taken out of the parent.
            if (hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                // After the null branch has added this node, Contains is true and this check is
                // skipped, so the node is never added twice.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }


        #region General Function Implementations

        /// <summary>
        /// A bool row for the t-junction remover; its setter also drives the distance row's
        /// visibility.
        /// </summary>
        public class PelretorUseTJunctionRemoverEx : PelretorSettingsProperty
        {
            public PelretorRepairSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    return Parent.UseTJunctionRemover;
                }
                set
                {
                    // The change is measured before the write, because afterwards the old value is
                    // gone.
                    var changedValue = Parent.UseTJunctionRemover != value;
                    Parent.UseTJunctionRemover = value;
                    // The distance row's Visible setter stores nothing; its getter reads the
                    // remover flag, so this line only raises its Visible change event.
                    Parent.TJuncDistUI.Visible = this.Visible;
                    OnPropertyChanged("Value");
                    // ShowUI assigns Value on every draw, so reloading only on a real change stops
                    // a rebuild on each repaint. TreeView is null until CreateUI has run.
                    if (TreeView != null && changedValue)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }
            public PelretorUseTJunctionRemoverEx() : base("UseTJunctionRemover")
            {
                Type = "bool";
                HelpText = "If set, t-junctions will be removed. If enabled, it also requires UseWelding to be on.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }
            /// <summary>
            /// Reads only the Visible key from the JSON data; a null object or a missing key leaves
            /// the row visible.
            /// </summary>
            public PelretorUseTJunctionRemoverEx(dynamic jsonData) : base("UseTJunctionRemover")
            {
                Type = "bool";
                HelpText = "If set, t-junctions will be removed. If enabled, it also requires UseWelding to be on.";
                TypeOverride = "";
                DefaultValue = true;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                {
                    Visible = true;
                }
            }
            public override void Reset()
            {
                Value = DefaultValue;
            }
            /// <summary>
            /// MemberwiseClone is shallow, so the copy shares Parent and TreeView with the source.
            /// </summary>
            public PelretorUseTJunctionRemoverEx DeepCopy()
            {
                return (PelretorUseTJunctionRemoverEx)this.MemberwiseClone();
            }
            /// <summary>
            /// Writes visibility only; the option's value lives on the parent and is not part of
            /// this object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic obj = new JObject();
                obj.Visible = Visible;
                return (JObject)obj;
            }

            #region UI Methods
            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps the tree so the Value setter can reload it later. A hidden row is detached
            /// unless invisible items were asked for.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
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
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }
            /// <summary>
            /// The help text becomes the toggle's tooltip. The result is always routed back through
            /// Value, so the change check and reload apply.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                var value = Parent.UseTJunctionRemover;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                Value = value;
            }
            #endregion
        }


        public partial class PelretorTJuncDistEx : PelretorSettingsProperty
        {
            #region General
            public PelretorRepairSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes the parent's TJuncDist field directly, like the bool row.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.TJuncDist;
                }
                set
                {
                    var changedValue = Parent.TJuncDist != value;
                    Parent.TJuncDist = value;
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            #endregion

            #region Range
            /// <summary>
            /// The slider range is 0 to 10 in steps of 0.1, as set in the constructor.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            #endregion

            #region Visibility
            /// <summary>
            /// Visibility comes from the remover toggle whenever that row exists. The stored
            /// visible field is read only when UseTJunctionRemoverUI is null.
            /// </summary>
            public override bool Visible
            {
                get
                {
                    if (Parent.UseTJunctionRemoverUI != null)
                    {
                        return Parent.UseTJunctionRemover;
                    }
                    else
                    {
                        return this.visible;
                    }
                }
                // Raises the change event without storing the value, so assigning Visible never
                // changes what the getter returns.
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
            #endregion

            public PelretorTJuncDistEx() : base("TJuncDist")
            {
                Type = "real";
                HelpText = "The T-Junction distance, below which, the T-Junctions will be welded.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = 0.0f;
                MaxValue = 10.0f;
                DefaultMinValue = 0.0f;
                DefaultMaxValue = 10.0f;
                TicksFrequencyValue = 0.1f;
                // Sets no state here; it only raises a Visible change event.
                Visible = true;
            }
        }
        #endregion
    }
}
