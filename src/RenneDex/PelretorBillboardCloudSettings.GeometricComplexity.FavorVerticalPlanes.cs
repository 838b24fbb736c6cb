/*
 * Wraps two billboard-cloud options as tree-view setting items: a geometric-complexity slider and
 * a vertical-planes toggle. Each item reads and writes its value through the owning settings
 * object via Parent, which holds the actual setting. CreateUI attaches an item to a tree before
 * ShowUI draws it. Items reset to a default, copy themselves and save their visibility as JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        //
        // PelretorGeometricComplexityEx
        //

        public partial class PelretorGeometricComplexityEx : PelretorSettingsProperty 
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }
           
            public PelretorBillboardCloudSettings.PelretorGeometricComplexityEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares Parent,
                // TreeView and other references with the original.
                return (PelretorBillboardCloudSettings.PelretorGeometricComplexityEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Through dynamic, each assignment below adds a named JSON property. Only
                // visibility and the slider range are written, not the current value.
                dynamic jsonObject = new JObject();

                jsonObject.Visible = this.Visible;
                jsonObject.MinValue = this.MinValue;
                jsonObject.MaxValue = this.MaxValue;
                jsonObject.TicksFrequencyValue = this.TicksFrequencyValue;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden item is detached unless invisible items are requested. A visible item,
                // or any item when createInvisibleTreeViewItems is true, is attached once.
                if (! createInvisibleTreeViewItems && !Visible)
                {
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Add as child
                    if(treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    // Check if there already
                    if(! treeViewParentItem.children.Contains(this) )
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                
                // The slider starts from the parent's stored complexity. The result, limited to
                // MinValue..MaxValue, is written back through Value on every draw.
                float value = Parent.GeometricComplexity;
                value = EditorGUI.Slider(rect, new GUIContent(name, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        //
        // PelretorFavorVerticalPlanesEx
        //

        public partial class PelretorFavorVerticalPlanesEx : PelretorSettingsProperty 
        {
            public PelretorBillboardCloudSettings Parent{ get; set; }

            /// <summary>
            /// new hides the base Value, so only references typed as this class reach the parent's
            /// FavorVerticalPlanes.
            /// </summary>
            public new bool Value
            {
                get
                {
                   return Parent.FavorVerticalPlanes;
                }

                set
                {
                    Parent.FavorVerticalPlanes = value;
                    // Raised after the parent is updated, so listeners read the new state.
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorFavorVerticalPlanesEx() : base("FavorVerticalPlanes")
            {
                Type = "bool";
                HelpText = "Determines whether to prioritize generating vertical billboards which means they will be optimized to be viewed from the side. Otherwise, if the geometry in the input scene is mostly facing upwards/downwards then the generated billboards will also be facing upwards/downwards which makes them not well suited to being viewed from the side.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorFavorVerticalPlanesEx(dynamic jsonData) : base("FavorVerticalPlanes")
            {
                Type = "bool";
                HelpText = "Determines whether to prioritize generating vertical billboards which means they will be optimized to be viewed from the side. Otherwise, if the geometry in the input scene is mostly facing upwards/downwards then the generated billboards will also be facing upwards/downwards which makes them not well suited to being viewed from the side.";
                TypeOverride = "";
                DefaultValue = false;

                // With no data or no Visible key, Visible is true; otherwise the stored value is
                // converted to bool.
                if(jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
            }

            public override void Reset()
            {
                // Goes through the Value setter, so the parent's FavorVerticalPlanes becomes false
                // and a change is raised.
                Value = DefaultValue;
            }
       
            public PelretorBillboardCloudSettings.PelretorFavorVerticalPlanesEx DeepCopy()
            {
                return (PelretorBillboardCloudSettings.PelretorFavorVerticalPlanesEx)MemberwiseClone();
            }
        }
    }
}
