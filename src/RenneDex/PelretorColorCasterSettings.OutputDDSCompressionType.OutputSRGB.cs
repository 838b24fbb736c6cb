/*
 * Two nested settings properties of the color caster settings keep their values through the
 * enclosing settings object (Parent). The DDS compression property takes its visibility from
 * optional JSON data and saves only that visibility back. It places itself in an IMGUI tree view
 * right after the output image file format item and draws an enum popup. The sRGB property passes
 * reads and writes of Value to Parent.OutputSRGB and raises a change notification on each write.
 */
using Pelretor;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorOutputDDSCompressionTypeEx(object jsonData) : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = EDDSCompressionType.NoCompression;

                // Visibility is true when no JSON data is given or it has no "Visible" entry;
                // otherwise the stored entry is converted to bool.
                if ((dynamic) jsonData != null && (jsonData as dynamic).GetValue("Visible") != null)
                    Visible = (bool)Convert.ToBoolean((jsonData as dynamic).Visible);
                else
                    Visible = true;

            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOutputDDSCompressionTypeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares its Parent and TreeView
                // references with the original.
                return (PelretorOutputDDSCompressionTypeEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is written here; the selected compression value is not part of
                // this JSON.
                dynamic json = new JObject();

                json.Visible = Visible;

                return (JObject)json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // When invisible items are not wanted, a hidden item is taken out of the parent if
                // present; otherwise it is added at most once.
                if (createInvisibleTreeViewItems == false && Visible == false)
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
                        // AddChild creates the children list, so this item is then found by the
                        // Contains check below and not inserted twice.
                        treeViewParentItem.AddChild(this);
                    }
                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        // If the file format item sits at index 2, this item is inserted at index
                        // 3, right after it; if it is absent (index -1), this item is appended.
                        var index = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);
                        if (treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // The popup starts from Parent's current value, and the chosen value is stored
                // back through Value.
                var compressionType = (Enum)Parent.OutputDDSCompressionType;
                compressionType = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), compressionType);
                Value = (EDDSCompressionType)compressionType;
            }
        }
        public partial class PelretorOutputSRGBEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent { get; set; }
            public bool Value
            {
                get
                {
                    return Parent.OutputSRGB;
                }
                set
                {
                    // Value has no backing field of its own, so reads and writes always go through
                    // Parent.
                    Parent.OutputSRGB = value;
                    OnPropertyChanged(nameof(Value));
                }
            }
            public bool DefaultValue { get; set; }
            public PelretorOutputSRGBEx() : base("OutputSRGB")
            {
                Type = "bool";
                HelpText = "If set, output textures are exported in sRGB format. Input texture format is determined by the flag in the corresponding texture node in the material definition.";
                TypeOverride = "";
                DefaultValue = true;
                Visible = true;
            }
        }
    }
}
