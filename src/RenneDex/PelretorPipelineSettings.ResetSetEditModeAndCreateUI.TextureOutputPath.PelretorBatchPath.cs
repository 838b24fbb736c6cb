/*
 * Groups the pipeline's option rows under one settings node in an editor tree view and drives them
 * as a set. Reset, SetEditMode and CreateUI pass the same call to each of the ten option objects
 * in turn. The option classes shown keep no value of their own: they read and write it on their
 * Parent settings object. CreateUI first attaches or detaches each option row under this node by
 * its visibility, then attaches or detaches this node by whether any option rows remain. An option
 * can be built from a JSON object and writes back only its Visible flag.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

using UnityEditor;
using UnityEditor.IMGUI.Controls;

using UnityEngine;

namespace RenneDex
{
    public partial class PelretorPipelineSettings : PelretorSettings
    {
        public override void Reset()
        {
            TextureOutputPathUI.Reset();
            PelretorBatchPathUI.Reset();
            OutputMaterialNameUI.Reset();
            OutputUniqueMaterialNamesUI.Reset();
            ReferenceExportModeUI.Reset();
            IntermediateStepUI.Reset();
            CascadedRunModeUI.Reset();
            MergeResultWithImportedFileOnExportUI.Reset();
            FlattenCascadedSceneUI.Reset();
            DeduplicateVerticesOnImportUI.Reset();
        }

        /// <summary>
        /// The flag is stored on this node and also copied to each option, so one call locks or
        /// unlocks every row in the group.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            TextureOutputPathUI.IsEditEnabled = isEditEnabled;
            PelretorBatchPathUI.IsEditEnabled = isEditEnabled;
            OutputMaterialNameUI.IsEditEnabled = isEditEnabled;
            OutputUniqueMaterialNamesUI.IsEditEnabled = isEditEnabled;
            ReferenceExportModeUI.IsEditEnabled = isEditEnabled;
            IntermediateStepUI.IsEditEnabled = isEditEnabled;
            CascadedRunModeUI.IsEditEnabled = isEditEnabled;
            MergeResultWithImportedFileOnExportUI.IsEditEnabled = isEditEnabled;
            FlattenCascadedSceneUI.IsEditEnabled = isEditEnabled;
            DeduplicateVerticesOnImportUI.IsEditEnabled = isEditEnabled;
        }

        /// <summary>
        /// The options go first because the group decision below depends on whether any option row
        /// became a child of this node. Each option receives this node, not treeViewParentItem, as
        /// its parent.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            TextureOutputPathUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            PelretorBatchPathUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OutputMaterialNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            OutputUniqueMaterialNamesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            ReferenceExportModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            IntermediateStepUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            CascadedRunModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            MergeResultWithImportedFileOnExportUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            FlattenCascadedSceneUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            DeduplicateVerticesOnImportUI.CreateUI(treeView, this, createInvisibleTreeViewItems);

            // hasChildren is true only when at least one option row is attached. For example, with
            // createInvisibleTreeViewItems false and every option hidden, each option removes
            // itself, hasChildren is false, and this node is detached even if it is Visible.
            if (this.hasChildren && (createInvisibleTreeViewItems || this.Visible))
            {
                // AddChild creates the children list when it is null, so the Contains check that
                // follows finds the node and does not add it a second time.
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
                // Removal happens only when the node is present, so repeating the call with the
                // same visibility leaves the tree unchanged.
                if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }

        public class PelretorTextureOutputPathEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Neither constructor sets this, so it must be assigned before Value, Reset or ShowUI
            /// is used, since all three dereference it.
            /// </summary>
            public PelretorPipelineSettings Parent { get; set; }

            /// <summary>
            /// The setting is stored on the parent object. OnPropertyChanged is raised on every
            /// assignment, even when the new text equals the old one.
            /// </summary>
            public string Value { get { return Parent.TextureOutputPath; } set { var changed = Parent.TextureOutputPath != value; Parent.TextureOutputPath = value; OnPropertyChanged("Value"); } }

            public string DefaultValue { get; set; }

            public PelretorTextureOutputPathEx() : base("TextureOutputPath")
            {
                this.Type = "string";
                this.HelpText = "The path where the pipeline will save any created textures from material casters. A relative path will be treated as relative to the scene file output path if the pipeline is executed with scene file paths (RunSceneFromFile), or from the current working directory if the pipeline is executed with a scene object (RunScene). The directory must exist, it will not be created.";
                this.TypeOverride = "";
                this.DefaultValue = "";
                this.Visible = true;
            }

            /// <summary>
            /// Only the Visible entry is read from the JSON. A null jsonData or a missing Visible
            /// key leaves the option visible.
            /// </summary>
            public PelretorTextureOutputPathEx(dynamic jsonData) : base("TextureOutputPath")
            {
                this.Type = "string";
                this.HelpText = "The path where the pipeline will save any created textures from material casters. A relative path will be treated as relative to the scene file output path if the pipeline is executed with scene file paths (RunSceneFromFile), or from the current working directory if the pipeline is executed with a scene object (RunScene). The directory must exist, it will not be created.";
                this.TypeOverride = "";
                this.DefaultValue = "";
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    this.Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }

            /// <summary>
            /// Writes the default through the Value setter, so the parent's setting changes and a
            /// change notification is raised.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;
            }

            /// <summary>
            /// MemberwiseClone copies references, so the copy shares Parent and TreeView with the
            /// original, and its Value reads and writes the same parent setting.
            /// </summary>
            public PelretorPipelineSettings.PelretorTextureOutputPathEx DeepCopy()
            {
                return (PelretorPipelineSettings.PelretorTextureOutputPathEx)this.MemberwiseClone();
            }

            /// <summary>
            /// Writes only the Visible flag, which is the one entry the JSON constructor reads; the
            /// path itself is not part of this object.
            /// </summary>
            public Newtonsoft.Json.Linq.JObject SaveJson()
            {
                dynamic jObject = new Newtonsoft.Json.Linq.JObject();
                jObject.Visible = Visible;
                return jObject;
            }

            public TreeView TreeView
            {
                get;
                set;
            }

            /// <summary>
            /// A hidden option is removed from the parent row unless invisible items are requested,
            /// in which case it is attached whatever its Visible flag.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                if (!createInvisibleTreeViewItems && !this.Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            /// <summary>
            /// The label is the nicified Name, so TextureOutputPath shows as Texture Output Path,
            /// and HelpText becomes the tooltip. The field's result is written back through Value
            /// on each ShowUI call, so the change notification fires on every draw.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string label = ObjectNames.NicifyVariableName(this.Name);
                string value = Parent.TextureOutputPath;
                value = EditorGUI.TextField(
                    rect,
                    new GUIContent(label, this.HelpText),
                    value
                );
                Value = value;
            }
        }

        public partial class PelretorPelretorBatchPathEx : PelretorSettingsProperty
        {
            public PelretorPipelineSettings Parent { get; set; }

            /// <summary>
            /// Like the texture path option, this keeps its value in the parent's PelretorBatchPath
            /// and notifies on every assignment.
            /// </summary>
            public string Value { get { return Parent.PelretorBatchPath; } set { var changed = Parent.PelretorBatchPath != value; Parent.PelretorBatchPath = value; OnPropertyChanged("Value"); } }

            public string DefaultValue { get; set; }

            /// <summary>
            /// Starts visible with an empty default. Per the help text, an empty value means the
            /// batch tool is found through the system path.
            /// </summary>
            public PelretorPelretorBatchPathEx() : base("PelretorBatchPath")
            {
                this.Type = "string";
                this.HelpText = "The path for the batch tool used when executing pipelines in a new/distributed process. This should be the path to the directory where the PelretorBatch executable is located. If the tool is in the system path this setting should be an empty string.";
                this.TypeOverride = "";
                this.DefaultValue = "";
                this.Visible = true;
            }
        }
    }
}
