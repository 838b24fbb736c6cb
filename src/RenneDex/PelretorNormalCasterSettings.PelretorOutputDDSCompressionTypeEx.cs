/*
 * Defines two nested setting properties for the normal caster settings, each shown as a row in an
 * IMGUI tree view. The DDS compression property reads its current choice from the parent settings
 * through an enum popup, writes the result back through Value, and places its tree row right after
 * the output image format row. The flip-back-facing-normals property forwards its Value straight
 * to the parent's field, syncs the back-facing mode row's visibility, and reloads the tree on a
 * real change. JSON saving and loading cover only the Visible flag.
 */
using System;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Newtonsoft.Json.Linq;
using Pelretor;

namespace RenneDex
{
    public partial class PelretorNormalCasterSettings : PelretorSettings
    {
        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {
            public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";


                DefaultValue = EDDSCompressionType.NoCompression;

                {
                    // When jsonData is null or has no Visible key, the property defaults to
                    // visible.
                    if (jsonData != null && jsonData.GetValue("Visible") != null)
                    {
                        Visible = Convert.ToBoolean(jsonData.Visible);
                    }
                    else
                    {
                        Visible = true;
                    }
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
                return (PelretorOutputDDSCompressionTypeEx)MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // Only visibility is saved; the chosen compression value is not written.
                dynamic json = new JObject();
                json.Visible = Visible;
                return json;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden rows are detached from the parent item unless invisible rows were
                // requested.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // AddChild creates the children list, so the Contains check below then finds this
                // item and skips insertion.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // The row goes right after the output format row, so an index of 2 puts it at
                    // 3; if that row is absent, IndexOf gives -1 and the row is appended.
                    var index = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);
                    if (treeViewParentItem.children.Count < index || index == -1)
                    {
                        treeViewParentItem.AddChild(this);
                        return;
                    }
                    treeViewParentItem.children.Insert(index + 1, this);
                }
            }
            public override void ShowUI(Rect rect)
            {
                var displayName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's stored value and its result is written back
                // on every UI pass.
                Enum value = Parent.OutputDDSCompressionType;

                value = EditorGUI.EnumPopup(rect, new GUIContent(displayName, HelpText), value);

                Value = (EDDSCompressionType)value;
            }
        }
        public partial class PelretorFlipBackfacingNormalsEx : PelretorSettingsProperty
        {
            public PelretorNormalCasterSettings Parent { get; set; }

            /// <summary>
            /// The change is measured before assignment, so setting false to true reloads the tree,
            /// while true to true only raises the change event.
            /// </summary>
            public bool Value { get => Parent.FlipBackfacingNormals; set { var changed = Parent.FlipBackfacingNormals != value; Parent.FlipBackfacingNormals = value; Parent.FlipBackfacingModeUI.Visible = Visible; OnPropertyChanged("Value"); if (TreeView != null && changed) TreeView.Reload(); } }

            public bool DefaultValue { get; set; }


            public PelretorFlipBackfacingNormalsEx() : base("FlipBackfacingNormals")
            {
                Type = "bool";
                HelpText =
                  "If set, then normals will be flipped if they are back facing, i.e. pointing into the surface. This may introduce artifacts on geometries that have correctly facing normals, so only use for geometries with known back-facing normals.";
                TypeOverride = "";


                DefaultValue = false;
                Visible = true;
            }
        }
    }
}
