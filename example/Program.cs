// Does the Unity editor's part and no more: loads the plug-in on the Unity stand-in, runs its [InitializeOnLoad]
// static constructors, opens the main window through its [MenuItem], draws it (OnGUI) and runs the jobs a user
// starts from it on the objects built from the mesh files (.obj) named on the command line (box.obj twice if none),
// printing what each job drew and produced. It reaches the plug-in only by reflection and the stand-in's host hooks.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

public static class Program
{
	// The main window's labels, and the pipeline template a user picks.
	const string PipelineButton = "Add LOD Component", ProcessButton = "Process", SaveButton = "Save pipeline", LoadButton = "Load pipeline", LogTab = "Log";
	const string ReductionTemplate = "Template/Basic/Reduction";
	// A settings row a user edits before saving, and the pipeline file's key for it.
	const string EditedRow = "Reduction Target Triangle Ratio", EditedKey = "\"ReductionTargetTriangleRatioEnabled\"";

	public static int Main(string[] args)
	{
		var meshFiles = (args.Length > 0 ? args : new[] { "box.obj", "box.obj" }).Select(f => Path.GetFullPath(File.Exists(f) ? f : Path.Combine(AppContext.BaseDirectory, f))).ToArray();
		// The Unity project the editor has open: its assets are written under ./Assets.
		Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pelretor-example-" + Environment.ProcessId)).FullName);
		Console.WriteLine("project: " + Directory.GetCurrentDirectory());

		var types = Assembly.Load("Pelretor.Plugin").GetTypes();
		foreach (var type in types.Where(t => t.IsDefined(typeof(InitializeOnLoadAttribute), false)))
		{
			Console.WriteLine("[InitializeOnLoad] " + type.FullName);
			RuntimeHelpers.RunClassConstructor(type.TypeHandle);
		}
		var menuItems = types.SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.SelectMany(m => m.GetCustomAttributes<MenuItem>().Where(a => !a.validate).Select(a => (method: m, path: a.menuItem))).ToList();
		menuItems.ForEach(i => Console.WriteLine("[menu] " + i.path));
		var open = menuItems.FirstOrDefault(i => typeof(EditorWindow).IsAssignableFrom(i.method.DeclaringType));
		if (open.method == null) { Console.WriteLine("no [MenuItem] of the plug-in opens a window"); return 1; }
		Console.WriteLine("[menu] click " + open.path);
		open.method.Invoke(null, null);
		var window = EditorWindow.Open.FirstOrDefault();
		if (window == null) { Console.WriteLine("the menu item opened no window"); return 1; }
		Frame(window, "open " + window.titleContent.text);

		Selection.objects = meshFiles.Select((f, n) => Build(f, n)).ToArray();
		Frame(window, "select " + string.Join(", ", Selection.objects.Select(o => o.name)));
		AdvancedDropdown.Pick = ReductionTemplate;
		Frame(window, "pick " + ReductionTemplate, PipelineButton);
		Frame(window, "process", ProcessButton);
		foreach (var asset in Directory.Exists("Assets") ? Directory.GetFiles("Assets", "*", SearchOption.AllDirectories) : new string[0])
			Console.WriteLine("[asset] " + asset + ": " + string.Join(" | ", File.ReadAllLines(asset)));
		GUI.Enter[EditedRow] = false;
		Frame(window, "enter False for " + EditedRow);
		string pipelineFile = EditorUtility.NextSavePath = Path.GetFullPath("pipeline.json");
		Frame(window, "save pipeline", SaveButton);
		Console.WriteLine(File.Exists(pipelineFile) ? "[file] " + pipelineFile + ": " + new FileInfo(pipelineFile).Length + " bytes, "
			+ File.ReadLines(pipelineFile).FirstOrDefault(l => l.Contains(EditedKey))?.Trim() : "[file] no " + pipelineFile);
		EditorUtility.NextOpenPath = pipelineFile;
		Frame(window, "load pipeline", LoadButton);
		Frame(window, "show log", LogTab);
		return 0;
	}

	/// <summary>One editor frame: runs the update callbacks, presses the button if given, draws the window and prints what it drew.</summary>
	static void Frame(EditorWindow window, string job, string press = null)
	{
		Console.WriteLine("== " + job);
		var delayed = EditorApplication.delayCall; EditorApplication.delayCall = null;
		delayed?.Invoke(); EditorApplication.update?.Invoke();
		if (press != null) GUI.Press.Add(press);
		window.DrawForHost();
		if (GUI.Press.Remove(press ?? "")) Console.WriteLine("(no button " + press + " drawn)");
		GUI.Drawn.ForEach(d => Console.WriteLine("  " + d));
		GUI.Drawn.Clear();
	}

	/// <summary>A GameObject with a MeshFilter and MeshRenderer, its mesh read from the v and f lines of an .obj file.</summary>
	static GameObject Build(string objFile, int n)
	{
		var lines = File.ReadAllLines(objFile).Select(l => l.Split(' ', StringSplitOptions.RemoveEmptyEntries)).Where(p => p.Length > 0).ToList();
		var mesh = new Mesh { name = Path.GetFileNameWithoutExtension(objFile) + n };
		mesh.vertices = lines.Where(p => p[0] == "v").Select(p => new Vector3(F(p[1]), F(p[2]), F(p[3]))).ToArray();
		mesh.triangles = lines.Where(p => p[0] == "f").SelectMany(p => Enumerable.Range(2, p.Length - 3).SelectMany(k => new[] { p[1], p[k], p[k + 1] }))
			.Select(v => int.Parse(v.Split('/')[0]) - 1).ToArray();
		mesh.RecalculateBounds();
		var go = new GameObject(mesh.name);
		go.AddComponent<MeshFilter>().sharedMesh = mesh;
		go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard")) { name = mesh.name + "_material" };
		go.transform.localPosition = new Vector3(2 * n, 0, 0);
		return go;
	}

	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);
}
