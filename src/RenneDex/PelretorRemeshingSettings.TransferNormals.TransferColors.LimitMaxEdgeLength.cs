/*
 * Defines checkbox settings for remeshing options that keep no value of their own: each one reads
 * its flag from the owning PelretorRemeshingSettings and writes it back through its Value
 * property. CreateUI attaches the item to a tree view or detaches it, depending on Visible. ShowUI
 * then draws a toggle in the row's rect and feeds the result back into Value. JSON holds only the
 * Visible flag, because the option's value lives on Parent. Changing LimitMaxEdgeLength also
 * updates MaxEdgeLengthUI and reloads the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorTransferNormalsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Stores the tree view for later reloads. A hidden item is removed from the parent's
            /// children unless invisible items were requested; otherwise it is made a child exactly
            /// once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null)
                    {
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list when it is null, so the Contains
                        // check below then finds this item and it is not added twice.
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
                string showName = ObjectNames.NicifyVariableName(Name);
                // Reading from Parent each call keeps the checkbox in step with the flag on the
                // owning settings, even when that flag is changed elsewhere.
                bool showValue = Parent.TransferNormals;

                showValue = EditorGUI.Toggle(rect, new GUIContent(showName, HelpText), showValue);

                // Written back on every call, whether or not the user clicked.
                Value = showValue;
            }
        }

        public class PelretorTransferColorsEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Must be set before Value, Reset or ShowUI is used, since each of them dereferences
            /// Parent.
            /// </summary>
            public PelretorRemeshingSettings Parent { get; set; }
            public bool Value {
                get { return Parent.TransferColors; }
                // Raises the change notification on every set, including when the value is
                // unchanged; ShowUI therefore triggers it each time it draws.
                set { Parent.TransferColors = value; OnPropertyChanged("Value"); }
            }

            public bool DefaultValue { get; set; }

            public PelretorTransferColorsEx()
                : base("TransferColors")
            {
                this.Type = "bool";
                this.HelpText = "If set, vertex color channels will be sampled from the original mesh.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                this.Visible = true;
            }

            /// <summary>
            /// A missing "Visible" key, or null data, leaves the option visible; {"Visible": false}
            /// hides it.
            /// </summary>
            public PelretorTransferColorsEx(dynamic jsonData)
                : base("TransferColors")
            {
                this.Type = "bool";
                this.HelpText = "If set, vertex color channels will be sampled from the original mesh.";
                this.TypeOverride = "";
                this.DefaultValue = false;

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
            /// Goes through Value, so the default lands on Parent.TransferColors and a change
            /// notification is raised.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorTransferColorsEx DeepCopy()
            {
                // The copy is shallow: it shares Parent and TreeView, so toggling the copy changes
                // the same parent flag as the original.
                return (PelretorTransferColorsEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only visibility is saved; the option's value is not part of this object.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic obj = new JObject();
                obj.Visible = Visible;
                return obj;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null)
                    {
                        if (treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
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

            public override void ShowUI(Rect rect)
            {
                string showName = ObjectNames.NicifyVariableName(Name);
                bool showValue = Parent.TransferColors;

                showValue = EditorGUI.Toggle(rect, new GUIContent(showName, HelpText), showValue);

                Value = showValue;
            }


        }

        public partial class PelretorLimitMaxEdgeLengthEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }
            public bool Value
            {
                get { return Parent.LimitMaxEdgeLength; }
                // Computed before the assignment, so the tree reloads only when the flag actually
                // flips; setting true when it is already true still notifies but does not reload.
                set { bool changed = (Parent.LimitMaxEdgeLength != value); 
                    Parent.LimitMaxEdgeLength = value; 
                    // MaxEdgeLengthUI takes this checkbox's own Visible state, not the new flag
                    // value.
                    Parent.MaxEdgeLengthUI.Visible = Visible; 
                    OnPropertyChanged("Value");
                    // TreeView is null until CreateUI runs, so a value set before the UI exists
                    // skips the reload.
                    if (TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }
                }
            }

            public bool DefaultValue { get; set; }

            /// <summary>
            /// Starts visible with a default of false, matching the JSON constructor's behaviour
            /// when no data is given.
            /// </summary>
            public PelretorLimitMaxEdgeLengthEx()
                : base("LimitMaxEdgeLength")
            {
                this.Type = "bool";
                this.HelpText = "The LimitMaxEdgeLength flag. If set, the remesher will limit the maximum edge length of the generated triangles to the size specified in MaxEdgeLength.";
                this.TypeOverride = "";
                this.DefaultValue = false;
                this.Visible = true;
            }
        }
    }  
}
