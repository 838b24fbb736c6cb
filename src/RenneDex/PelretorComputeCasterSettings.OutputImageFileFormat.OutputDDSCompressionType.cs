/*
 * Two nested property classes back the tree rows for the compute caster's output texture format
 * and DDS compression type. The format row starts its enum popup from the parent's current format
 * and writes the chosen format back through Value. The compression row keeps no value of its own:
 * its Value reads and writes the parent's OutputDDSCompressionType. Once the parent has a format
 * UI object, the compression row is visible only while that format is DDS. The format row saves
 * and restores only its Visible flag in JSON, not its value.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorOutputImageFileFormatEx(dynamic jsonData) : base("OutputImageFileFormat")
            {
                Type = "enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                DefaultValue = Pelretor.EImageOutputFormat.PNG;
                // A null jsonData or a missing "Visible" key leaves the row visible; otherwise the
                // stored token is converted to a bool.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean((jsonData.Visible));
                }
                else
                {
                    Visible = true;
                }
            }

            public override void Reset()
            {
                // Restores PNG, the default assigned in the constructor.
                Value = DefaultValue;
            }

            public PelretorOutputImageFileFormatEx DeepCopy()
            {
                // The copy is shallow, so it shares reference fields such as TreeView with the
                // original.
                return (PelretorOutputImageFileFormatEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is persisted; the chosen format is not written here.
                dynamic jData = new JObject();
                jData.Visible = Visible;
                return (JObject)jData;
            }


            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden row is detached from its parent when invisible rows are not wanted, so
                // toggling Visible and rebuilding removes it.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild on a parent with no child list creates the list and adds this row,
                    // so the Contains check below finds it and does not add it twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    // We need to create the tree view item in right order. Check so it doesnt exist before adding it.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }


            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current format. EnumPopup returns a plain
                // Enum, so the result is cast back before it is stored.
                Enum outputImageFileFormatEnum = Parent.OutputImageFileFormat;
                outputImageFileFormatEnum = EditorGUI.EnumPopup(
                    rect,
                    new GUIContent(name, HelpText),
                    outputImageFileFormatEnum);

                Value = (Pelretor.EImageOutputFormat)outputImageFileFormatEnum;
            }
        }


        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }
            public Pelretor.EDDSCompressionType Value
            {
                get
                {
                    // There is no backing field, so Parent must be assigned before Value is read
                    // or written.
                    return Parent.OutputDDSCompressionType;
                }
                set
                {
                    Parent.OutputDDSCompressionType = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EDDSCompressionType DefaultValue { get; set; }
            public override bool Visible
            {
                get
                {
                    // Without a format UI object on the parent, visibility falls back to the
                    // stored visible field.
                    if (Parent.OutputImageFileFormatUI != null)
                    {
                        // Is visible only if we're using DDS.
                        return Parent.OutputImageFileFormat == Pelretor.EImageOutputFormat.DDS;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }
            public Array EnumValues
            {
                // Each read builds a new array holding every compression type.
                get { return Enum.GetValues(typeof(Pelretor.EDDSCompressionType)); }
            }

            public PelretorOutputDDSCompressionTypeEx()
                : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDDSCompressionType.NoCompression;
                Visible = true;
            }

        }
    }
}
