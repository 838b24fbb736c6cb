/*
 * Holds two setting entries nested in the geometry data caster settings, and each one is tied to
 * its owning settings object through Parent. The DDS compression entry keeps its own Value and
 * reads its Visible flag from optional JSON. It writes only that flag back, places itself in an
 * IMGUI tree view right after the image file format entry, and draws an enum popup when shown. The
 * field type entry stores nothing itself: its Value reads and writes the parent's
 * GeometryDataFieldType and raises a change notice on each write.
 */
namespace RenneDex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Pelretor;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using UnityEditor;

    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {

        public partial class PelretorOutputDDSCompressionTypeEx : PelretorSettingsProperty
        {

            /// <summary>
            /// jsonData may be null or may lack a Visible key, and either way the entry starts
            /// visible. Value is not set here, so it holds the enum's default until Reset or ShowUI
            /// assigns it.
            /// </summary>
            public PelretorOutputDDSCompressionTypeEx(dynamic jsonData) : base("OutputDDSCompressionType")
            {
                Type = "enum";
                HelpText = "DDS compression if output format is DDS.";
                TypeOverride = "";
                DefaultValue = EDDSCompressionType.NoCompression;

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

            public PelretorOutputDDSCompressionTypeEx DeepCopy()
            {
                // This is a shallow copy, so the clone shares Parent and TreeView with the
                // original.
                return (PelretorOutputDDSCompressionTypeEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Only Visible is written and Value is not, so passing this JSON back to the
                // constructor restores visibility only.
                dynamic json = new JObject();
                json.Visible = Visible;

                return json;
            }

            #region UI

            #region UI members

            public TreeView TreeView { get; set; }

            #endregion

            #region UI methods

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // An invisible entry is taken out of the tree unless the caller asks for invisible
                // items as well.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild gives an item with no children list a new list holding this entry,
                    // so the Contains check below then finds it and skips the insert.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Make sure this class is after OutputImageFileFormat in the children list.
                        int targetIndex = treeViewParentItem.children.IndexOf(Parent.OutputImageFileFormatUI);

                        if (treeViewParentItem.children.Count < targetIndex || targetIndex == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(targetIndex + 1, this);
                        }


                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string nonCamelCaseName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's OutputDDSCompressionType rather than from
                // Value, and the chosen value is stored in Value on every draw.
                Enum selected = Parent.OutputDDSCompressionType;

                selected = EditorGUI.EnumPopup(rect, new GUIContent(nonCamelCaseName, HelpText), selected);

                Value = (EDDSCompressionType)selected;
            }

            #endregion

            #endregion

        }

        public partial class PelretorGeometryDataFieldTypeEx : PelretorSettingsProperty
        {
            public PelretorGeometryDataCasterSettings Parent { get; set; }

            /// <summary>
            /// Parent must be set before this is read or written, since the value is kept only on
            /// the parent.
            /// </summary>
            public EGeometryDataFieldType Value
            {
                get
                {
                    return Parent.GeometryDataFieldType;
                }
                set
                {
                    bool changedValue = Parent.GeometryDataFieldType != value;
                    Parent.GeometryDataFieldType = value;

                    // The notice is raised on every set, whether or not the value changed.
                    OnPropertyChanged("Value");
                }
            }

            public EGeometryDataFieldType DefaultValue { get; set; }

            public System.Array EnumValues
            {
                get
                {
                    // Enum.GetValues builds a new array on each read.
                    return System.Enum.GetValues(typeof(EGeometryDataFieldType));
                }
            }

            public PelretorGeometryDataFieldTypeEx() : base("GeometryDataFieldType")
            {
                Type = "enum";
                HelpText = "The GeometryDataFieldType setting, which specifies what field type to cast in the GeometryDataCaster.";
                TypeOverride = "";
                DefaultValue = EGeometryDataFieldType.Coords;
                Visible = true;
            }

        }
    }
}
