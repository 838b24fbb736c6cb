/*
 * Supplies two editor properties for single-view impostor settings: a toggle for overriding the
 * center and radius, and a radius value that shows only while that toggle is on. Neither property
 * stores its own value; each reads and writes fields on the parent settings object. The toggle
 * inserts itself into or removes itself from an IMGUI tree view according to its visibility, draws
 * itself as a checkbox, and saves only its visibility to JSON.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;


namespace RenneDex 
{
        public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings 
        {

            public partial class PelretorUseOverrideCenterAndRadiusEx : PelretorSettingsProperty
            {
                //-------------------------------------------
                // Overrides for serialization and deserializing objects from/to PelretorSettings files
                //-------------------------------------------
                public Newtonsoft.Json.Linq.JObject SaveJson()
                {
                    // Because of dynamic, properties can be added to the JObject by name. Only
                    // Visible is written, so Visible true yields {"Visible": true}.
                    dynamic jsonProp = new Newtonsoft.Json.Linq.JObject();

                    jsonProp.Visible = Visible;

                    return (Newtonsoft.Json.Linq.JObject)jsonProp;
                }

                //-------------------------------------------
                // Overrides for editor code
                //-------------------------------------------
                public TreeView TreeView { get; set; }

                /// <summary>
                /// This can be called again whenever visibility changes, and the item ends up in
                /// the parent's children at most once.
                /// </summary>
                public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
                {
                    // Store a reference in the TreeViewItemProperties
                    this.TreeView = treeView;

                    // A hidden item is taken out of the tree unless the caller asked to keep
                    // invisible items as well.
                    if (!createInvisibleTreeViewItems && Visible == false)
                    {
                        // The null check is needed because Contains cannot be called on a parent
                        // that has no children list yet.
                        if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        {
                            treeViewParentItem.children.Remove(this);
                        }
                    }
                    else
                    {
                        // On a childless parent, AddChild creates the list and adds this item, so
                        // the Contains check below finds it and does not add it twice.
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
                /// The label comes from Name, so "OverrideRadius" becomes "Override Radius", and
                /// HelpText becomes its tooltip. The parent's current flag is drawn and the result
                /// is written back through Value on every draw, even when it has not changed.
                /// </summary>
                public override void ShowUI(Rect rect)
                {
                    string newName = ObjectNames.NicifyVariableName(this.Name);
                    GUIContent displayName = new GUIContent(newName, this.HelpText);

                    bool value = this.Parent.UseOverrideCenterAndRadius;
                    value = EditorGUI.Toggle(rect, displayName, value);
                    
                    this.Value = value;
                }
    }

    public partial class PelretorOverrideRadiusEx : PelretorSettingsProperty 
    {
        public PelretorImpostorFromSingleViewSettings Parent { get; set; }

                /// <summary>
                /// Value has no field of its own: it proxies Parent.OverrideRadius, so Parent must
                /// be set before it is used, and each assignment raises "Value".
                /// </summary>
                public float Value
                {
                    get
                    {
                        return this.Parent.OverrideRadius;
                    }

                    set
                    {
                        this.Parent.OverrideRadius = value;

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

                public override bool Visible
                {
                    get
                    {
                        // Once the parent's toggle property exists, the radius is visible exactly
                        // when the override flag is on. Before that, the visible field decides.
                        if(this.Parent.UseOverrideCenterAndRadiusUI != null)
                        {
                            return this.Parent.UseOverrideCenterAndRadius;
                        }
                        else
                        {
                            return this.visible;
                        }
                    }

                    // The setter only raises "Visible"; the assigned value is not kept here, and
                    // the getter alone decides visibility.
                    set 
                    { 
                        OnPropertyChanged("Visible");
                    }
                }

                //-------------------------------------------
                // Overrides for editor code
                //-------------------------------------------

                public PelretorOverrideRadiusEx() : base("OverrideRadius")
                {
                    this.Type = "real";
                    this.HelpText = "If UseOverrideCenterAndRadius is enabled, the OverrideRadius value determines the size of the impostor. If OverrideRadius is equal to 0 then the radius will be automatically calculated internally to contain the entire scene.";
                    this.TypeOverride = "";
                    // A default of 0 is, according to the help text, the signal to compute the
                    // radius automatically.
                    this.DefaultValue = 0.0f;

                    // Values are limited to zero or greater, with no practical upper bound, and
                    // step by 0.1.
                    this.MinValue = 0.0f;
                    this.MaxValue = float.MaxValue;

                    this.DefaultMinValue = 0.0f;
                    this.DefaultMaxValue = float.MaxValue;
                    this.TicksFrequencyValue = 0.1f;

                    // This raises a Visible change notification; it does not touch Parent, which
                    // is not yet set at this point.
                    this.Visible = true;
                }
    }

    }
    }
