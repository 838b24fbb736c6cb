/*
 * Describes two colour-caster settings as rows in a Unity editor tree view: the output image
 * format and the DDS compression type. Each property stores its real value on the parent settings
 * object. Only its visibility flag is loaded from and saved to JSON. CreateUI attaches the
 * property to a parent tree item or detaches it. The compression row shows only while the parent's
 * format is DDS, once the parent's format UI exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Pelretor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputImageFileFormatEx : PelretorSettingsProperty
        {
            public PelretorOutputImageFileFormatEx(dynamic jsonData) : base("OutputImageFileFormat")
            {
				Type = "enum";
				HelpText = "File format for output texture.";
				TypeOverride = "";
				DefaultValue = Pelretor.EImageOutputFormat.PNG;

				// A null jsonData or a missing Visible key leaves the row visible, so only an
				// explicit value can hide it.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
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

            public PelretorColorCasterSettings.PelretorOutputImageFileFormatEx DeepCopy()
            {
                // MemberwiseClone copies fields one level deep, so reference fields such as
                // TreeView are shared with the original.
                return (PelretorColorCasterSettings.PelretorOutputImageFileFormatEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only the visibility flag is written, in the same shape the constructor reads
                // back.
                dynamic item = new JObject();
                item.Visible = Visible;

                return item;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // When hidden rows are not wanted and this property is hidden, it removes itself
                // from the parent so it is no longer drawn.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
					if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null, so the Contains check
                    // below then finds this item and skips a second add.
                    if(treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(UnityEngine.Rect rect)
            {
				string str = ObjectNames.NicifyVariableName(Name);
				// The popup starts from the parent's current format, and the chosen value is
				// written back through Value.
				Enum en = Parent.OutputImageFileFormat;
				en = EditorGUI.EnumPopup(rect, new GUIContent(str, HelpText), en);
				Value = (Pelretor.EImageOutputFormat)en;
            }
        }

        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorColorCasterSettings Parent { get; set; }
            public Pelretor.EDDSCompressionType Value
            {
                get
                {
                    return Parent.OutputDDSCompressionType;
                }

                set
                {
                    // The value is stored on the parent before listeners are notified.
                    this.Parent.OutputDDSCompressionType = value; OnPropertyChanged("Value");
                }
            }
            public Pelretor.EDDSCompressionType DefaultValue { get; set; }

            public override bool Visible
            {
                get
                {
                    // Before the format row exists, the stored flag decides; after that, choosing
                    // PNG hides this row and choosing DDS shows it.
                    if (Parent.OutputImageFileFormatUI != null)
                    {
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
                get
                {
                    // Every compression member becomes a choice.
                    return System.Enum.GetValues(typeof(Pelretor.EDDSCompressionType));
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
        }
    }
}
