/*
 * Sends selected scene objects through an external optimization pipeline and brings the reduced
 * models back as project assets. The file-based Run loads a pipeline and hands it to the main Run,
 * which shows a progress bar and then calls Initialize, Export, the pipeline and Import in that
 * order. Initialize fills the shared properties: the temp folders, the object lists, the asset
 * name and the asset folder. Export and Import then read those properties, so Initialize must run
 * first. Whatever the outcome, the finally block clears the bar and copies the engine's warnings
 * and errors into the plugin logger.
 */
using UnityEditor;
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;
using RenneDex;
using System.IO;
using System;
using System.Linq;

namespace Pelretor.Unity.EditorPlugin
{
	/// <summary>
	/// Class that encapsulates Pelretor.
	/// </summary>
	[InitializeOnLoad]
	public class PelretorProcessing
	{
		/// <summary>
		/// The original game objects from the LOD process.
		/// </summary>
		public List<GameObject> OriginalGameObjects { get; private set; }

		/// <summary>
		/// The additional game objects that are also exported together together with the LOD process.
		/// </summary>
		public List<GameObject> AdditionalGameObjects { get; private set; }

		/// <summary>
		/// The temporary directory used for exporting and importing.
		/// </summary>
		public string TempDirectory { get; set; }

		/// <summary>
		/// The temporary export directory.
		/// </summary>
		public string ExportTempDirectory { get; private set; }

		/// <summary>
		/// The temporary import directory.
		/// </summary>
		public string ImportTempDirectory { get; private set; }

		/// <summary>
		/// The prefab asset folder where to store the LOD prefab.
		/// </summary>
		public string PrefabAssetFolder { get; set; }

		/// <summary>
		/// The asset name of the LOD prefab, and the LOD folder.
		/// </summary>
		public string AssetName { get; set; }

		/// <summary>
		/// The LOD game objects.
		/// </summary>
		public List<GameObject> LODGameObjects { get; private set; }

		/// <summary>
		/// The active processing pipeline.
		/// </summary>
		public spPipeline Pipeline { get; private set; }

		/// <summary>
		/// The Pelretor SDK instance.
		/// </summary>
		private IPelretor sg { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="PelretorProcessing"/> class.
		/// </summary>
		/// <param name="pelretor">The Pelretor SDK instance.</param>
		/// <exception cref="Exception">If we failed to load the JALNORO dll.</exception>
		public PelretorProcessing(IPelretor pelretor)
		{
			sg = pelretor;

			// Make sure we can load the JALNORO dll
			if (SG2Loader.Initialize(out EErrorCodes errorCode, out string errorMessage) != true)
			{
				// Construction fails outright if the native library cannot be loaded, so no
				// instance exists without it.
				throw new Exception(string.Format("Failed to load JALNORO dll with error: code {0}, {1}", errorCode, errorMessage));
			}
		}

		/// <summary>
		/// Initializes with the specified processing pipeline, and selected game objects.
		/// </summary>
		/// <param name="sgPipeline">The processing pipeline.</param>
		/// <param name="gameObjects">The selected game objects.</param>
		public void Initialize(spPipeline sgPipeline, List<GameObject> gameObjects)
		{
			Pipeline = sgPipeline;

			// Create temp directories
			if (string.IsNullOrEmpty(TempDirectory)) TempDirectory = PelretorUtils.GetNewTempDirectory();
			// A TempDirectory set by the caller is kept; a fresh one is fetched only when it is
			// empty, and both subfolders sit beneath it.
			ExportTempDirectory = Path.Combine(TempDirectory, "Export");
			ImportTempDirectory = Path.Combine(TempDirectory, "Import");

			// Get the additional game objects being referenced.
			AdditionalGameObjects = EditorUtils.GetAdditionalReferencedGameObjects(sg, sgPipeline, gameObjects);

			// Sort the selected game objects, and the referenced game objects by mesh, skin, rigid, morph and others
			EditorUtils.SortSelectedObjectsAndReferencedObjects(sg, sgPipeline, gameObjects, AdditionalGameObjects);

			// Get the prefabs from the game objects
			OriginalGameObjects = PrefabUtils.GetPrefabs(gameObjects);

			// The name is derived only when the caller left it empty: objects named Rock, Rock and
			// Tree give "Rock_Tree", because Distinct drops repeats, and anything over 95
			// characters keeps its first 95.
			if (string.IsNullOrEmpty(AssetName))
			{
				AssetName = string.Join("_", OriginalGameObjects.Select(p => p.name).Distinct().ToArray());

				// Asset names are normally limited to 32 characters, but this is fixed since Unity 2019.1
				// https://docs.unity3d.com/2021.2/Documentation/ScriptReference/AssetDatabase.RenameAsset.html
				if (AssetName.Length > 95) AssetName = AssetName.Substring(0, 95);
			}

			// Make sure the export directory exists
			if (!Directory.Exists(ExportTempDirectory))
			{
				Directory.CreateDirectory(ExportTempDirectory);
			}

			// Make sure the import directory exists
			if (!Directory.Exists(ImportTempDirectory))
			{
				Directory.CreateDirectory(ImportTempDirectory);
			}

			// Make sure the Asset directory exist
			if (string.IsNullOrEmpty(PrefabAssetFolder))
			{
				// First make sure the LOD directory exist
				if (!AssetDatabase.IsValidFolder("Assets\\LOD"))
				{
					// The parent LOD folder is created first so that the per-asset folder below
					// has somewhere to go.
					AssetDatabase.CreateFolder("Assets", "LOD");
				}

				// Now create the LOD folder
				string newFolder = AssetDatabase.CreateFolder("Assets\\LOD", AssetName);
				// CreateFolder returns the new folder's GUID, so it is converted to the path that
				// Export and Import use.
				PrefabAssetFolder = AssetDatabase.GUIDToAssetPath(newFolder);
			}
			else if (!AssetDatabase.IsValidFolder(PrefabAssetFolder))
			{
				// A caller-set PrefabAssetFolder that is not yet a valid folder is treated as a
				// folder name under Assets and replaced by the created folder's path.
				string newFolder = AssetDatabase.CreateFolder("Assets", PrefabAssetFolder);
				PrefabAssetFolder = AssetDatabase.GUIDToAssetPath(newFolder);
			}

			// The list starts empty on every Initialize and is filled by Import.
			LODGameObjects = new List<GameObject>();
		}

		/// <summary>
		/// Runs the processing pipeline with the selected game objects and using the pipeline run mode.
		/// </summary>
		/// <param name="sgPipelineFile">The processing pipeline file name.</param>
		/// <param name="gameObjects">The selected game objects.</param>
		/// <param name="pipelineRunMode">The pipeline run mode.</param>
		/// <returns>true if it succeeds, false if it fails.</returns>
		public bool Run(string sgPipelineFile, List<GameObject> gameObjects, EPipelineRunMode pipelineRunMode, bool createSceneInstanceOfLOD, bool useCurrentPoseAsBindPose = false, bool exportMeshesAsUnique = true)
		{
			// The serializer and the loaded pipeline are both disposed once the delegated Run
			// returns.
			using (var sgPipelineSerializer = sg.CreatePipelineSerializer())
			{
				using (var sgPipeline = sgPipelineSerializer.LoadPipelineFromFile(sgPipelineFile))
				{
					return Run(sgPipeline, gameObjects, pipelineRunMode, createSceneInstanceOfLOD, useCurrentPoseAsBindPose, exportMeshesAsUnique);
				}
			}
		}


		/// <summary>
		/// Runs the specified processing pipeline with the selected game objects and using the pipeline run mode.
		/// </summary>
		/// <param name="sgPipeline">The processing pipeline.</param>
		/// <param name="gameObjects">The selected game objects.</param>
		/// <param name="pipelineRunMode">The pipeline run mode.</param>
		/// <returns>true if it succeeds, false if it fails.</returns>
		public bool Run(spPipeline sgPipeline, List<GameObject> gameObjects, EPipelineRunMode pipelineRunMode, bool createSceneInstanceOfLOD, bool useCurrentPoseAsBindPose = false, bool exportMeshesAsUnique = true)
		{
			try
			{
				// The dispatcher is created here on the calling thread and handed to the observer,
				// which checks against it before drawing progress.
				var mainThread = new ThreadDispatcher();
				var observer = new PelretorObserver(mainThread);

				EditorUtility.DisplayProgressBar("Pelretor", "Please wait while the asset is optimized.", 0f);
				// This must come before Export, which reads the directories, object lists, folder
				// and name set here.
				Initialize(sgPipeline, gameObjects);

				using (spScene scene = Export(exportMeshesAsUnique))
				{
					// A failed export gives a null or null-wrapped scene; the pipeline is then
					// skipped and the method falls through to return false.
					if (scene != null && scene.IsNull() == false)
					{
						sg.SetGlobalDefaultTangentCalculatorTypeSetting(ETangentSpaceMethod.MikkTSpace);
						sg.EnableLogToFile(ELogLevel.Info);

						// Registering the observer lets the progress callbacks during RunScene
						// update the bar.
						Pipeline.AddObserver(observer);

						// Only NoError leads to Import and true; any other code falls through to
						// false after the finally block.
						var errorCode = Pipeline.RunScene(scene, pipelineRunMode);
						if (errorCode == EErrorCodes.NoError)
						{
							Import(createSceneInstanceOfLOD, useCurrentPoseAsBindPose: useCurrentPoseAsBindPose);
							return true;
						}
					}
				}
			}
			catch (Exception e)
			{
				// Log the exception together with its call stack.
				UnityEngine.Debug.LogException(e);
			}
			finally
			{
				// This runs on success, failure and exception alike, so the bar never stays open
				// and the engine messages are always drained.
				EditorUtility.ClearProgressBar();

				if (sg.WarningOccurred())
			    {
					var warnings = sg.CreateStringArray();
					sg.GetWarningMessages(warnings);

					// Each collected message is logged as its own entry.
					for (int i = 0; i < warnings.GetItemCount(); i++)
					{
						PelretorLogger.Instance.Log(Category.Warning, warnings.GetItem(i));
					}
				}

				if (sg.ErrorOccurred())
				{
					var errors = sg.CreateStringArray();
					sg.GetErrorMessages(errors);

					for (int i = 0; i < errors.GetItemCount(); i++)
					{
						PelretorLogger.Instance.Log(Category.Error, errors.GetItem(i));
					}
				}
			}
			// Reached after an exception, a failed export or a pipeline error code.
			return false;
		}

		/// <summary>
		/// Export the game objects based on the specified criterias to an scene using the PelretorExporter.
		/// </summary>
		/// <returns>The exported scene.</returns>
		public spScene Export(bool exportMeshesAsUnique)
		{
			// The objects are written to the export temp folder and then read back through the
			// engine's scene importer, so the pipeline receives an engine scene.
			var sgExporter = new PelretorExporter(ExportTempDirectory, sg);
			sgExporter.ExportMeshesAsUnique = exportMeshesAsUnique;

			string exportFilePath = sgExporter.Export(OriginalGameObjects, AdditionalGameObjects, Pipeline, PrefabAssetFolder, AssetName);

			using (var sgSceneImporter = sg.CreateSceneImporter())
			{
				sgSceneImporter.SetImportFilePath(exportFilePath);

				// Any importer error returns null, which Run treats as a failed export.
				var errorCode = sgSceneImporter.Run();
				if (errorCode == EErrorCodes.NoError)
				{
					return sgSceneImporter.GetScene();
				}
			}

			return null;
		}

		/// <summary>
		/// Import the optimized scene into Unity using the PelretorImporter.
		/// </summary>
		/// <returns>true if it succeeds, false if it fails.</returns>
		public bool Import(bool createSceneInstanceOfLOD, bool useCurrentPoseAsBindPose = false)
		{
			// The counter starts at 1 and is passed by reference so the importer can advance it
			// while it creates materials.
			int materialCounter = 1;

			var sgImporter = new PelretorImporter(ImportTempDirectory, createSceneInstanceOfLOD, useCurrentPoseAsBindPose, sg);
			sgImporter.ProcessedGameObjects = OriginalGameObjects.Concat(AdditionalGameObjects);
			sgImporter.Import(Pipeline, ref materialCounter, PrefabAssetFolder, AssetName, LODGameObjects);
			// Deletes the AssetName.prefab asset in the asset folder, then refreshes so the asset
			// database picks up the importer's new files.
			AssetDatabase.DeleteAsset(Path.Combine(PrefabAssetFolder, AssetName + ".prefab"));
			AssetDatabase.Refresh();
			return true;
		}

		/// <summary>
		/// Dumps a scene to disk.
		/// </summary>
		/// <param name="scene">The scene to dump.</param>
		/// <param name="name">The name of the file.</param>
		private void DumpScene(spScene scene, string name)
		{
			var sgSceneExporter = sg.CreateSceneExporter();
			sgSceneExporter.SetReferenceExportMode(EReferenceExportMode.Embed);
			sgSceneExporter.SetScene(scene);
			// The file lands beside the asset folder rather than inside it: with
			// Assets\LOD\Rock_Tree and name "pre", it is written to Assets\LOD\pre.sg, with
			// references embedded.
			sgSceneExporter.SetExportFilePath(PrefabAssetFolder + "\\..\\" + name + ".sg");
			sgSceneExporter.Run();
		}
	}
}
