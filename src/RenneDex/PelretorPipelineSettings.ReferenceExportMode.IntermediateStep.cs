/*
 * Defines two settings properties of the pipeline settings: the export mode for referenced
 * external files and the intermediate-step flag. Each constructor fills in type, help text and
 * visibility metadata. The export-mode property reads its visibility from JSON, saves it back,
 * adds itself to or removes itself from a tree view parent, and draws an enum popup. The
 * intermediate-step property keeps no value of its own and reads and writes the parent settings
 * object instead.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelretor;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {

        public partial class PelretorReferenceExportModeEx : PelretorSettingsProperty
        {
            //Constructors
            public PelretorReferenceExportModeEx(dynamic jsonData) : base("ReferenceExportMode")
            {
                Type = "enum";
                HelpText = "Export mode for referenced external files in the scene, such as references to textures. File formats which do not support external references will ignore the setting and always embed the data.";
                TypeOverride = "";
                DefaultValue = EReferenceExportMode.Copy;

                // Visibility defaults to true when no JSON is given or it has no "Visible" key;
                // otherwise the stored value is converted to bool.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }

            public override void Reset()
            {
                Value = DefaultValue;
            }

            public PelretorReferenceExportModeEx DeepCopy()
            {
                // MemberwiseClone makes a shallow copy, so reference members such as TreeView
                // remain shared with the original.
                return (PelretorReferenceExportModeEx)MemberwiseClone();
            }

            public JObject SaveJson()
            {
                dynamic jobject = new JObject();
                // Only visibility is written here; the selected mode is not part of this object.
                jobject.Visible = Visible;

                return jobject;
            }

            //TreeView UI 
            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden property is removed from the parent unless invisible items are
                // requested; a visible one is added.
                if (createInvisibleTreeViewItems == false && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                        treeViewParentItem.children.Remove(this);
                }
                else
                {
                    // This handles a parent with a null child list before the Contains check runs.
                    // After this add, that check finds the item, so it is not added twice.
                    if (treeViewParentItem.children == null)
                        treeViewParentItem.AddChild(this);
                    if (!treeViewParentItem.children.Contains(this))
                        treeViewParentItem.AddChild(this);
                }
            }

            //IMGUI methods
            public override void ShowUI(Rect rect)
            {
                string nicifyVariableName = ObjectNames.NicifyVariableName(Name);
                // The popup starts from the parent's current mode, and the chosen mode is stored
                // through Value.
                Enum value = Parent.ReferenceExportMode;
                value = EditorGUI.EnumPopup(rect, new GUIContent(nicifyVariableName, HelpText), value);
                
                Value = (EReferenceExportMode)value;
            }
        }



        public partial class PelretorIntermediateStepEx : PelretorSettingsProperty
        {
            public PelretorPipelineSettings Parent { get; set; }

            public bool Value 
            {
                // Value reads and writes the parent's IntermediateStep, so every copy that points
                // to the same parent sees the same flag.
                get { return Parent.IntermediateStep; }
                set
                {
                    bool valueChanged = Parent.IntermediateStep != value;
                    Parent.IntermediateStep = value;

                    // A change notification for "Value" is raised on each assignment.
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }

            //Constructors
            public PelretorIntermediateStepEx() : base("IntermediateStep")
            {
                Type = "bool";
                HelpText = "Set flag to control if this pipeline step is an intermediate step where the processed scene is only used as input to the next cascaded pipeline and not for export or further access. This will discard any processed data once all cascaded pipelines are done, and the scene will be ignored during export. Useful if you want to group two pipelines together for one output, for example an aggregation and a reduction pipeline where you only want the output from the combined aggregation + reduction.";
                TypeOverride = "";
                DefaultValue = false;
                // Unlike the export-mode property, visibility here is always true because no JSON
                // is read.
                Visible = true;
            }
        }
    }
}
