/*
 * Defines editor settings entries, each tying one boolean field of a PelretorVisibilitySettings
 * object to a labelled toggle in an IMGUI tree view. The Value properties shown here hold no value
 * of their own. They read and write the parent's field directly, and each write raises a "Value"
 * change notification. CreateUI places an entry under a parent tree item, and ShowUI draws the
 * toggle and writes the result back to the parent. Only the Visible flag is stored in JSON, so
 * Parent must be assigned before Value, Reset or ShowUI is used.
 */
namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    using UnityEditor;
    using static PelretorSettingsProperty;

    public partial class PelretorVisibilitySettings
    {
        public partial class PelretorUseBackfaceCullingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Produces an object holding only the Visible flag, because the setting value itself
            /// lives on the parent settings object.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                // Declaring the object as dynamic lets the assignment below create a "Visible"
                // property, the same key the JSON constructors look up.
                dynamic obj = new Newtonsoft.Json.Linq.JObject();

                obj.Visible = this.Visible;
                return (Newtonsoft.Json.Linq.JObject)obj;
            }

            #region UI

            /// <summary>
            /// TreeView
            /// </summary>
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; } = null;

            /// <summary>
            /// Sets current TreeView and add this item to the TreeView 
            /// </summary>
            /// <param name="treeView"></param>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // The tree view is stored before the visibility check, so it is recorded even for
                // an entry that ends up hidden.
                this.TreeView = treeView;

                //visibility check
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    // An entry that was shown earlier and has since been made invisible is taken
                    // out of the parent's children here, so it stops appearing on the next
                    // rebuild.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }


                // Unity's AddChild creates the children list when it is null, so the Contains
                // check below then finds this entry and no duplicate is added.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// Renders the UI for the property's value
            /// </summary>
            /// <param name="rect"></param>
            public override void ShowUI(UnityEngine.Rect rect)
            {
                // NicifyVariableName turns the property name into a label, for example
                // "UseBackfaceCulling" becomes "Use Backface Culling". HelpText becomes the
                // tooltip.
                var content = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                var value = Parent.UseBackfaceCulling;
                value = UnityEditor.EditorGUI.Toggle(rect, new UnityEngine.GUIContent(content, HelpText), value);
                // The result is written back on every call, even when the toggle was not clicked.
                this.Value = value;
            }

            #endregion
        }



        /// <summary>
        /// Settings entry for the occluded-geometry flag. The entry itself is the tree item that
        /// CreateUI adds under the parent item.
        /// </summary>
        public class PelretorCullOccludedGeometryEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent
            /// </summary>
            public PelretorVisibilitySettings Parent { get; set; }

            /// <summary>
            /// Value
            /// </summary>
            public System.Boolean Value
            {
                get
                {
                    return Parent.CullOccludedGeometry;
                }
                set
                {
                    bool hasChanged = Parent.CullOccludedGeometry != value;
                                        
                    // The value is written and "Value" is announced on every set, including when
                    // the new value equals the old one, so listeners can be called once per ShowUI
                    // call.
                    Parent.CullOccludedGeometry = value;


                    OnPropertyChanged("Value");
                }
            } 


            /// <summary>
            /// Default Value
            /// </summary>
            public System.Boolean DefaultValue { get; set; }

            /// <summary>
            /// New instance
            /// </summary>
            public PelretorCullOccludedGeometryEx() : base("CullOccludedGeometry")
            {
                Type ="bool";
                HelpText ="If set to true, geometry that is not visible will be removed.";
                TypeOverride ="";
                // False is the value Reset writes back to the parent.
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// New instance from JSON
            /// </summary>
            public PelretorCullOccludedGeometryEx(dynamic jsonData) : base("CullOccludedGeometry")
            {
                Type ="bool";
                HelpText ="If set to true, geometry that is not visible will be removed.";
                TypeOverride ="";
                DefaultValue = false;
                // Visible is read only when the key exists. For example, {"Visible": false} gives
                // false, while a null argument or {} falls back to true.
                if (jsonData != null && jsonData.GetValue("Visible") != null){
                            this.Visible = Convert.ToBoolean(jsonData.Visible);
                }else{ this.Visible = true; }
            }

            /// <summary>
            /// Reset property to default value
            /// </summary>
            public override void Reset()
            {
                // Going through the Value setter updates the parent's field and raises the change
                // notification. Assigning the field directly would skip both.
                this.Value = this.DefaultValue;
            }

            /// <summary>
            /// Performs a deep copy 
            /// </summary>
            public PelretorCullOccludedGeometryEx DeepCopy() 
            {
                // MemberwiseClone copies fields shallowly, so the copy shares the same Parent and
                // TreeView. Setting Value on the copy therefore changes the same parent field as
                // the original.
                return (PelretorCullOccludedGeometryEx)this.MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic obj = new Newtonsoft.Json.Linq.JObject();

                obj.Visible = this.Visible;
                return (Newtonsoft.Json.Linq.JObject)obj;
            }
            #region UI

            /// <summary>
            /// TreeView
            /// </summary>
            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; } = null;

            /// <summary>
            /// Sets current TreeView and add this item to the TreeView 
            /// </summary>
            /// <param name="treeView"></param>
            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                //visibility check
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }


                // This is the same null-list case as above: AddChild creates the list, and the
                // following Contains check prevents a second add.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// Renders the UI for the property's value
            /// </summary>
            /// <param name="rect"></param>
            public override void ShowUI(UnityEngine.Rect rect)
            {
                var content = UnityEditor.ObjectNames.NicifyVariableName(this.Name);
                // The toggle starts from the parent's current field, so changes made elsewhere to
                // the parent show up on the next draw.
                var value = Parent.CullOccludedGeometry;
                value = UnityEditor.EditorGUI.Toggle(rect, new UnityEngine.GUIContent(content, HelpText), value);
                // Writing through Value raises the change notification on every draw, not only
                // when the box is clicked.
                this.Value = (Boolean)value;
            }

            #endregion
        }



        public partial class PelretorConservativeModeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Parent
            /// </summary>
            public PelretorVisibilitySettings Parent { get; set; }

            /// <summary>
            /// Value
            /// </summary>
            public System.Boolean Value
            {
                get
                {
                    // Reads straight from the parent, so a null Parent throws here.
                    return Parent.ConservativeMode;
                }
                set
                {
                    bool hasChanged = Parent.ConservativeMode != value;
                                        
                    // As with the other entries, the parent is updated and "Value" is announced
                    // whether or not the value changed.
                    Parent.ConservativeMode = value;


                    OnPropertyChanged("Value");
                }
            } 


            /// <summary>
            /// Default Value
            /// </summary>
            public System.Boolean DefaultValue { get; set; }

            /// <summary>
            /// New instance
            /// </summary>
            public PelretorConservativeModeEx() : base("ConservativeMode")
            {
                Type ="bool";
                HelpText ="If enabled, will compute the visibility conservatively - meaning that triangles that are visible will be tagged as visible but some non-visible triangles might also be tagged as visible. If this is turned off, then it is no longer guaranteed that all visible triangles are found - but more non-visible triangles will be identified as non-visible.";
                TypeOverride ="";
                // The default is false and the entry starts visible, matching the parameterless
                // constructor of the occluded-geometry entry.
                DefaultValue = false;
                Visible = true;
            }
        }
    }
}
