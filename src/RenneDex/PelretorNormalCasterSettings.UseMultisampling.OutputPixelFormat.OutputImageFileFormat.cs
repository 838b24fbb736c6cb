/*
 * Defines tree-view rows for normal-caster settings, each bound to a field on its parent settings
 * object rather than holding its own value. CreateUI attaches a row under a parent item, or
 * detaches it when it is hidden. ShowUI draws an IMGUI control and writes the result back through
 * the Value setter, which updates the parent field and raises a "Value" change notification. JSON
 * persistence covers only the visibility flag: SaveJson writes it, and the JSON constructor reads
 * it back, defaulting to visible.
 */
namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    using UnityEditor;
    using UnityEditor.Animations;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using Newtonsoft.Json.Linq;


    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        public partial class PelretorUseMultisamplingEx:PelretorSettingsProperty
        {

            /// <summary>
            /// Stores the tree view, then makes the row a child of treeViewParentItem exactly once.
            /// This happens when the row is visible or when createInvisibleTreeViewItems is true;
            /// otherwise the row is removed from the parent.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if(createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Simply remove TreeViewItem if not visible. It will be created if it becomes visible later on
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                    return;
                }
                // The null check has to come before the Contains call, which would throw on a null
                // children list; once AddChild has run, the item is already present, so the next
                // check adds nothing more.
                if(treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);
                    
                if(treeViewParentItem.children.Contains(this) == false)
                    treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(this.Name);
                // The toggle starts from the parent's field on every draw, so it always shows the
                // parent's current state.
                bool value = Parent.UseMultisampling;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                // This assignment runs on every draw, whether or not the user clicked the toggle.
                this.Value = value;
            }
        }

        public class PelretorOutputPixelFormatEx:PelretorSettingsProperty
        {

            public PelretorNormalCasterSettings Parent {get; set; }
            public Pelretor.EPixelFormat Value
            {
                set
                {
                    bool changed = this.Parent.OutputPixelFormat != value;
                    this.Parent.OutputPixelFormat = value;
                    OnPropertyChanged("Value");
                }
                get
                {
                    return this.Parent.OutputPixelFormat;
                }
            }
            public Pelretor.EPixelFormat DefaultValue {get; set; }
            /// <summary>
            /// Enum.GetValues builds a new array on each access.
            /// </summary>
            public Array EnumValues {
                get{
                    return Enum.GetValues(typeof(Pelretor.EPixelFormat));
                }
            }

            public PelretorOutputPixelFormatEx() : base("OutputPixelFormat")
            {
            
                this.Type = "enum";
                this.HelpText = "The output pixel format";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                this.Visible = true;
            }

            /// <summary>
            /// Only Visible is read from the JSON; every other value keeps its default. When
            /// jsonData is null or has no Visible key, the row is visible.
            /// </summary>
            public PelretorOutputPixelFormatEx(dynamic jsonData) : base("OutputPixelFormat")
            {
            
                this.Type = "enum";
                this.HelpText = "The output pixel format";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;

                if(jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }

            }

            /// <summary>
            /// Goes through the Value setter, so the parent's OutputPixelFormat becomes R8G8B8A8
            /// and a "Value" change is raised.
            /// </summary>
            public override void Reset()
            {
                this.Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone is shallow: the copy shares Parent and TreeView with the original,
            /// so setting the copy's Value still writes to the same parent.
            /// </summary>
            public PelretorOutputPixelFormatEx DeepCopy() { return (PelretorOutputPixelFormatEx)this.MemberwiseClone(); }

            /// <summary>
            /// Produces a single key, for example {"Visible": true}, which is the same key the JSON
            /// constructor reads back.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic myObj = new Newtonsoft.Json.Linq.JObject();
                myObj.Visible = Visible;

                return myObj;
            }
            public TreeView TreeView {get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if(createInvisibleTreeViewItems == false && Visible == false)
                {
                    // Simply remove TreeViewItem if not visible. It will be created if it becomes visible later on
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                    return;
                }
                if(treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);
                    
                if(treeViewParentItem.children.Contains(this) == false)
                    treeViewParentItem.AddChild(this);
            }

            public override void ShowUI(Rect rect)
            {

                string name = ObjectNames.NicifyVariableName(this.Name);                    
                
                
                
                
                    // EnumPopup works on the Enum base type, so the value is boxed here and cast
                    // back to EPixelFormat before it is stored.
                    Enum value = Parent.OutputPixelFormat;
                    value = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), value);
                    this.Value = (Pelretor.EPixelFormat)value;
            }
        }

        public partial class PelretorOutputImageFileFormatEx:PelretorSettingsProperty
        {
            public PelretorNormalCasterSettings Parent {get; set; }
            public Pelretor.EImageOutputFormat Value
            {
                set
                {
                    bool changed = this.Parent.OutputImageFileFormat != value;
                    this.Parent.OutputImageFileFormat = value;
                    
                    // Update OutputDDSCompressionType visible
                    Parent.OutputDDSCompressionTypeUI.Visible = Visible;
        
                    OnPropertyChanged("Value");
                    // changed was computed before the parent field was overwritten. Picking PNG
                    // again while PNG is already set therefore skips the reload, which would
                    // otherwise rebuild the tree on every draw.
                    if(TreeView != null && changed == true)
                    {
                        // If value changed, update TreeView so that options show/hide correctly
                        TreeView.Reload();
                    }
                }
                get
                {
                    return this.Parent.OutputImageFileFormat;
                }
            }
            public Pelretor.EImageOutputFormat DefaultValue {get; set; }
            public Array EnumValues {
                get{
                    return Enum.GetValues(typeof(Pelretor.EImageOutputFormat));
                }
            }

            /// <summary>
            /// The default is PNG and the row is visible; the visibility set here is what the
            /// setter copies onto the DDS compression row.
            /// </summary>
            public PelretorOutputImageFileFormatEx() : base("OutputImageFileFormat")
            {
            
                this.Type = "enum";
                this.HelpText = "File format for output texture.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EImageOutputFormat.PNG;
                this.Visible = true;
            }
        }
    }
}
