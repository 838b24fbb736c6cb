/*
 * Wraps three vertex colour caster options (multisampling, output pixel format and output image
 * file format) as tree view rows that read and write their values on the owning
 * PelretorVertexColorCasterSettings through Parent. The two enum wrappers keep no value of their
 * own, so Parent must be set before Value, Reset or ShowUI is used. CreateUI adds or removes a row
 * under a tree parent according to Visible. ShowUI draws an IMGUI control and writes the choice
 * back through Value. The JSON constructor and SaveJson carry only the Visible flag.
 */
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Declared with new, so it runs only when called through this type and not through a
            /// PelretorSettingsProperty reference.
            /// </summary>
            public new void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden rows are taken out of the parent unless the caller asks for invisible
                // rows as well; otherwise the row is added at most once.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null; the Contains check below
                    // then finds this row and skips a second add.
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
                var name = ObjectNames.NicifyVariableName(Name);
                // Reads the current value from Parent, shows it as a labelled checkbox with the
                // help text as tooltip, and assigns the result back on every draw, even when it is
                // unchanged.
                bool value = Parent.UseMultisampling;
                value = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), value);
                Value = value;
            }
        }
        public partial class PelretorOutputPixelFormatEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent { get; set; }
            public new Pelretor.EPixelFormat Value
            {
                get => Parent.OutputPixelFormat;
                set
                {
                    var changed = Parent.OutputPixelFormat != value;
                    Parent.OutputPixelFormat = value;
                    // The notification fires on every assignment, including one that keeps the
                    // same format, because only the Parent field is compared and nothing depends
                    // on that comparison here.
                    OnPropertyChanged("Value");
                }
            }
            public new Pelretor.EPixelFormat DefaultValue 
            { 
                get; 
                set; 
            }

            public Array EnumValues => (Enum.GetValues(typeof(Pelretor.EPixelFormat)));

            public PelretorOutputPixelFormatEx() : base("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                Visible = true;
            }
            public PelretorOutputPixelFormatEx(dynamic jsonData) : base("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                // Visible is restored only when the JSON object has a Visible entry; a null object
                // or a missing key leaves the row shown.
                dynamic st = (jsonData != null && jsonData.GetValue("Visible") != null);
                if (st)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            /// <summary>
            /// Goes through the Value setter, so Parent receives R8G8B8A8 and the change
            /// notification fires.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOutputPixelFormatEx DeepCopy()
            {
                // MemberwiseClone copies field by field, so the copy shares the same Parent and
                // TreeView references as the original.
                return (PelretorOutputPixelFormatEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only the Visible flag is saved; the format itself lives on Parent and is not
                // written here.
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public new void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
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
            public override void ShowUI(Rect rect)
            {
                var name = ObjectNames.NicifyVariableName(Name);
                // EnumPopup takes and returns Enum, so the current format is boxed and the chosen
                // value is cast back to EPixelFormat before it is assigned.
                Enum value = Parent.OutputPixelFormat;
                value = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), value);
                Value = (EPixelFormat)value;
            }
        }
        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent
            {
                get;
                set;
            }
            public new Pelretor.EImageOutputFormat Value
            {
                get => Parent.OutputImageFileFormat;
                set
                {
                    // Recorded before the write so the reload below runs only on a real change,
                    // for example PNG to another format, and not on reassigning PNG.
                    var changed = Parent.OutputImageFileFormat != value;
                    Parent.OutputImageFileFormat = value;
                    // Copies this row's own Visible flag onto the DDS compression row held by
                    // Parent.
                    Parent.OutputDDSCompressionTypeUI.Visible = Visible;
                    OnPropertyChanged("Value");
                    // TreeView stays null until CreateUI has been called, so before that a change
                    // updates Parent without rebuilding any tree.
                    if (TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public new Pelretor.EImageOutputFormat DefaultValue 
            { 
                get; 
                set; 
            }

            public Array EnumValues => (Enum.GetValues(typeof(Pelretor.EImageOutputFormat)));

            public PelretorOutputImageFileFormatEx() : base("OutputImageFileFormat")
            {
                Type = "enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                // Reset-style defaults for this row are PNG and shown.
                DefaultValue = Pelretor.EImageOutputFormat.PNG;
                Visible = true;
            }
        }
    }
}
