/*
 * Defines two editor settings nested in the pipeline settings. The cascaded run mode setting reads
 * only its visibility from optional JSON and defaults to running in this process. It attaches
 * itself under a tree view parent when visible, or when invisible items are requested, and draws
 * an enum dropdown whose pick is stored in Value. The merge setting keeps no value of its own: its
 * Value reads and writes the parent's flag and raises a change notification on every set.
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
		public partial class PelretorCascadedRunModeEx : PelretorSettingsProperty
		{
			public PelretorCascadedRunModeEx(dynamic jsonData) : base("CascadedRunMode")
			{
				this.Type = "enum";
				this.HelpText = string.Format("Set run mode to use for cascaded child pipelines.");
				this.TypeOverride = "";
				this.DefaultValue = EPipelineRunMode.RunInThisProcess;

				// Visibility is read only when the JSON has a Visible key, so null data or a
				// missing key leaves the setting shown.
				if (jsonData != null && jsonData.GetValue("Visible") != null)
					this.Visible = Convert.ToBoolean(jsonData.Visible);
				else
					this.Visible = true;
			}

#pragma warning disable CS0114
			/// <summary>
			/// Restores the constructor's default, RunInThisProcess.
			/// </summary>
			public override void Reset()
			{
				this.Value = this.DefaultValue;
			}

            public PelretorCascadedRunModeEx DeepCopy()
            {
                return (PelretorCascadedRunModeEx)this.MemberwiseClone();
            }
#pragma warning restore CS0114
            /// <summary>
            /// Only visibility is saved, which matches the constructor, since it reads nothing else
            /// back.
            /// </summary>
            public JObject SaveJson()
			{
				dynamic jsonObject = new JObject();

				jsonObject.Visible = this.Visible;

				return jsonObject;
			}

            public TreeView TreeView { get; set; }

            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                this.TreeView = treeView;

                // An item that is already attached is removed here, so rebuilding the tree after
                // hiding it drops the row.
                if (createInvisibleTreeViewItems == false && Visible == false)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // The first AddChild creates the children list, so the Contains check below
                    // then finds the item and skips adding it a second time.
                    if (treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if (treeViewParentItem.children.Contains(this) == false)
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
            }

            public override void ShowUI(Rect rect)
            {
                string name = ObjectNames.NicifyVariableName(Name);

                // The dropdown starts from the parent's CascadedRunMode rather than this
                // property's Value, and the selection is cast back to the run-mode enum.
                Enum current = Parent.CascadedRunMode;

                current = EditorGUI.EnumPopup(rect, new GUIContent(name, HelpText), current);

                Value = (EPipelineRunMode)current;
            }
        }

		public partial class PelretorMergeResultWithImportedFileOnExportEx : PelretorSettingsProperty
		{
			public PelretorPipelineSettings Parent { get; set; }

			/// <summary>
			/// Parent must be assigned before Value is read or written, because both accessors go
			/// straight through it.
			/// </summary>
			public bool Value
			{
				get
				{
					return this.Parent.MergeResultWithImportedFileOnExport;
				}
				set
				{
					bool changed = (Parent.MergeResultWithImportedFileOnExport == value) == false;
					Parent.MergeResultWithImportedFileOnExport = value;
					this.OnPropertyChanged("Value");
				}
			}

			public bool DefaultValue { get; set; }

			public PelretorMergeResultWithImportedFileOnExportEx() : base("MergeResultWithImportedFileOnExport")
			{
				this.Type = "bool";
				this.HelpText = string.Format("If enabled import file information is passed to the scene exporter for merging the contents of the import file into the resulting exported file.(Only used by FBXExporter).");
				this.TypeOverride = "";
				this.DefaultValue = false;
				this.Visible = true;
			}
		}
	}
}
