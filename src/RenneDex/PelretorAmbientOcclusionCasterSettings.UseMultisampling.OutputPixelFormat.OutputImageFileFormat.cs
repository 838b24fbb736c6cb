/*
 * Wraps individual ambient-occlusion caster settings as tree-view entries that read and write
 * their values straight through a Parent settings object rather than storing them. CreateUI
 * attaches an entry to, or detaches it from, a parent tree item depending on its visibility.
 * ShowUI draws an IMGUI control and pushes the result back through Value on every draw. Only
 * visibility is persisted: SaveJson writes a Visible flag that the JSON constructor reads back.
 * Setting the image file format also updates the DDS compression entry's visibility and reloads
 * the tree so its rows are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings
    {
        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Persists only the Visible flag, e.g. {"Visible": false}; the setting value itself
            /// lives on Parent and is not written here.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic dynamicObj = new JObject();
                dynamicObj.Visible = Visible;
                return (JObject)dynamicObj;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The double negation reduces to "not creating invisible items and this entry is
                // hidden"; only in that case is the entry removed from the parent and left out of
                // the tree.
                if (!(createInvisibleTreeViewItems == false && Visible == false) == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // Re-running CreateUI on an entry already under the parent leaves it in place, so
                // repeated tree rebuilds do not duplicate rows.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {

                string variableName = ObjectNames.NicifyVariableName(Name);
                

                // Starts from the current Parent value on each draw so the toggle reflects changes
                // made elsewhere; the result is written back through Value even when it did not
                // change.
                bool UseMultisamplingTmp = Parent.UseMultisampling;
                UseMultisamplingTmp = EditorGUI.Toggle(rect, new GUIContent(variableName, HelpText), UseMultisamplingTmp);
                Value = UseMultisamplingTmp;
            }
        }
        
        public partial class PelretorOutputPixelFormatEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Value reads and writes Parent.OutputPixelFormat directly, so Parent must be set
            /// before Value, Reset or ShowUI is used.
            /// </summary>
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }
            public Pelretor.EPixelFormat Value
            {
                get
                {
                    return Parent.OutputPixelFormat;
                }
                set
                {
                    bool valueChanged = (Parent.OutputPixelFormat == value) == false;
                    Parent.OutputPixelFormat = value;
                    // Raised on every assignment, including when the same value is written again,
                    // as ShowUI does on every draw.
                    OnPropertyChanged();
                }
            }
            public Pelretor.EPixelFormat DefaultValue { get; set; }
            public System.Array EnumValues
            {
                get
                {
                    return System.Enum.GetValues(typeof(Pelretor.EPixelFormat));
                }
            }

            

            public PelretorOutputPixelFormatEx() : base ("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                // The default is only recorded here; the constructor does not write it into
                // Parent, which Reset does later.
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
                Visible = true;
            }
            /// <summary>
            /// Visible is taken from the JSON when a Visible key exists; a null object or a missing
            /// key falls back to true, matching the parameterless constructor.
            /// </summary>
            public PelretorOutputPixelFormatEx(dynamic jsonData) : base ("OutputPixelFormat")
            {
                Type = "enum";
                HelpText = "The output pixel format";
                TypeOverride = "";
                DefaultValue = Pelretor.EPixelFormat.R8G8B8A8;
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
            /// Writes R8G8B8A8 back into Parent through the Value setter, so the change
            /// notification fires as well.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOutputPixelFormatEx DeepCopy()
            {
                // MemberwiseClone is shallow: the copy shares the same Parent and TreeView, so its
                // Value still reads and writes the original parent's setting.
                return (PelretorOutputPixelFormatEx)MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic dynamicObj = new JObject();
                dynamicObj.Visible = Visible;
                return (JObject)dynamicObj;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!(createInvisibleTreeViewItems == false && Visible == false) == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {

                string variableName = ObjectNames.NicifyVariableName(Name);
                // The value is boxed as Enum because EnumPopup works on System.Enum; the cast on
                // assignment restores EPixelFormat.
                Enum outputPixelFormatTmp = Parent.OutputPixelFormat;
                outputPixelFormatTmp = EditorGUI.EnumPopup(rect, new GUIContent(variableName, HelpText), outputPixelFormatTmp);
                Value = (Pelretor.EPixelFormat)outputPixelFormatTmp;
            }
        }


        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }
            public Pelretor.EImageOutputFormat Value
            {
                get
                {
                    return Parent.OutputImageFileFormat;
                }
                set
                {
                    bool valueChanged = (Parent.OutputImageFileFormat == value) == false;
                    Parent.OutputImageFileFormat = value;
                    // Copies this entry's own visibility onto the DDS compression entry whenever
                    // the format is assigned, changed or not.
                    Parent.OutputDDSCompressionTypeUI.Visible = Visible;
                    OnPropertyChanged();
                    // The tree is reloaded only when a tree is attached and the format actually
                    // differs from the previous one, so reassigning the same format does not
                    // rebuild the rows.
                    if (TreeView != null && valueChanged)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public Pelretor.EImageOutputFormat DefaultValue { get; set; }
            public System.Array EnumValues
            {
                get
                {
                    return System.Enum.GetValues(typeof(Pelretor.EImageOutputFormat));
                }
            }

            

            public PelretorOutputImageFileFormatEx() : base ("OutputImageFileFormat")
            {
                Type = "enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                // As with the pixel format, PNG is only recorded as the default;
                // Parent.OutputImageFileFormat is not touched by the constructor.
                DefaultValue = Pelretor.EImageOutputFormat.PNG;
                Visible = true;
            }
        }
    }
}
