/*
 * Defines two settings rows for the ambient occlusion caster: the output image file format and the
 * DDS compression type. The format row reads its visibility from JSON, writes only that flag back
 * out, adds itself to or removes itself from a tree-view parent, and draws an enum popup seeded
 * from the parent settings' current format. The compression row keeps its value in the parent
 * settings object. It derives its visibility from the parent's chosen format, so picking DDS in
 * the format popup is what makes it appear.
 */
using System;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using Pelretor;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        #region Serialization of the class object to json string

        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Checks if the value is set otherwise assigns the default values.
            /// Constructor.
            /// </summary>
            /// <param name="jsonData"> Contents in the json file.</param>
            public PelretorOutputImageFileFormatEx(dynamic jsonData) : base("OutputImageFileFormat")
            {
                Type = "enum";
                HelpText = "File format for output texture.";
                TypeOverride = "";
                DefaultValue = EImageOutputFormat.PNG;

                // If the JSON object is missing or has no "Visible" key, the row defaults to
                // visible. For example, {"Visible": false} hides it, while {} shows it.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }

            }

            /// <summary>
            /// Resets the values to default.
            /// </summary>
            public override void Reset()
            {
                // Restores PNG, the default set in the constructor.
                Value = DefaultValue;
            }

            /// <summary>
            /// Performs a deep copy of the object.
            /// </summary>
            /// <returns> A deep copied object.</returns>
            public PelretorOutputImageFileFormatEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so the copy shares its TreeView
                // and any other reference-typed members with the source.
                return (PelretorOutputImageFileFormatEx)MemberwiseClone();
            }

            /// <summary>
            /// Stores the proeperty to a Json object.
            /// </summary>
            /// <returns> a Json object with the property values.</returns>
            public JObject SaveJson()
            {
                // Only the visibility flag is written here, not the selected format.
                dynamic jsonObject = new JObject();

                jsonObject.Visible = Visible;

                return jsonObject;
            }
            #endregion
            #region PelretorSettingsProperty abstract methods

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Hidden rows are skipped unless the caller asks for invisible items too. A row
                // that was added earlier is detached here rather than during drawing.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // Remove the treelist if it is already added to the list view.
                    // In here we avoid removing elements while dawing the ui.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // Add the item to the tree view parent item.
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);

                    // When children was null, the AddChild above has already inserted this row, so
                    // this check stops a second insertion. It also keeps repeated CreateUI calls
                    // from duplicating the row.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }

            }

            public override void ShowUI(Rect rect)
            {
                // Label
                var nicifiedLabelText = ObjectNames.NicifyVariableName(Name);

                // Enum field
                Enum enumValue = Parent.OutputImageFileFormat;
                // The popup starts from the parent's stored format, and the selection it returns
                // is cast back to EImageOutputFormat.
                enumValue = EditorGUI.EnumPopup(rect, new GUIContent(nicifiedLabelText, HelpText), enumValue);

                // Convert back to original type
                Value = (EImageOutputFormat)enumValue;

            }
        }
        #endregion

        #region Serialization of the class object to json string

        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

            /// <summary>
            /// No copy is held here: reads and writes go straight to the parent's field, and every
            /// write raises a "Value" change notification.
            /// </summary>
            public EDDSCompressionType Value
            {
                get
                {
                    return Parent.OutputDDSCompressionType;
                }
                set
                {
                    Parent.OutputDDSCompressionType = value;
                    OnPropertyChanged("Value");
                }
            }

            public EDDSCompressionType DefaultValue { get; set; }

            public override bool Visible
            {
                get
                {
                    // When the parent has a format row, visibility follows the format: DDS shows
                    // this row, and PNG hides it. Without that row, it falls back to the stored
                    // visible field.
                    if (Parent.OutputImageFileFormatUI != null)
                    {
                        return (Parent.OutputImageFileFormat == EImageOutputFormat.DDS);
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

            /// <summary>
            /// A fresh array is built on each access.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(EDDSCompressionType)); } }

            /// <summary>
            /// Default constructor.
            /// </summary>
            public PelretorOutputDDSCompressionTypeEx() : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = EDDSCompressionType.NoCompression;

                // Setting Visible here does not touch Parent, so it works before Parent is
                // assigned.
                Visible = true;
            }
        }
        #endregion
    }
}
