/*
 * Two settings rows for a mapping-image settings object: one edits the texture-coordinate set name
 * in a text field, the other picks the texture-coordinate generator from an enum popup. Each row
 * reads its current value from its Parent settings object. In CreateUI, each row attaches itself
 * to a tree-view parent or detaches from it depending on visibility, and it draws itself in
 * ShowUI. The generator row also saves and loads only its visibility as JSON, restores its default
 * on Reset, and reloads the tree when the chosen generator changes, which needs CreateUI to have
 * stored the tree view first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorTexCoordNameEx : PelretorSettingsProperty
        {
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // Hidden rows are skipped unless the caller asks for invisible items too, and a
                // hidden row that is already attached is removed so the tree stops showing it.
                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }

                // After this first AddChild the list exists and already holds this row, so the
                // next check finds it and adds nothing more.
                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // The Contains guard keeps repeated CreateUI calls from adding the row twice.
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(this.Name);
                // The field shows the parent's current name on every draw, so changes made
                // elsewhere appear on the next repaint.
                string value = this.Parent.TexCoordName;
                value = EditorGUI.TextField(rect, new GUIContent(name, this.HelpText), value);
                // Assigned on every draw, even when the text did not change.
                this.Value = value;
            }
        }

        public class PelretorTexCoordGeneratorTypeEx : PelretorSettingsProperty
        {
            public PelretorMappingImageSettings Parent { get; set; }

            public Pelretor.ETexcoordGeneratorType Value
            {
                get
                {
                    return this.Parent.TexCoordGeneratorType;
                }

                set
                {
                    // Computed before the assignment so that only a real change reloads the tree;
                    // redrawing the same value each frame does not trigger a reload.
                    bool isChanged = this.Parent.TexCoordGeneratorType != value;

                    this.Parent.TexCoordGeneratorType = value;
                    // Both sub-setting groups take this row's own visibility, whichever generator
                    // is chosen.
                    if (this.Parent.ChartAggregatorSettings != null)
                        this.Parent.ChartAggregatorSettings.Visible = this.Visible;
                    if (this.Parent.ParameterizerSettings != null)
                        this.Parent.ParameterizerSettings.Visible = this.Visible;

                    this.OnPropertyChanged(nameof(this.Value));

                    // TreeView stays null until CreateUI runs, so earlier Reset or setter calls
                    // update the value without reloading.
                    if (this.TreeView != null && isChanged == true)
                    {
                        this.TreeView.Reload();
                    }
                }
            }

            public Pelretor.ETexcoordGeneratorType DefaultValue { get; set; }

            public System.Array EnumValues
            {
                get
                {
                    return System.Enum.GetValues(typeof(Pelretor.ETexcoordGeneratorType));
                }
            }

            public PelretorTexCoordGeneratorTypeEx() : base("TexCoordGeneratorType")
            {
                this.Type = "enum";
                this.HelpText = "Determines which method to use when generating the texture coordinates. Parameterizer generate from scratch based on the geometry. ChartAggregator generate based on the original texture coordinates.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.ETexcoordGeneratorType.Parameterizer;
                this.Visible = true;
            }

            /// <summary>
            /// Only visibility comes from the JSON; the generator value is not read. A null
            /// jsonData or a missing "Visible" entry leaves the row visible.
            /// </summary>
            public PelretorTexCoordGeneratorTypeEx(dynamic jsonData) : base("TexCoordGeneratorType")
            {
                this.Type = "enum";
                this.HelpText = "Determines which method to use when generating the texture coordinates. Parameterizer generate from scratch based on the geometry. ChartAggregator generate based on the original texture coordinates.";
                this.TypeOverride = "";
                this.DefaultValue = Pelretor.ETexcoordGeneratorType.Parameterizer;

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // jsonData is dynamic, so Visible is resolved at runtime against the JObject's
                    // property.
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    this.Visible = true;
                }
                return;
            }

            public override void Reset()
            {
                // Goes through the Value setter, so a reset also updates sub-setting visibility,
                // raises the change notification and reloads the tree when the value actually
                // differs.
                this.Value = this.DefaultValue;
            }

            public PelretorTexCoordGeneratorTypeEx DeepCopy()
            {
                // A shallow copy that shares the same Parent and TreeView, so setting its Value
                // changes the original's parent too.
                return (PelretorTexCoordGeneratorTypeEx)this.MemberwiseClone();
            }
            public JObject SaveJson()
            {
                // The output holds only Visible, matching what the JSON constructor reads back.
                dynamic jsonData = new JObject();
                jsonData.Visible = this.Visible;

                return jsonData;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                if (createInvisibleTreeViewItems == false && this.Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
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
                string name = ObjectNames.NicifyVariableName(this.Name);
                // Cast to System.Enum because EnumPopup works on the base enum type; the result is
                // cast back to the generator type for the setter.
                System.Enum value = this.Parent.TexCoordGeneratorType;
                value = EditorGUI.EnumPopup(rect, new GUIContent(name, this.HelpText), value);
                this.Value = (Pelretor.ETexcoordGeneratorType)value;
            }
        }
    }
}
