/*
 * Describes the output image format and DDS compression type options of the caster settings,
 * covering how each loads, saves and displays. The format option reads its visibility from JSON,
 * writes it back through SaveJson, places itself in a tree view and draws an enum popup whose
 * choice goes into Value. The compression option keeps its value on the parent settings object.
 * Once the format option's UI object exists, it also takes its visibility from the parent's
 * current format, so it shows only for DDS.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using UnityEngine;
using EditorGUI = UnityEditor.EditorGUI;
using System.IO;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {

        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorOutputImageFileFormatEx(dynamic jsonData) : base("OutputImageFileFormat")
            {
                Type ="enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                DefaultValue = Pelretor.EImageOutputFormat.PNG;

                // Visibility defaults to true when there is no JSON or the JSON has no Visible
                // entry; otherwise that entry is converted to a bool, so a JSON false hides the
                // option.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;



            }

            public override void Reset()
            {
                // Restores PNG, the default set in the constructor.
                this.Value = DefaultValue;
            }

            public PelretorOutputImageFileFormatEx DeepCopy()
            {
                // The copy is shallow, so reference-type members such as the tree view are shared
                // with the original.
                return (PelretorOutputImageFileFormatEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                dynamic result = new JObject();

                // Only visibility is persisted here; the chosen format is not written by this
                // method.
                result.Visible = Visible;
                return result;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden option is removed from the parent item, not just skipped, so calling
                // this again after hiding takes an already added item out of the tree.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }
                else
                {
                    // make sure children is initialized  
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }

                // add to tree view  
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(this.Name);

                // The popup starts from the parent's current format, and the selection is written
                // back through Value each time the row is drawn.
                Value = (Pelretor.EImageOutputFormat)EditorGUI.EnumPopup(rect, new GUIContent(name, this.HelpText), Parent.OutputImageFileFormat);
            }


        }


        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent { get; set; }

            public Pelretor.EDDSCompressionType Value
            {
                get
                {
                    // The value lives on the parent settings object, so Parent must be set before
                    // this is read or written.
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
                    // With the format option's UI present, DDS shows this option and any other
                    // format, such as PNG, hides it; otherwise the stored flag decides.
                    if (Parent.OutputImageFileFormatUI != null)
                        return Parent.OutputImageFileFormat == Pelretor.EImageOutputFormat.DDS;
                    else
                        return visible;
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorOutputDDSCompressionTypeEx() : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDDSCompressionType.NoCompression;
                Visible = true;

            }


            public Array EnumValues
            {
                get
                {
                    // Lists every defined compression type, for use as the choices of this option.
                    return Enum.GetValues(typeof(Pelretor.EDDSCompressionType));
                }
            }




        }

    }
}
