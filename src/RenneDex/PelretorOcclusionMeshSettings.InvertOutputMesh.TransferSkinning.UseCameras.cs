/*
 * Exposes three boolean options of an occlusion mesh settings object as editor properties that
 * read and write the owning object's fields through Parent. Each property can put itself into a
 * settings tree view or take itself out, draw itself as a toggle, and save its visibility.
 * SaveJson stores only visibility, and the JSON constructor reads it back, so toggle values are
 * not part of this JSON. Parent must be assigned before Value, Reset or ShowUI is used, because
 * each of them dereferences it.
 */
using UnityEngine;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
        public partial class PelretorInvertOutputMeshEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Only the visibility flag is written, so a visible property yields {"Visible": true}
            /// whatever its toggle state.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = Visible;
                return (JObject)json;
            }

            public TreeView TreeView { get; set; }

            /// <summary>
            /// The property itself is the tree item. When invisible items are not wanted and this
            /// one is hidden, it is taken out of the parent's children and nothing is added.
            /// Otherwise it is attached, and the Contains check means repeated calls add it only
            /// once.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (createInvisibleTreeViewItems == false)
                {
                    if (Visible == false)
                    {
                        if (treeViewParentItem.children != null)
                        {
                            if (treeViewParentItem.children.Contains(this))
                            {
                                treeViewParentItem.children.Remove(this);
                            }
                        }
                        return;
                    }
                }
                // AddChild creates the children list when it is null, so the following Contains
                // check finds the item and does not add it again.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Turns the property name into a readable label, e.g. "TransferSkinning" becomes
                // "Transfer Skinning".
                var label = ObjectNames.NicifyVariableName(Name);
                var value = Parent.InvertOutputMesh;
                // The help text becomes the tooltip, and the returned value is the state after any
                // click this frame.
                value = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), value);
                Value = value;
            }
        }

        public class PelretorTransferSkinningEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Null until the owning settings object assigns itself. Every Value access goes
            /// through it.
            /// </summary>
            public PelretorOcclusionMeshSettings Parent { get; set; } = null;

            /// <summary>
            /// Holds no state of its own and proxies Parent.TransferSkinning directly.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.TransferSkinning;
                }
                set
                {
                    var changed = Parent.TransferSkinning != value;
                    Parent.TransferSkinning = value;
                    // Raised on every assignment, including when the new value equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorTransferSkinningEx() : base("TransferSkinning")
            {
                Type = "bool";
                HelpText = "Sets whether to transfer the bone weights and bone ids to the new geometry.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            /// <summary>
            /// The help text and default are the same as in the parameterless constructor.
            /// Visibility comes from the JSON and falls back to true when the data is null or has
            /// no Visible key.
            /// </summary>
            public PelretorTransferSkinningEx(dynamic jsonData) : base("TransferSkinning")
            {
                Type = "bool";
                HelpText = "Sets whether to transfer the bone weights and bone ids to the new geometry.";
                TypeOverride = "";
                DefaultValue = false;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }

            public override void Reset()
            {
                // Goes through the Value setter, so Parent is updated and a change notification is
                // raised.
                Value = DefaultValue;
            }

            public PelretorTransferSkinningEx DeepCopy()
            {
                // The copy is shallow, so it shares the same Parent and changes to its Value
                // affect the original's settings.
                return (PelretorTransferSkinningEx)this.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic json = new JObject();
                json.Visible = Visible;
                return (JObject)json;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (createInvisibleTreeViewItems == false)
                {
                    if (Visible == false)
                    {
                        if (treeViewParentItem.children != null)
                        {
                            if (treeViewParentItem.children.Contains(this))
                            {
                                treeViewParentItem.children.Remove(this);
                            }
                        }
                        return;
                    }
                }
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                var label = ObjectNames.NicifyVariableName(Name);
                var value = Parent.TransferSkinning;
                value = EditorGUI.Toggle(rect, new GUIContent(label, HelpText), value);
                // Runs on every draw, so with the setter above a notification fires each time the
                // row is drawn, even without a click.
                Value = value;
            }
        }

        public partial class PelretorUseCamerasEx : PelretorSettingsProperty
        {
            public PelretorOcclusionMeshSettings Parent { get; set; } = null;
            /// <summary>
            /// Like TransferSkinning, it proxies the parent field, here UseCameras, and notifies on
            /// every set.
            /// </summary>
            public bool Value
            {
                get
                {
                    return Parent.UseCameras;
                }
                set
                {
                    var changed = Parent.UseCameras != value;
                    Parent.UseCameras = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            public PelretorUseCamerasEx() : base("UseCameras")
            {
                Type = "bool";
                HelpText = "If set, cameras from the input scene will be used to define what angles the occlusion mesh can be visible from, and optimize the output mesh accordingly. Otherwise, the occlusion mesh will be assumed to be viewable from all directions.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }
        }

    }
}
