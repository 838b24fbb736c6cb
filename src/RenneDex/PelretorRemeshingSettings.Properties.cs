/*
 * Setting rows of PelretorRemeshingSettings that its constructors, copy, save and tree-view code name: each
 * keeps its value on the group, a default for Reset, and its visibility, which is what it saves.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorSurfaceTransferModeEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent { get; set; }

            /// <summary>
            /// Kept on the group's SurfaceTransferMode rather than on the row; the setter writes
            /// there first and then raises the change event.
            /// </summary>
            public Pelretor.ESurfaceTransferMode Value
            {
                get { return Parent.SurfaceTransferMode; }
                set
                {
                    Parent.SurfaceTransferMode = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.ESurfaceTransferMode DefaultValue { get; set; }

            /// <summary>
            /// Sets the row's fixed metadata. DefaultValue Accurate is only stored here; it reaches
            /// the group through Reset, not at construction.
            /// </summary>
            public PelretorSurfaceTransferModeEx() : base("SurfaceTransferMode")
            {
                Type = "enum";
                HelpText = "How the surface data is transferred to the new mesh.";
                TypeOverride = "";
                DefaultValue = Pelretor.ESurfaceTransferMode.Accurate;
                Visible = true;
            }

            /// <summary>
            /// Runs the parameterless constructor first so defaults are in place, then overrides
            /// Visible only when the JSON has that key. Null data or a missing key leaves Visible
            /// true.
            /// </summary>
            public PelretorSurfaceTransferModeEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Goes through Value so the group is updated and listeners are notified, which means
            /// Parent must be set.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            public PelretorSurfaceTransferModeEx DeepCopy() { return (PelretorSurfaceTransferModeEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Stored before the visibility test, so even a hidden row keeps the tree view it
                // was last given.
                TreeView = treeView;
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
                // The label comes from Name through NicifyVariableName, so "SurfaceTransferMode"
                // becomes "Surface Transfer Mode". The result is assigned on every draw, so the
                // change event fires even when the selection did not change.
                Value = (Pelretor.ESurfaceTransferMode)EditorGUI.EnumPopup(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.SurfaceTransferMode);
            }
        }
    }
}
