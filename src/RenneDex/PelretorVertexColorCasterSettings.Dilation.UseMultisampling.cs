/*
 * Editor property wrappers for two vertex colour caster settings, dilation and multisampling,
 * which read their current value from the owning settings object through Parent instead of holding
 * it themselves. Reset pushes DefaultValue back through Value. DeepCopy is a shallow
 * MemberwiseClone, so a copy keeps the same Parent and still edits that object's setting. SaveJson
 * stores only display metadata, not the setting value. The dilation wrapper also inserts itself
 * into a tree view and draws itself as an integer slider.
 */
namespace RenneDex
{
    using System;
    using UnityEditor;
    using UnityEditor.IMGUI.Controls;
    using UnityEngine;
    using System.Collections.Generic;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;

    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorDilationEx : PelretorSettingsProperty
        {
            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorVertexColorCasterSettings.PelretorDilationEx DeepCopy()
            {
                return (PelretorVertexColorCasterSettings.PelretorDilationEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                // Declared dynamic so each assignment below becomes a JSON key of the same name.
                dynamic jsonProperty = new JObject();

                jsonProperty.Visible = Visible;

                jsonProperty.MinValue = MinValue;

                jsonProperty.MaxValue = MaxValue;

                jsonProperty.TicksFrequencyValue = TicksFrequencyValue;

                return jsonProperty;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }

            public void CreateUI(UnityEditor.IMGUI.Controls.TreeView treeView, UnityEditor.IMGUI.Controls.TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // Hidden items are skipped unless the caller asks for invisible ones, and any
                // earlier insertion is removed so a rebuilt tree drops them.
                if ((!createInvisibleTreeViewItems) && (!Visible))
                {
                    if ((treeViewParentItem.children != null) && (treeViewParentItem.children.Contains(this)))
                    {
                        treeViewParentItem.children.Remove(this);
                    }

                    return;
                }

                if (treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                // This check stops repeated CreateUI calls from adding the same item to the parent
                // twice.
                if (!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                string controlName = ObjectNames.NicifyVariableName(Name);
                // The slider starts from the parent's live field, so edits made elsewhere show up
                // here.
                int value = Parent.Dilation;
                // IntSlider clamps the result to MinValue..MaxValue; with a range of 0 to 10,
                // dragging past the right end yields 10.
                value = EditorGUI.IntSlider(rect, new GUIContent(controlName, HelpText), value, MinValue, MaxValue);
                Value = value;
            }
        }

        public partial class PelretorUseMultisamplingEx : PelretorSettingsProperty
        {
            public PelretorVertexColorCasterSettings Parent { set; get; }

            /// <summary>
            /// The getter and setter both go through Parent, so Parent must be assigned before
            /// Value is used.
            /// </summary>
            public bool Value
            {
                set
                {
                    bool valueChanged = (Parent.UseMultisampling != value);
                    Parent.UseMultisampling = value;
                    // The notification is raised on every assignment, including one that leaves
                    // the value unchanged.
                    OnPropertyChanged("Value");
                }

                get
                {
                    return Parent.UseMultisampling;
                }
            }

            public bool DefaultValue { get; set; }

            public PelretorUseMultisamplingEx(): base ("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";

                DefaultValue = true;

                Visible = true;
            }

            public PelretorUseMultisamplingEx(dynamic jsonData): base ("UseMultisampling")
            {
                Type = "bool";
                HelpText = "Enable or disable multisampling.";
                TypeOverride = "";

                DefaultValue = true;

                // If jsonData is null or has no Visible key, the property falls back to visible.
                if ((jsonData != null) && (jsonData.GetValue("Visible") != null))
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

            public PelretorVertexColorCasterSettings.PelretorUseMultisamplingEx DeepCopy()
            {
                return (PelretorVertexColorCasterSettings.PelretorUseMultisamplingEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jsonProperty = new JObject();

                // Only visibility is saved; the boolean itself lives on the parent settings
                // object.
                jsonProperty.Visible = Visible;

                return jsonProperty;
            }

            public UnityEditor.IMGUI.Controls.TreeView TreeView { get; set; }
        }
    }
}
