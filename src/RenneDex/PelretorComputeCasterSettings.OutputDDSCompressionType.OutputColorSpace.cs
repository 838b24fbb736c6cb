/*
 * Defines two setting rows of the compute caster settings that keep their value on the parent
 * settings object. The DDS compression row takes its visibility from JSON and can save it back. It
 * places itself in a settings tree right after the output image file format row and draws an enum
 * popup whose choice is written back as its value. The color space row reads and writes the
 * parent's color space directly and raises a change notification on each assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        #region UI

        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// A null jsonData or a missing "Visible" key leaves the row visible. Otherwise the
            /// stored value is converted to a boolean.
            /// </summary>
            public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = Pelretor.EDDSCompressionType.NoCompression;
                if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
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

            public PelretorOutputDDSCompressionTypeEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference members such as
                // TreeView with the original.
                return (PelretorOutputDDSCompressionTypeEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only visibility is written; the selected compression value is not part of this
                // JSON.
                dynamic saveData = new JObject();
                saveData.Visible = Visible;
                return saveData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;
                // A hidden row is detached from the tree unless invisible items were requested, so
                // toggling Visible and calling CreateUI again adds or removes it.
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
                        // AddChild creates the children list and adds this row, so the Contains
                        // check below then finds it and skips the insert.
                        treeViewParentItem.AddChild(this);
                    }
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // If the format row sits at index 2, this row goes to index 3. If the
                        // format row is absent, IndexOf returns -1 and the row is appended.
                        int pos = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);
                        if (treeViewParentItem.children.Count < pos || pos == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(pos + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                var displayName = ObjectNames.NicifyVariableName(Name);
                var value = (Enum)Parent.OutputDDSCompressionType;
                // The popup starts from the parent's current value, and the user's choice is
                // stored through Value.
                value = EditorGUI.EnumPopup(rect, new GUIContent(displayName, HelpText), value);
                Value = (Pelretor.EDDSCompressionType)value;
            }
        }

        public partial class PelretorOutputColorSpaceEx : PelretorSettingsProperty
        {
            public PelretorComputeCasterSettings Parent { get; set; }

            /// <summary>
            /// This property has no storage of its own, so Parent must be set before Value is read
            /// or written.
            /// </summary>
            public Pelretor.JALNORO.EImageColorSpace Value
            {
                get => Parent.OutputColorSpace;
                set
                {
                    Parent.OutputColorSpace = value;
                    // Notifies on every assignment, even when the value is unchanged.
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.JALNORO.EImageColorSpace DefaultValue { get; set; }

            public Array EnumValues { get { return Enum.GetValues(typeof(Pelretor.JALNORO.EImageColorSpace)); } }

            /// <summary>
            /// Unlike the DDS row, this constructor reads no JSON, so the row always starts
            /// visible.
            /// </summary>
            public PelretorOutputColorSpaceEx() : base("OutputColorSpace")
            {
                Type = "enum";
                HelpText = "Defines the output pixel color space to use. Please note that all internal processing is done in linear space, including super sampling mixing. Conversion to gamma space is done after mixing, right before conversion to the output pixel format.";
                TypeOverride = "";
                DefaultValue = Pelretor.JALNORO.EImageColorSpace.Linear;
                Visible = true;
            }
        }
        #endregion
    }
}
