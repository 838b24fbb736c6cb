/*
 * Defines two remeshing setting entries, a hard-edge angle drawn as a slider and a
 * transfer-normals flag, both reading their current value from the owning remeshing settings
 * object. Each entry can reset to its default, make a shallow copy and write its visibility to a
 * JSON object; the angle entry also writes its slider range and tick frequency. The flag entry can
 * be rebuilt from such JSON. The angle entry adds itself to a tree view parent item when visible
 * or when invisible rows are requested, removes itself otherwise, and draws its slider when its
 * row is shown.
 */
#pragma warning disable CA1822

using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using UnityEditor;
using UnityEditor.IMGUI.Controls;

using UnityEngine;

using Hashtable = System.Collections.Hashtable;

namespace RenneDex
{
    public partial class PelretorRemeshingSettings : PelretorSettings
    {
        public partial class PelretorHardEdgeAngleEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorRemeshingSettings.PelretorHardEdgeAngleEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares the same Parent and TreeView
                // references as the original.
                return (PelretorRemeshingSettings.PelretorHardEdgeAngleEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Assigning members on the dynamic JObject creates JSON properties; the current
                // angle itself is not saved, only display settings.
                dynamic a = new JObject();
                a.Visible = Visible;
                a.MinValue = MinValue;
                a.MaxValue = MaxValue;
                a.TicksFrequencyValue = TicksFrequencyValue;
                return a;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (createInvisibleTreeViewItems || Visible)
                {
                    // Adding first when there is no child list lets the following Contains check
                    // run on a list, which then already holds this item, so it is not added twice.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
                else
                {
                    // Removal is skipped when the parent has no child list or does not hold this
                    // item.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's stored angle and keeps the result between
                // MinValue and MaxValue, for example 0 to 180 gives any value in that span.
                float hardEdgeAngle = Parent.HardEdgeAngle;
                hardEdgeAngle = EditorGUI.Slider(rect, new GUIContent(name, HelpText), hardEdgeAngle, MinValue, MaxValue);
                Value = hardEdgeAngle;
            }
        }

        public partial class PelretorTransferNormalsEx : PelretorSettingsProperty
        {
            public PelretorRemeshingSettings Parent
            {
                get;
                set;
            }

            public bool Value
            {
                get
                {
                    return Parent.TransferNormals;
                }

                set
                {
                    bool hasChanged = !(Parent.TransferNormals == value);
                    Parent.TransferNormals = value;
                    // The change notification is raised on every set, including when the new value
                    // equals the old one.
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue
            {
                get;
                set;
            }

            public PelretorTransferNormalsEx()
                : base(nameof(TransferNormals))
            {
                Type = "bool";
                HelpText = "If set, the vertex normals channel will be sampled from the original mesh.";
                TypeOverride = "";
                DefaultValue = false;
                Visible = true;
            }

            public PelretorTransferNormalsEx(dynamic jsonData)
                : base(nameof(TransferNormals))
            {
                Type = "bool";
                HelpText = "If set, the vertex normals channel will be sampled from the original mesh.";
                TypeOverride = "";
                DefaultValue = false;
                // A null jsonData or a missing Visible key leaves the entry visible.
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
                // Going through Value stores false on the parent and raises the change
                // notification.
                Value = DefaultValue;
            }

            public PelretorRemeshingSettings.PelretorTransferNormalsEx DeepCopy()
            {
                return (PelretorRemeshingSettings.PelretorTransferNormalsEx)base.MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic a = new JObject();
                a.Visible = Visible;
                return a;
            }

            public TreeView TreeView
            {
                get;
                set;
            }
        }
    }
}
