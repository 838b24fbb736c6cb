/*
 * Defines two settings entries nested in the pipeline settings. The unique-material-names entry
 * reads its visibility from JSON and writes it back. It attaches itself to or detaches itself from
 * a tree parent, and draws a toggle that starts from the parent's field and stores the result in
 * Value. The reference-export-mode entry passes its Value straight through to the parent's field
 * and raises a change notice on each write.
 */
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;

using Pelretor;
using Newtonsoft.Json.Linq;
using System;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {
        public partial class PelretorOutputUniqueMaterialNamesEx : PelretorSettingsProperty
        {
            public PelretorOutputUniqueMaterialNamesEx(object jsonData) : 
                base("OutputUniqueMaterialNames")
            {
                Type = "bool";
                HelpText = "Generate unique material names if set to true, by replacing the default scheme of appending a sequential material index to the name with appending a GUID. This will make the material names unique each time the pipeline is run, even on the same input scene.";
                TypeOverride = "";
                DefaultValue = false;

                var defaultValue = jsonData as dynamic;
                // Uses dynamic dispatch on the JSON object. If jsonData is null or has no
                // "Visible" key, the entry stays visible. For example, {"Visible": false} hides
                // it.
                if (defaultValue != null && defaultValue.GetValue("Visible") != null) Visible = Convert.ToBoolean(defaultValue.Visible); else Visible = true;
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorOutputUniqueMaterialNamesEx DeepCopy()
            {
                // MemberwiseClone is shallow, so the copy shares reference members such as
                // TreeView with the source.
                return (PelretorOutputUniqueMaterialNamesEx)(MemberwiseClone());
            }

            public JObject SaveJson()
            {                
                var jsonValue = new JObject();
                // Only visibility is saved; the setting's value is not written here.
                jsonValue["Visible"] = Visible;

                return jsonValue;
            }

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                // A hidden entry is removed from its parent only when hidden items are not wanted;
                // otherwise it is ensured to be a child.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)) treeViewParentItem.children.Remove(this);
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                    // After the null-case AddChild above, this check finds the entry already
                    // present, so it is added only once.
                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Turns "OutputUniqueMaterialNames" into "Output Unique Material Names" for the
                // label.
                var labelName = ObjectNames.NicifyVariableName(Name);

                var val = Parent.OutputUniqueMaterialNames;
                val = EditorGUI.Toggle(rect, new GUIContent(labelName, HelpText), val);
                // Assigned on every draw, even when the toggle was not changed.
                Value = val;
            }
        }

        public partial class PelretorReferenceExportModeEx : PelretorSettingsProperty
        {
            public PelretorPipelineSettings Parent { get; set; }
            /// <summary>
            /// Parent must be set before Value is read or written.
            /// </summary>
            public EReferenceExportMode Value
            {
                get { return Parent.ReferenceExportMode; }
                set
                {
                    Parent.ReferenceExportMode = value; 
                    OnPropertyChanged("Value"); 
                }
            }
            public EReferenceExportMode DefaultValue { get; set; }
            /// <summary>
            /// Built anew on each access, in the enum's declaration order.
            /// </summary>
            public Array EnumValues { get { return Enum.GetValues(typeof(EReferenceExportMode)); } }

            public PelretorReferenceExportModeEx() : 
                base("ReferenceExportMode")
            {
                Type = "enum";
                HelpText = "Export mode for referenced external files in the scene, such as references to textures. File formats which do not support external references will ignore the setting and always embed the data.";
                TypeOverride = "";
                DefaultValue = EReferenceExportMode.Copy;
                Visible = true;
            }
        }
    }
}
