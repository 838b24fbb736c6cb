/*
 * A true/false repair setting that limits welding to vertices sharing one material. The
 * constructor reads an optional visibility flag from JSON, and SaveJson writes only that flag
 * back, so the chosen value is not saved. CreateUI places the entry in the settings tree directly
 * after the parent's welding entry, or removes it when it is hidden and hidden items are not
 * wanted. ShowUI draws a toggle from the parent's WeldOnlyWithinMaterial flag and assigns the
 * result to Value on each draw.
 */
using System;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using static RenneDex.PelretorRepairSettings;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorWeldOnlyWithinMaterialEx : PelretorSettingsProperty
        {
            public PelretorWeldOnlyWithinMaterialEx(dynamic jsonData) : base("WeldOnlyWithinMaterial")
            {
                Type = "bool";
                HelpText = "If set, only vertices that are within the same material are welded. Vertices on material borders are locked.";
                TypeOverride = "";

                DefaultValue = false;
                // Visibility is read from JSON only when data exists and has a Visible key; null
                // data or a missing key leaves the entry visible.
                Visible = jsonData != null && jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true;
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorWeldOnlyWithinMaterialEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares references such as Parent and
                // TreeView with the original.
                return (PelretorWeldOnlyWithinMaterialEx)this.MemberwiseClone();
            }

            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jsonData = new Newtonsoft.Json.Linq.JObject();
                jsonData.Visible = Visible;
                return jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // remove from tree view
                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    // if the parent's children contain us, remove ourselves
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                // add to tree view
                else
                {
                    // if parent node has no children, we create them.
                    if (treeViewParentItem.children == null)
                    {
                        // AddChild creates the children list and adds this entry, so the Contains
                        // check below finds it and skips a second insert.
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        // Insert just after the welding entry so this option sits below it; for
                        // example, welding at index 2 places this entry at 3. If the welding entry
                        // is absent, IndexOf gives -1 and the entry is appended.
                        int index = treeViewParentItem.children.IndexOf(Parent.UseWeldingUI);
                        if (treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index + 1, this);
                        }
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);
                bool display = Parent.WeldOnlyWithinMaterial;
                display = EditorGUI.Toggle(rect, new GUIContent(name, HelpText), display);
                Value = display;
            }
        }
    }
}
