/*
 * Drives the plug-in's editor window through the stubbed editor. Each test runs in a fresh
 * temporary directory made current, opens the window from its menu entry, then sets Selection,
 * queues answers for dropdowns, menus and file dialogs, and presses buttons by name during a draw.
 * Assertions read the files the window writes (LOD prefabs, saved pipeline JSON, exported logs),
 * the rows it draws, and the shared logger's entries. The logger, selection, render pipeline asset
 * and current directory are static state shared across tests, so the constructor and Dispose reset
 * them, and the Engine collection keeps xunit from running these tests in parallel with the others
 * in it.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using Xunit;

// The window's jobs as the editor runs them: menu item, selection, buttons pressed on a draw.
[Collection("Engine")]
public class EditorTests : IDisposable
{
	/// <summary>
	/// xunit builds a new instance for each test, so each test gets its own uniquely named
	/// directory under the system temp path.
	/// </summary>
	readonly string project = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid())).FullName;
	readonly PelretorWindow window;

	public EditorTests()
	{
		// This is made current before the window opens, so relative paths such as "Assets/LOD/..."
		// written by the window and read by the assertions resolve inside this test's directory.
		Directory.SetCurrentDirectory(project);
		// The logger is a shared singleton; clearing it means LatestLogEntry and LogEntries
		// reflect only this test.
		PelretorLogger.Instance.Clear();
		PelretorWindow.ShowWindow();
		// Single fails if the menu item opened no window or more than one, for example if an
		// earlier test left one open.
		window = EditorWindow.Open.OfType<PelretorWindow>().Single();
	}

	public void Dispose()
	{
		window.Close();
		Selection.objects = new UnityEngine.Object[0];
		UnityEngine.Rendering.GraphicsSettings.renderPipelineAsset = null;
		// The process leaves the project directory before deleting it recursively, so it no longer
		// holds that directory as its working directory.
		Directory.SetCurrentDirectory(Path.GetTempPath());
		Directory.Delete(project, true);
	}

	/// <summary>
	/// Builds four vertices and two triangles (0,1,2 and 0,2,3) in one submesh, with one material
	/// named name + "_material" on the shader found by name; the first test expects this mesh to
	/// come out of the LOD as 6 vertices and 2 triangles.
	/// </summary>
	static GameObject Box(string name, string shader = "Standard")
	{
		var mesh = new Mesh { name = name, vertices = new[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(0, 0, 1) }, triangles = new[] { 0, 1, 2, 0, 2, 3 } };
		var go = new GameObject(name);
		go.AddComponent<MeshFilter>().sharedMesh = mesh;
		go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find(shader)) { name = name + "_material" };
		return go;
	}

	/// <summary>
	/// The draw is expected to take the name out of GUI.Press when it meets that button; if the
	/// name is still queued afterwards, the assertion reports that no such button was drawn.
	/// Clearing Drawn leaves later checks seeing only later draws.
	/// </summary>
	void Press(string button)
	{
		GUI.Press.Add(button);
		window.DrawForHost();
		Assert.False(GUI.Press.Contains(button), "no button " + button);
		GUI.Drawn.Clear();
	}

	/// <summary>
	/// The dropdown answer must be queued before the press, because the button opens the dropdown
	/// during the same draw.
	/// </summary>
	void PickReduction(params GameObject[] selected)
	{
		Selection.objects = selected;
		AdvancedDropdown.Pick = "Template/Basic/Reduction";
		Press("Add LOD Component");
	}

	[Fact]
	public void ProcessWritesOneLodPrefabWithAMeshForEachSelectedObject()
	{
		PickReduction(Box("rock"), Box("tree"));
		Press("Process");

		// The output folder joins the selected object names with "_", and the prefab is that
		// folder name plus "_LOD1"; rock and tree give rock_tree/rock_tree_LOD1.prefab.
		string prefab = Path.Combine("Assets", "LOD", "rock_tree", "rock_tree_LOD1.prefab");
		Assert.True(File.Exists(prefab));
		string[] lines = File.ReadAllLines(prefab);
		// Each mesh in the prefab is named after the prefab followed by "_" and the source
		// object's name.
		Assert.Contains(lines, l => l.StartsWith("Mesh rock_tree_LOD1_rock: 6 vertices, 2 triangles"));
		Assert.Contains(lines, l => l.StartsWith("Mesh rock_tree_LOD1_tree: 6 vertices, 2 triangles"));
		Assert.Equal(Category.Information, PelretorLogger.Instance.LatestLogEntry.Category);
	}

	[Fact]
	public void TheLodKeepsEachObjectsPlaceNormalsUvsSubmeshesAndTexturedMaterials()
	{
		var checker = new Texture2D(2, 2) { name = "checker" };
		AssetDatabase.CreateAsset(checker, "Assets/checker.asset");
		var texmat = new Material(Shader.Find("Standard")) { name = "texmat", color = new Color(1, 0, 0) };
		texmat.SetTexture("_MainTex", checker);
		GameObject boxA = Box("boxA"), boxB = Box("boxB");
		Mesh quad = boxA.GetComponent<MeshFilter>().sharedMesh;
		quad.normals = Enumerable.Repeat(new Vector3(0, 0, -1), 4).ToArray();
		quad.uv = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) };
		quad.SetTriangles(new[] { 0, 1, 2 }, 0);
		quad.SetTriangles(new[] { 0, 2, 3 }, 1);
		boxA.GetComponent<MeshRenderer>().sharedMaterials = new[] { texmat, new Material(Shader.Find("Standard")) { name = "second" } };
		boxB.transform.localPosition = new Vector3(3, 0, 0);
		PickReduction(boxA, boxB);
		Press("Process");

		var lod = AssetDatabase.LoadAssetAtPath<GameObject>("Assets/LOD/boxA_boxB/boxA_boxB_LOD1.prefab");
		Transform lodA = lod.transform.GetChild(0), lodB = lod.transform.GetChild(1);
		Assert.Equal((3f, 0f, 0f), (lodB.localPosition.x, lodB.localPosition.y, lodB.localPosition.z));
		Mesh mesh = lodA.GetComponent<MeshFilter>().sharedMesh;
		// The uv x values per vertex are 0,1,1,0; triangle 0,1,2 gives 0,1,1 and triangle 0,2,3
		// gives 0,1,0, matching the expected sequence because each submesh gets its own three
		// vertices, indices 0-2 and 3-5.
		Assert.Equal(new[] { 0f, 1f, 1f, 0f, 1f, 0f }, mesh.uv.Select(uv => uv.x));
		Assert.All(mesh.normals, n => Assert.Equal(-1f, n.z));
		Assert.Equal(6, mesh.normals.Length);
		Assert.Equal(new[] { new[] { 0, 1, 2 }, new[] { 3, 4, 5 } }, new[] { mesh.GetTriangles(0), mesh.GetTriangles(1) });
		Material lodMaterial = lodA.GetComponent<MeshRenderer>().sharedMaterials[0];
		Assert.Equal(("Standard", 1f), (lodMaterial.shader.name, lodMaterial.color.r));
		// The embedded texture is renamed to the prefab name, "_" and the source texture name.
		Assert.Equal("boxA_boxB_LOD1_checker", lodMaterial.GetTexture("_MainTex").name);
	}

	[Fact]
	public void ATexturedMaterialSharedByTwoObjectsKeepsOneEmbeddedTextureInTheLod()
	{
		var checker = new Texture2D(2, 2) { name = "checker" };
		AssetDatabase.CreateAsset(checker, "Assets/checker.asset");
		var texmat = new Material(Shader.Find("Standard")) { name = "texmat" };
		texmat.SetTexture("_MainTex", checker);
		GameObject boxA = Box("boxA"), boxB = Box("boxB");
		// A single Material instance is placed on both renderers; both LOD children must reference
		// the same texture name, so only one copy is embedded.
		boxA.GetComponent<MeshRenderer>().sharedMaterial = boxB.GetComponent<MeshRenderer>().sharedMaterial = texmat;
		PickReduction(boxA, boxB);
		Press("Process");

		var lod = AssetDatabase.LoadAssetAtPath<GameObject>("Assets/LOD/boxA_boxB/boxA_boxB_LOD1.prefab");
		Assert.All(new[] { 0, 1 }, i => Assert.Equal("boxA_boxB_LOD1_checker", lod.transform.GetChild(i).GetComponent<MeshRenderer>().sharedMaterial.GetTexture("_MainTex").name));
	}

	/// <summary>
	/// Rows are matched as whole strings in the form "Kind: Label" or "Kind: Label = value" against
	/// everything the single draw recorded.
	/// </summary>
	void DrawAndAssertShown(params string[] rows)
	{
		window.DrawForHost();
		foreach (string row in rows) Assert.Contains(row, GUI.Drawn);
		GUI.Drawn.Clear();
	}

	[Fact]
	public void AnAddedMaterialCasterShowsItsRowsInTheSettingsTree()
	{
		PickReduction(Box("rock"));
		// The caster menu answer is queued before the press for the same reason as the dropdown in
		// PickReduction.
		GenericMenu.Pick = "Template/Advanced/ColorCaster";
		Press("Add material caster");

		DrawAndAssertShown("Label: Color Caster - AlbedoMap (_MainTex)", "Toggle: Bake Opacity In Alpha = False");
	}

	[Fact]
	public void LoadingACascadedIniChainShowsTheSecondLodsRows()
	{
		// The chained assignment makes one path serve both as the file written below and as the
		// next open-dialog answer.
		string file = EditorUtility.NextOpenPath = Path.Combine(project, "lod.ini");
		// The file declares two LODs chained in cascade, with LOD1 of type ProxyLOD; the expected
		// rows show that LOD1 loads as a RemeshingPipeline.
		File.WriteAllText(file, "[Root/AutoLODSection]\nLODSwitchQuality=Normal\nCascadedLODChain=true\n[Root/LODCollectionSection]\nLODCount=2\n"
			+ "[Root/LODCollectionSection/LOD0Section]\nProcessingType=MeshLOD\n[Root/LODCollectionSection/LOD1Section]\nProcessingType=ProxyLOD\n");
		Press("Load pipeline");

		DrawAndAssertShown("Label: RemeshingPipeline", "EnumPopup: Remeshing Mode = Outside");
	}

	[Fact]
	public void ASecondLodComponentCascadesFromTheFirst()
	{
		PickReduction(Box("rock"));
		AdvancedDropdown.Pick = "Template/Advanced/Remeshing";
		Press("Add LOD Component");

		// The first component's reduction toggle and the second component's remeshing rows must
		// both appear in one draw.
		DrawAndAssertShown("Toggle: Reduction Target Triangle Ratio = True", "Label: RemeshingPipeline", "EnumPopup: Remeshing Mode = Outside");
	}

	[Fact]
	public void SavedPipelineLoadsBackAndTheLogTabListsTheMessages()
	{
		PickReduction(Box("rock"));
		// The save dialog is answered with this path, and the load dialog then gets the same path,
		// so the load reads back exactly what was saved.
		string file = EditorUtility.NextSavePath = Path.Combine(project, "pipeline.json");
		Press("Save pipeline");
		EditorUtility.NextOpenPath = file;
		Press("Load pipeline");

		Assert.Contains("\"Pipeline\": \"Reduction\"", File.ReadAllText(file));
		Assert.Equal("Loaded ReductionPipeline pipeline " + file, PelretorLogger.Instance.LatestLogEntry.Message);
		// The Press helper is not used here because it clears Drawn, and the labels from this same
		// draw still have to be checked.
		GUI.Press.Add("Log");
		window.DrawForHost();
		Assert.Contains("Label: Saved pipeline " + file, GUI.Drawn);
		Assert.Contains("Label: Loaded ReductionPipeline pipeline " + file, GUI.Drawn);
		GUI.Drawn.Clear();
	}

	[Fact]
	public void ASavedRemeshingPipelineLoadsBackWithoutBoundsWarnings()
	{
		Selection.objects = new[] { Box("rock") };
		AdvancedDropdown.Pick = "Template/Advanced/Remeshing";
		Press("Add LOD Component");
		string file = EditorUtility.NextSavePath = Path.Combine(project, "remeshing.json");
		Press("Save pipeline");
		EditorUtility.NextOpenPath = file;
		Press("Load pipeline");

		Assert.Contains(PelretorLogger.Instance.LogEntries, e => e.Message == "Loaded RemeshingPipeline pipeline " + file);
		// The warnings searched for mention MinValue or MaxValue bounds; loading the saved
		// remeshing settings must produce none.
		Assert.DoesNotContain(PelretorLogger.Instance.LogEntries, e => e.Category == Category.Warning && (e.Message.Contains("Invalid MinValue") || e.Message.Contains("Invalid MaxValue")));
	}

	[Fact]
	public void TheLogTabFiltersByCategoryAndExportsTheEntries()
	{
		PelretorLogger.Instance.Log(Category.Information, "all good");
		PelretorLogger.Instance.Log(Category.Error, "went wrong");
		Press("Log");
		// GUI.Enter supplies the value that the control labelled "Filter" returns on the next
		// draw.
		GUI.Enter["Filter"] = LogFilter.Error;
		window.DrawForHost();
		Assert.Contains("Label: went wrong", GUI.Drawn);
		Assert.DoesNotContain("Label: all good", GUI.Drawn);
		GUI.Drawn.Clear();

		string file = EditorUtility.NextSavePath = Path.Combine(project, "export.log");
		Press("Export log");
		Assert.Contains("all good", File.ReadAllText(file));
		Assert.Contains("went wrong", File.ReadAllText(file));
	}

	[Fact]
	public void AnEditedRowReachesTheSavedPipelineAndProcessWaitsForAPipeline()
	{
		Selection.objects = new[] { Box("rock") };
		// No LOD component has been added yet, so Process must write nothing; the check relies on
		// the fresh project directory starting without an Assets folder.
		Press("Process");
		Assert.False(Directory.Exists("Assets"));

		AdvancedDropdown.Pick = "Template/Basic/Reduction";
		Press("Add LOD Component");
		// The entered value reaches the pipeline only through a draw, which is why one draw runs
		// before the save.
		GUI.Enter["Reduction Target Triangle Ratio"] = false;
		window.DrawForHost();
		string file = EditorUtility.NextSavePath = Path.Combine(project, "edited.json");
		Press("Save pipeline");

		Assert.Contains("\"ReductionTargetTriangleRatioEnabled\": false", File.ReadAllText(file));
	}

	[Fact]
	public void AutomaticAddsACasterForEachTexturedChannelOfTheSelectedMaterials()
	{
		// Saves the current pipeline and returns the MaterialCaster array under Settings in the
		// saved JSON.
		JToken SavedCasters()
		{
			string file = EditorUtility.NextSavePath = Path.Combine(project, "pipeline.json");
			Press("Save pipeline");
			return JObject.Parse(File.ReadAllText(file))["Settings"]["MaterialCaster"];
		}
		GameObject rock = Box("rock");
		// Only rock's material gets a texture; tree is selected first, so Automatic must add no
		// caster for it.
		rock.GetComponent<MeshRenderer>().sharedMaterial.SetTexture("_MainTex", new Texture2D(1, 1));

		PickReduction(Box("tree"));
		GenericMenu.Pick = "Automatic";
		Press("Add material caster");
		Assert.Empty(SavedCasters());

		Selection.objects = new[] { rock };
		GenericMenu.Pick = "Automatic";
		Press("Add material caster");
		// With rock selected, the textured _MainTex channel must yield exactly one color caster on
		// the AlbedoMap channel.
		Assert.Equal("AlbedoMap", (string)Assert.Single(SavedCasters())["ColorCasterSettings"]["MaterialChannel"]);
	}

	/// <summary>
	/// Only the type is needed; an instance becomes the project's render pipeline asset, and
	/// Dispose resets it to null.
	/// </summary>
	class UniversalRenderPipelineAsset : UnityEngine.Rendering.RenderPipelineAsset { }

	[Fact]
	public void InAUrpProjectTheLodMaterialsAreOnItsLitShader()
	{
		UnityEngine.Rendering.GraphicsSettings.renderPipelineAsset = new UniversalRenderPipelineAsset();
		PickReduction(Box("rock", "Universal Render Pipeline/Lit"));
		Press("Process");

		Assert.Contains(File.ReadAllLines(Path.Combine("Assets", "LOD", "rock", "rock_LOD1.prefab")), l => l.StartsWith("Material ") && l.EndsWith(": shader Universal Render Pipeline/Lit"));
	}

	[Fact]
	public void AnUnsupportedShaderFailsTheRunAndIsLoggedWithoutAThrow()
	{
		PickReduction(Box("crate", "Custom/Toon"));
		Press("Process");

		// This passes if the crate folder was never created or exists without files.
		Assert.False(Directory.Exists(Path.Combine("Assets", "LOD", "crate")) && Directory.GetFiles(Path.Combine("Assets", "LOD", "crate")).Any());
		Assert.Contains(PelretorLogger.Instance.LogEntries, e => e.Category == Category.Error && e.Message.Contains("Custom/Toon"));
		// The last entry must be the per-object failure summary, logged after the error that names
		// the shader.
		Assert.Equal("Processing crate failed.", PelretorLogger.Instance.LatestLogEntry.Message);
	}

	[Fact]
	public void LoadingAPipelineFileThatCannotBeImportedIsLogged()
	{
		string file = Path.Combine(project, "broken.json");
		// Malformed JSON, so the load must report an error instead of throwing.
		File.WriteAllText(file, "{ not json");
		EditorUtility.NextOpenPath = file;
		Press("Load pipeline");

		Assert.Equal(Category.Error, PelretorLogger.Instance.LatestLogEntry.Category);
		Assert.StartsWith("Could not load " + file, PelretorLogger.Instance.LatestLogEntry.Message);
	}

	[Fact]
	public void AShaderBlockUnderAFixedDefineWithAValueIsRead()
	{
		var shader = Shader.Find("HDRP/Lit");
		// CreateAsset gives the shader an asset path, and the pass source is then written to the
		// file at that path for the parser to read.
		AssetDatabase.CreateAsset(shader, "Assets/Lit.shader");
		File.WriteAllText("Assets/Lit.shader", "Pass { Name \"GBuffer\"\nHLSLPROGRAM\n#if defined(_NORMALMAP)\n#define NORMAL_ON\n#endif\n#undef _NORMALMAP\n#if defined(_NORMALMAP)\n#define NORMAL_STILL_ON\n#endif\nENDHLSL }\n");
		var parser = new PelretorShaderParser();
		// The assertions expect the first block to add NORMAL_ON and, after the #undef, the second
		// block to be skipped.
		Assert.True(parser.Parse(shader, new Material(shader)));
		Assert.Contains("NORMAL_ON", parser.Defines);
		Assert.DoesNotContain("NORMAL_STILL_ON", parser.Defines);
	}
}
