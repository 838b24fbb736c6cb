/*
 * The plug-in's main window, opened from its menu item. Enabling it starts the engine through the
 * wrapper's InitializePelretor (the engine decides whether it may run) and the log views. Each draw
 * shows the selected objects, the LOD component dropdown and the material caster menu, the chosen
 * pipeline's settings tree or the log tab with its filter, sort and export, the Process, Save
 * pipeline and Load pipeline buttons, and the latest log line at the bottom.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using RenneDex;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorWindow : BaseMainWindow, IPelretorPipelineDropdownCallback
    {
        private const float LineHeight = 20f;

        private IPelretor sg;
        private PelretorPipeline pipeline;
        private PelretorSettingsTreeView settingsTreeView;
        private PelretorLoggerUI loggerUI;
        private PelretorLoggerSingleLineView loggerSingleLineView;
        private bool showLogTab;

        [MenuItem("Window/Pelretor")]
        public static void ShowWindow()
        {
            GetWindow<PelretorWindow>("Pelretor");
        }

        private void OnEnable()
        {
            if (sg == null)
            {
                sg = global::Pelretor.Pelretor.InitializePelretor();
                if (sg == null) PelretorLogger.Instance.Log(Category.Error, "The Pelretor engine could not be initialized.");
            }

            loggerUI = new PelretorLoggerUI(PelretorLogger.Instance);
            loggerUI.OnUIEnable();
            loggerSingleLineView = new PelretorLoggerSingleLineView(this, PelretorLogger.Instance);
        }

        /// <summary>
        /// The engine allows one interface at a time, so closing the window releases it for the next.
        /// </summary>
        private void OnDestroy()
        {
            sg?.Dispose();
            sg = null;
        }

        private void OnGUI()
        {
            float width = position.width, y = 0;
            Rect Line() { var line = new Rect(0, y, width, LineHeight); y += LineHeight; return line; }

            GUI.Label(Line(), "Selection: " + string.Join(", ", Selection.gameObjects.Select(g => g.name)));

            if (GUI.Button(Line(), "Add LOD Component"))
            {
                new PelretorPipelineDropdown(this).Show(new Rect(0, y, width, LineHeight));
            }
            if (pipeline != null && GUI.Button(Line(), "Add material caster"))
            {
                var menu = new GenericMenu();
                new PelretorMaterialCasterDropdownFactory(this).BuildItems(menu);
                menu.ShowAsContext();
            }

            GUI.enabled = sg != null && pipeline != null && IsGameObjectsSelected();
            if (GUI.Button(Line(), "Process")) Process();
            GUI.enabled = pipeline != null;
            if (GUI.Button(Line(), "Save pipeline")) SavePipeline();
            GUI.enabled = true;
            if (GUI.Button(Line(), "Load pipeline")) LoadPipeline();

            if (GUI.Button(Line(), showLogTab ? "Settings" : "Log")) showLogTab = !showLogTab;
            if (showLogTab)
            {
                loggerUI.FilterMode = (LogFilter)EditorGUI.EnumPopup(Line(), new GUIContent("Filter"), loggerUI.FilterMode);
                loggerUI.SortMode = (LogSortMode)EditorGUI.EnumPopup(Line(), new GUIContent("Sort"), loggerUI.SortMode);
                if (GUI.Button(Line(), "Export log")) loggerUI.ExportLogItemsToFile();
            }
            var tab = new Rect(0, y, width, Math.Max(position.height - y - LineHeight, LineHeight));
            if (showLogTab) loggerUI.OnGUI(tab);
            else settingsTreeView?.OnGUI(tab);

            loggerSingleLineView.OnGUI(new Rect(0, tab.yMax, width, LineHeight));
        }

        /// <summary>
        /// Switches the window to its log tab; the single-line log view calls it.
        /// </summary>
        public void GoToLogTab()
        {
            showLogTab = true;
            Repaint();
        }

        /// <summary>
        /// Writes the pipeline to a temporary pipeline file and runs it on the selected objects;
        /// the run reports its own errors to the log.
        /// </summary>
        private void Process()
        {
            var gameObjects = Selection.gameObjects.ToList();
            string pipelineFile = PelretorUtils.GetTempPipelineFileName();
            File.WriteAllText(pipelineFile, pipeline.SaveJson(false).ToString());

            var processing = new PelretorProcessing(sg);
            if (processing.Run(pipelineFile, gameObjects, EPipelineRunMode.RunInThisProcess, true))
            {
                PelretorLogger.Instance.Log(Category.Information, $"Processed {processing.AssetName} into {processing.PrefabAssetFolder}: {string.Join(", ", processing.LODGameObjects.Select(g => g.name))}.");
            }
            else
            {
                PelretorLogger.Instance.Log(Category.Error, $"Processing {string.Join(", ", gameObjects.Select(g => g.name))} failed.");
            }
        }

        private void SavePipeline()
        {
            string filePath = EditorUtility.SaveFilePanel("Save pipeline", "", pipeline.Name, "json");
            if (string.IsNullOrEmpty(filePath)) return;

            File.WriteAllText(filePath, pipeline.SaveJson(true).ToString());
            PelretorLogger.Instance.Log(Category.Information, "Saved pipeline " + filePath);
        }

        /// <summary>
        /// Reads a pipeline saved by this window, or imports an INI or SPL pipeline file.
        /// </summary>
        private void LoadPipeline()
        {
            string filePath = EditorUtility.OpenFilePanel("Load pipeline", "", "json,ini,spl");
            if (string.IsNullOrEmpty(filePath)) return;

            try
            {
                string extension = Path.GetExtension(filePath).ToLowerInvariant();
                PelretorPipeline loaded = extension == ".ini" ? RenneDex.INI.Importer.Import(filePath)
                    : extension == ".spl" ? RenneDex.SPL.Importer.Import(filePath)
                    : new PelretorPipeline(filePath, JObject.Parse(File.ReadAllText(filePath)));
                if (loaded == null)
                {
                    PelretorLogger.Instance.Log(Category.Warning, "No pipeline found in " + filePath);
                    return;
                }
                SetPipeline(loaded);
                PelretorLogger.Instance.Log(Category.Information, $"Loaded {loaded.PipelineType} pipeline " + filePath);
            }
            catch (Exception e)
            {
                PelretorLogger.Instance.Log(Category.Error, $"Could not load {filePath}: {e.Message}");
            }
        }

        private void SetPipeline(PelretorPipeline newPipeline)
        {
            pipeline = newPipeline;
            settingsTreeView = new PelretorSettingsTreeView(new TreeViewState(), pipeline);
            settingsTreeView.Reload();
            showLogTab = false;
        }

        public void NewLODComponentSelected(AdvancedDropdownItem item)
        {
            if (pipeline != null)
            {
                pipeline.NewLODComponentSelected(item);
                settingsTreeView.Reload();
            }
            else if (item is PelretorPipelineDropdownItem pipelineItem)
            {
                SetPipeline(new PelretorPipeline(pipelineItem.Target.PipelineType, pipelineItem.Target.MenuPath));
            }
        }

        public bool IsGameObjectsSelected()
        {
            return Selection.gameObjects.Length > 0;
        }

        public void NewMaterialCasterSelected(PelretorMaterialCaster materialCaster)
        {
            pipeline?.NewMaterialCasterSelected(materialCaster);
            settingsTreeView?.Reload();
        }

        public void RemoveAllMaterialCasters()
        {
            pipeline?.RemoveAllMaterialCasters();
            settingsTreeView?.Reload();
        }

        /// <summary>
        /// The pipeline's settings as rows, then its material casters and cascaded pipelines, each
        /// a row with its name over its own rows; each settings row draws its own control.
        /// </summary>
        private class PelretorSettingsTreeView : TreeView
        {
            private readonly PelretorPipeline pipeline;

            public PelretorSettingsTreeView(TreeViewState state, PelretorPipeline pipeline) : base(state)
            {
                this.pipeline = pipeline;
            }

            protected override TreeViewItem BuildRoot()
            {
                var root = new TreeViewItem { id = 0, depth = -1, displayName = "Root" };
                AddRows(pipeline, root);
                return root;
            }

            private void AddRows(PelretorPipeline rowsPipeline, TreeViewItem parent)
            {
                rowsPipeline.CreateUI(this, parent, false);
                foreach (var materialCaster in rowsPipeline.MaterialCasters) materialCaster.CreateUI(this, parent, false);
                foreach (var cascadedPipeline in rowsPipeline.CascadedPipelines)
                {
                    if (parent.children == null || !parent.children.Contains(cascadedPipeline)) parent.AddChild(cascadedPipeline);
                    AddRows(cascadedPipeline, cascadedPipeline);
                }
            }

            protected override void RowGUI(RowGUIArgs args)
            {
                if (args.item is PelretorTreeViewItem item && !(item is PelretorPipeline || item is PelretorMaterialCaster)) item.ShowUI(args.rowRect);
                else base.RowGUI(args);
            }
        }
    }
}
