/*
 * Nested property classes expose fields of the outer opacity caster settings as rows in an IMGUI
 * tree view. Each property's Value has no storage of its own: it reads and writes the matching
 * field on the Parent settings object. ShowUI draws one editor control per repaint and writes the
 * result back through Value. CreateUI adds the property to, or removes it from, its parent tree
 * item according to Visible and createInvisibleTreeViewItems. JSON saving and loading carries only
 * the Visible flag, not the option's value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEditor;
using System.Security.Principal;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorOpacityCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Property for UseMultisampling
        /// </summary>
        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// To show the properties in the editor there must be a UI representation 
            /// to every instance of this class, that is needed to see the property.
            /// The unitytreeview calls this function, and it is the "draw-function" for this property
            /// </summary>
            /// <param name="treeView"></param>
            /// <param name="treeViewParentItem"></param>
            /// <param name="createInvisibleTreeViewItems"></param>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Kept so later value changes can reach the tree; the output file format property
                // reloads it when its value changes.
                TreeView = treeView;

                //  the bool properties that are not shown, should be not displayed on the right-click menu either
                if ((!createInvisibleTreeViewItems) && (!Visible))
                {
                    // The null check must come first because an item with no children has a null
                    // list. Removing the item keeps a hidden option out of the tree when the tree
                    // is rebuilt without invisible items.
                    if (treeViewParentItem.children != null)
                        if (treeViewParentItem.children.Contains(this))
                            treeViewParentItem.children.Remove(this);
                    return;
                }
                // When the list is null, AddChild creates it and adds this item. The Contains
                // check below then finds the item and skips a second add, so repeated CreateUI
                // calls never duplicate it.
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                if (!treeViewParentItem.children.Contains(this))
                    treeViewParentItem.AddChild(this);
            }

            /// <summary>
            /// here you put the code that displays the GUI 
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                // For example, "UseMultisampling" is shown as "Use Multisampling".
                var label = ObjectNames.NicifyVariableName(Name);
                // The current value is read from the parent on every draw, so changes made
                // elsewhere appear on the next repaint.
                var useMultisampling = Parent.UseMultisampling;
                useMultisampling = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), useMultisampling);
                // This write happens on every repaint, even when the toggle was not clicked.
                Value = useMultisampling;
            }
        }

        /// <summary>
        /// Property for OutputPixelFormat
        /// </summary>
        public class PelretorOutputPixelFormatEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Nothing here assigns Parent and nothing checks it, so it must be set before Value,
            /// Reset or ShowUI is used.
            /// </summary>
            public PelretorOpacityCasterSettings Parent { get; set; }
            public Pelretor.EPixelFormat Value { 
                get {
                    return Parent.OutputPixelFormat;
                }
                set {
                    var deferUiUpdate = Parent.OutputPixelFormat != value;
                    Parent.OutputPixelFormat = value;
                    // The change notification is raised on every set, including when the new value
                    // equals the old one.
                    OnPropertyChanged("Value");
                } 
            }
            public Pelretor.EPixelFormat DefaultValue { get; set; }

            /// <summary>
            /// The array is rebuilt by Enum.GetValues on each access.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(Pelretor.EPixelFormat)); } }
            public PelretorOutputPixelFormatEx()
                : base("OutputPixelFormat")
            {
                this.Type = "enum";
                this.HelpText = "The output pixel format";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                Visible = true;
            }
            /// <summary>
            /// Only Visible is read from the JSON. Null data or a missing "Visible" key leaves the
            /// option visible, and the pixel format value itself is not restored here.
            /// </summary>
            public PelretorOutputPixelFormatEx(dynamic jsonData)
                : base("OutputPixelFormat")
            {
                this.Type = "enum";
                this.HelpText = "The output pixel format";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }

            /// <summary>
            /// Reset assigns through Value, so the parent's field is changed and a change
            /// notification fires.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }
            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the copy shares Parent and TreeView with
            /// the original. Setting Value on the copy changes the same parent settings.
            /// </summary>
            public PelretorOutputPixelFormatEx DeepCopy()
            {
                return (PelretorOutputPixelFormatEx)this.MemberwiseClone();
            }

            /// <summary>
            /// The result has the form {"Visible": false}, which the jsonData constructor reads
            /// back.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                jsonData.Visible = Visible;

                return jsonData;
            }

            public TreeView TreeView { get; set; } /// <summary>
                                                   /// To show the properties in the editor there must be a UI representation 
                                                   /// to every instance of this class, that is needed to see the property.
                                                   /// The unitytreeview calls this function, and it is the "draw-function" for this property
                                                   /// </summary>
                                                   /// <param name="treeView"></param>
                                                   /// <param name="treeViewParentItem"></param>
                                                   /// <param name="createInvisibleTreeViewItems"></param>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                //  the bool properties that are not shown, should be not displayed on the right-click menu either
                if ((!createInvisibleTreeViewItems) && (!Visible))
                {
                    if (treeViewParentItem.children != null)
                        if (treeViewParentItem.children.Contains(this))
                            treeViewParentItem.children.Remove(this);
                    return;
                }
                if (treeViewParentItem.children == null)
                    treeViewParentItem.AddChild(this);

                if (!treeViewParentItem.children.Contains(this))
                    treeViewParentItem.AddChild(this);
            }

            /// <summary>
            /// here you put the code that displays the GUI 
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                var outputPixelFormat = Parent.OutputPixelFormat;
                // EnumPopup returns a plain Enum, so it is cast back to the pixel format type
                // before assignment.
                outputPixelFormat = (Pelretor.EPixelFormat)EditorGUI.EnumPopup(rect, new GUIContent(label, HelpText), outputPixelFormat);
                Value = outputPixelFormat;
            }
        }

        /// <summary>
        /// Property for output_file_format
        /// </summary>
        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorOpacityCasterSettings Parent { get; set; }
            public Pelretor.EImageOutputFormat Value {
                get
                {
                    return Parent.OutputImageFileFormat;
                }
                set
                {
                    // This is true only when the new format differs from the stored one, for
                    // example PNG replaced by another format. It is false when ShowUI writes back
                    // the unchanged value on a repaint.
                    var deferUiUpdate = Parent.OutputImageFileFormat != value;
                    
                    Parent.OutputImageFileFormat = value;
                    Parent.OutputDDSCompressionTypeUI.Visible = Visible;

                    OnPropertyChanged("Value");

                    // TreeView stays null until CreateUI has run. The reload is gated on an actual
                    // change because ShowUI assigns Value every frame, and reloading
                    // unconditionally would rebuild the tree on every repaint.
                    if ((TreeView != null) && (deferUiUpdate))
                    {
                        TreeView.Reload();
                    }
                }
            }
            public Pelretor.EImageOutputFormat DefaultValue { get; set; }

            public Array EnumValues { get { return Enum.GetValues(typeof(Pelretor.EImageOutputFormat)); } }
            /// <summary>
            /// New instances default to PNG and start visible. Unlike the pixel format property, no
            /// JSON-reading constructor is declared here.
            /// </summary>
            public PelretorOutputImageFileFormatEx()
                : base("OutputImageFileFormat")
            {
                this.Type = "enum";
                this.HelpText = "File format for output texture.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.EImageOutputFormat.PNG;
                Visible = true;
            }
        }
    }
}
