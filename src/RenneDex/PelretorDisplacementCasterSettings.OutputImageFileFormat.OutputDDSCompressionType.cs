/*
 * Defines two settings rows nested in the displacement caster settings class: one for the output
 * image file format and one for DDS compression. The format row reads its visibility from optional
 * JSON and writes only that flag back out. It also adds itself to, or removes itself from, a tree
 * view parent item depending on that visibility. Its popup starts from the parent settings'
 * current format. The compression row holds no value of its own: it reads and writes the parent's
 * compression field, and its visibility follows the parent's chosen format.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        /////////////////////////////////////////////////////////////////////////////////////////
        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorOutputImageFileFormatEx(dynamic jsonData) : base("OutputImageFileFormat")
            {
                Type = "enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                DefaultValue = EImageOutputFormat.PNG;

                    // If the JSON object is missing, or it has no Visible key, the row falls back
                    // to visible.
                    if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
                    {
                        Visible = Convert.ToBoolean(jsonData.Visible);
                    }
                    else
                    {
                        Visible = true;
                    }
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone copies fields only one level deep, so the copy shares the same
            /// Parent and TreeView objects as the source.
            /// </summary>
            public PelretorOutputImageFileFormatEx DeepCopy()
            {
                return (PelretorOutputImageFileFormatEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Only the Visible flag is saved. The chosen format is not part of this JSON.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();
                jsonData.Visible = Visible;
                return (jsonData);
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is removed from the tree unless the caller asks for invisible items
                // to be built too. Otherwise the row is added, but only once.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this row and does not add it a second time.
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
                var label = UnityEditor.ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current format, and the picked value is
                // stored in this row's Value.
                System.Enum labelValue = Parent.OutputImageFileFormat;
                labelValue = EditorGUI.EnumPopup(rect, new UnityEngine.GUIContent(label, HelpText), labelValue);
                Value = (Pelretor.EImageOutputFormat)labelValue;
            }
        }

        /////////////////////////////////////////////////////////////////////////////////////////
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent { get; set; }
            /// <summary>
            /// Reads and writes go straight to the parent's field. The change notification is
            /// raised on every set, even when the value is unchanged.
            /// </summary>
            public EDDSCompressionType Value { get { return Parent.OutputDDSCompressionType; } set { bool notify = (Parent.OutputDDSCompressionType != value); Parent.OutputDDSCompressionType = value; OnPropertyChanged("Value"); } }
            public EDDSCompressionType DefaultValue { get; set; }
            /// <summary>
            /// Once the parent has a format row, this row shows only when the format is DDS; PNG,
            /// for example, hides it. Without that row it falls back to the stored visible field.
            /// The setter stores nothing and only raises the notification.
            /// </summary>
            public override bool Visible { get { if (Parent.OutputImageFileFormatUI != null) { return Parent.OutputImageFileFormat == EImageOutputFormat.DDS; } else { return visible; } } set { OnPropertyChanged("Visible"); } }
            public Array EnumValues { get { return Enum.GetValues(typeof(EDDSCompressionType)); } }
            public PelretorOutputDDSCompressionTypeEx() : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = EDDSCompressionType.NoCompression;
                Visible = true;
            }
        }
    }
}
