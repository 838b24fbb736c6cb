/*
 * Setting rows of PelretorMappingImageSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorUseAutomaticTextureSizeEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Group whose UseAutomaticTextureSize this row shows. It must be set before Value is
            /// used, since Value keeps no copy of its own.
            /// </summary>
            public PelretorMappingImageSettings Parent { get; set; }

            public bool Value
            {
                get { return Parent.UseAutomaticTextureSize; }
                set
                {
                    Parent.UseAutomaticTextureSize = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            /// <summary>
            /// Passes the setting name to the base, and ShowUI turns that name into the label "Use
            /// Automatic Texture Size". The row starts unchecked by default and visible.
            /// </summary>
            public PelretorUseAutomaticTextureSizeEx() : base("UseAutomaticTextureSize")
            {
                Type = "bool";
                HelpText = "If set, the texture size is computed from the size of the geometry.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// Starts from the defaults above and changes visibility only when the saved data has a
            /// Visible entry.
            /// </summary>
            public PelretorUseAutomaticTextureSizeEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// With DefaultValue left at false, this clears the group's UseAutomaticTextureSize
            /// through Value.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public PelretorUseAutomaticTextureSizeEx DeepCopy() { return (PelretorUseAutomaticTextureSizeEx)MemberwiseClone(); }
            /// <summary>
            /// Saves only visibility.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden rows stay in the tree when createInvisibleTreeViewItems is true.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The toggle result is written back on every draw, so both change events fire each
                // time.
                Value = EditorGUI.Toggle(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.UseAutomaticTextureSize);
            }
        }
    }
}
