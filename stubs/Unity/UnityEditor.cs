// Stands in for the Unity editor: the UnityEditor types the plug-in calls (windows, inspectors, editor GUI,
// asset database, prefabs, selection, menus). Assets are kept as files under the folder "Assets" in the current
// directory; GUI controls return the value they were given (or the one entered in GUI.Enter) and record what they
// drew in GUI.Drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public partial class MenuItem : Attribute
	{
		public string menuItem { get; }
		public bool validate { get; }
		public int priority { get; }
		public MenuItem(string itemName) : this(itemName, false) { }
		public MenuItem(string itemName, bool isValidateFunction) : this(itemName, isValidateFunction, 1000) { }
		public MenuItem(string itemName, bool isValidateFunction, int priority) { menuItem = itemName; validate = isValidateFunction; this.priority = priority; }
	}

	[AttributeUsage(AttributeTargets.Class)] public partial class InitializeOnLoadAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public partial class CustomEditor : Attribute
	{
		public Type inspectedType { get; }
		public CustomEditor(Type inspectedType) { this.inspectedType = inspectedType; }
	}

	/// <summary>Runs a method named like Unity's message (OnEnable, OnGUI, …) if the object has one.</summary>
	internal static class Messages
	{
		internal static void Send(object target, string method)
		{
			for (var t = target.GetType(); t != null; t = t.BaseType)
			{
				var m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) { m.Invoke(target, null); return; }
			}
		}
	}


	public partial class EditorWindow : ScriptableObject
	{
		/// <summary>The windows open in the editor; the host draws each with OnGUI.</summary>
		public static readonly List<EditorWindow> Open = new List<EditorWindow>();
		public GUIContent titleContent { get; set; } = new GUIContent("");
		public Rect position { get; set; } = new Rect(0, 0, 800, 600);
		public Vector2 minSize { get; set; }
		public static T GetWindow<T>() where T : EditorWindow, new() => GetWindow<T>(false, typeof(T).Name, true);
		public static T GetWindow<T>(string title) where T : EditorWindow, new() => GetWindow<T>(false, title, true);
		/// <summary>
		/// The utility and focus arguments are ignored here, while Unity's GetWindow focuses the
		/// window when focus is true.
		/// </summary>
		public static T GetWindow<T>(bool utility, string title, bool focus) where T : EditorWindow, new()
		{
			var w = Open.OfType<T>().FirstOrDefault();
			if (w != null) return w;
			w = new T { titleContent = new GUIContent(title) };
			Open.Add(w);
			Messages.Send(w, "OnEnable");
			return w;
		}
		public void Show() { if (!Open.Contains(this)) { Open.Add(this); Messages.Send(this, "OnEnable"); } }
		/// <summary>
		/// Repaint does nothing here, whereas in Unity it asks for the window to be redrawn.
		/// </summary>
		public void Repaint() { }
		public void Close() { if (Open.Remove(this)) { Messages.Send(this, "OnDisable"); Messages.Send(this, "OnDestroy"); } }
		/// <summary>What the editor does each frame for an open window.</summary>
		public void DrawForHost() => Messages.Send(this, "OnGUI");
	}

	public partial class Editor : ScriptableObject
	{
		public Object target { get; set; }
		public SerializedObject serializedObject => _serializedObject ??= new SerializedObject(target);
		SerializedObject _serializedObject;
		public virtual void OnInspectorGUI() { }
		/// <summary>Makes the inspector for an object, as Unity does when the object is selected (calls OnEnable).</summary>
		public static Editor CreateEditor(Object target, Type editorType)
		{
			var e = (Editor)Activator.CreateInstance(editorType);
			e.target = target;
			Messages.Send(e, "OnEnable");
			return e;
		}
	}

	/// <summary>Reads and writes the public fields of the target object by name.</summary>
	public partial class SerializedObject
	{
		public Object targetObject { get; }
		public SerializedObject(Object obj) { targetObject = obj; }
		public SerializedProperty FindProperty(string propertyPath)
		{
			// Only a field named exactly by the whole path is found, so a nested path such as
			// "a.b" gives null, while Unity follows dotted paths.
			var f = targetObject.GetType().GetField(propertyPath, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return f == null ? null : new SerializedProperty(this, f);
		}
		public void Update() { }
		/// <summary>
		/// Always true, since each property writes its field directly; Unity returns true only when
		/// some change was applied.
		/// </summary>
		public bool ApplyModifiedProperties() => true;
	}

	public partial class SerializedProperty
	{
		readonly SerializedObject owner; readonly FieldInfo fieldInfo;
		internal SerializedProperty(SerializedObject owner, FieldInfo fieldInfo) { this.owner = owner; this.fieldInfo = fieldInfo; }
		public string name => fieldInfo.Name;
		public string stringValue { get => (string)fieldInfo.GetValue(owner.targetObject); set => fieldInfo.SetValue(owner.targetObject, value); }
		public bool boolValue { get => (bool)fieldInfo.GetValue(owner.targetObject); set => fieldInfo.SetValue(owner.targetObject, value); }
	}

	public static partial class Selection
	{
		public static Object[] objects { get; set; } = new Object[0];
		public static GameObject[] gameObjects { get => objects.OfType<GameObject>().ToArray(); set => objects = value; }
		public static GameObject activeGameObject { get => gameObjects.FirstOrDefault(); set => objects = value == null ? new Object[0] : new Object[] { value }; }
		public static bool Contains(Object obj) => objects.Contains(obj);
	}

	public static partial class EditorApplication
	{
		public delegate void CallbackFunction();
		/// <summary>Called by the host once a frame.</summary>
		public static CallbackFunction update;
		public static CallbackFunction delayCall;
	}

	public static partial class EditorUtility
	{
		public static void DisplayProgressBar(string title, string info, float progress) => Console.WriteLine($"[progress] {title}: {info} {progress:P0}");
		public static void ClearProgressBar() { }
		/// <summary>The path the host answers for the next save dialog ("" is a cancel).</summary>
		public static string NextSavePath = "";
		/// <summary>The path the host answers for the next open dialog ("" is a cancel).</summary>
		public static string NextOpenPath = "";
		public static string SaveFilePanel(string title, string directory, string defaultName, string extension) { var p = NextSavePath; NextSavePath = ""; Console.WriteLine($"[dialog] {title} -> {p}"); return p; }
		public static string OpenFilePanel(string title, string directory, string extension) { var p = NextOpenPath; NextOpenPath = ""; Console.WriteLine($"[dialog] {title} -> {p}"); return p; }
		/// <summary>
		/// No dialog is shown and the answer is always true, while Unity returns true only when OK
		/// is clicked.
		/// </summary>
		public static bool DisplayDialog(string title, string message, string ok) { Console.WriteLine($"[dialog] {title}: {message}"); return true; }
	}

	public static partial class ObjectNames
	{
		/// <summary>"m_myValue" / "_myValue" / "myValue" → "My Value".</summary>
		public static string NicifyVariableName(string name)
		{
			if (string.IsNullOrEmpty(name)) return name;
			if (name.StartsWith("m_")) name = name.Substring(2);
			name = name.TrimStart('_');
			if (name.Length == 0) return name;
			name = Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
			return char.ToUpperInvariant(name[0]) + name.Substring(1);
		}
	}

	public static partial class EditorGUIUtility
	{
		public static float labelWidth { get; set; } = 150f;
		public static float singleLineHeight => 18f;
		public static string systemCopyBuffer { get; set; } = "";
	}

	public static partial class EditorStyles
	{
		public static GUIStyle label { get; } = new GUIStyle { name = "label" };
		public static GUIStyle boldLabel { get; } = new GUIStyle { name = "boldLabel" };
	}

	public static partial class EditorGUI
	{
		public static int indentLevel { get; set; }
		public static void DrawRect(Rect rect, Color color) { }
		public static void LabelField(Rect position, string label) => GUI.Draw("Label", label);
		public static bool Toggle(Rect position, GUIContent label, bool value) { value = GUI.Entered(label, value); GUI.Draw("Toggle", label, value); return value; }
		public static string TextField(Rect position, GUIContent label, string text) { text = GUI.Entered(label, text); GUI.Draw("TextField", label, text); return text; }
		public static float Slider(Rect position, GUIContent label, float value, float leftValue, float rightValue) { value = GUI.Entered(label, value); GUI.Draw("Slider", label, value); return value; }
		public static int IntSlider(Rect position, GUIContent label, int value, int leftValue, int rightValue) { value = GUI.Entered(label, value); GUI.Draw("IntSlider", label, value); return value; }
		public static float Slider(Rect position, float value, float leftValue, float rightValue) => Slider(position, GUIContent.none, value, leftValue, rightValue);
		public static int IntSlider(Rect position, int value, int leftValue, int rightValue) => IntSlider(position, GUIContent.none, value, leftValue, rightValue);
		public static Enum EnumPopup(Rect position, GUIContent label, Enum selected) { selected = GUI.Entered(label, selected, v => (Enum)Enum.Parse(selected.GetType(), v.ToString())); GUI.Draw("EnumPopup", label, selected); return selected; }
		public static int Popup(Rect position, GUIContent label, int selectedIndex, string[] displayedOptions) { selectedIndex = GUI.Entered(label, selectedIndex, v => Array.IndexOf(displayedOptions, v.ToString())); GUI.Draw("Popup", label, selectedIndex >= 0 && selectedIndex < displayedOptions.Length ? displayedOptions[selectedIndex] : selectedIndex); return selectedIndex; }
		public static int Popup(Rect position, GUIContent label, int selectedIndex, GUIContent[] displayedOptions) => Popup(position, label, selectedIndex, displayedOptions.Select(o => o.text).ToArray());
	}

	public partial class GUILayoutOption { }

	public static partial class EditorGUILayout
	{
		public static bool Toggle(GUIContent label, bool value, params GUILayoutOption[] options) => EditorGUI.Toggle(default, label, value);
		public static string TextField(GUIContent label, string text, params GUILayoutOption[] options) => EditorGUI.TextField(default, label, text);
	}

	public partial class GenericMenu
	{
		public delegate void MenuFunction();
		public delegate void MenuFunction2(object userData);
		readonly List<(GUIContent content, bool on, Delegate func, object data)> items = new List<(GUIContent, bool, Delegate, object)>();
		public void AddItem(GUIContent content, bool on, MenuFunction func) => items.Add((content, on, func, null));
		public void AddItem(GUIContent content, bool on, MenuFunction2 func, object userData) => items.Add((content, on, func, userData));
		public void AddDisabledItem(GUIContent content) => items.Add((content, false, null, null));
		public void AddSeparator(string path) => items.Add((new GUIContent(path), false, null, null));
		public int GetItemCount() => items.Count;
		/// <summary>The menu item the host wants clicked when a menu is shown.</summary>
		public static string Pick;
		/// <summary>
		/// No menu opens: the enabled item whose text equals Pick runs at once, before this
		/// returns, whereas Unity runs an item's function later, when the user clicks it.
		/// </summary>
		public void ShowAsContext()
		{
			foreach (var i in items) GUI.Draw("MenuItem", i.content, i.func == null ? "disabled" : null);
			var hit = items.FirstOrDefault(i => i.func != null && i.content.text == Pick);
			Pick = null;
			if (hit.func is MenuFunction f) f(); else if (hit.func is MenuFunction2 f2) f2(hit.data);
		}
	}

	public enum ImportAssetOptions { Default = 0, ForceUpdate = 1 }
	public enum InteractionMode { AutomatedAction, UserAction }

	/// <summary>Keeps assets as files under the folder "Assets" of the current directory, and the objects saved there in memory.</summary>
	public static partial class AssetDatabase
	{
		internal static readonly Dictionary<string, List<Object>> assets = new Dictionary<string, List<Object>>();
		static readonly Dictionary<string, string> guids = new Dictionary<string, string>();
		internal static string Norm(string path) => path?.Replace('\\', '/').TrimEnd('/');
		internal static void Write(string path, IEnumerable<Object> objects)
		{
			path = Norm(path);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			// Each object becomes one line of text, not Unity's asset format, and no .meta file is
			// written.
			File.WriteAllLines(path, objects.Select(Describe));
		}
		static string Describe(Object o) => o switch
		{
			Mesh m => $"Mesh {m.name}: {m.vertexCount} vertices, {m.triangles.Length / 3} triangles, {m.subMeshCount} submeshes",
			Material m => $"Material {m.name}: shader {m.shader?.name}",
			GameObject g => $"GameObject {g.name}: {string.Join(", ", g.GetComponents<Component>().Select(c => c.GetType().Name))}; {g.transform.childCount} children",
			_ => $"{o.GetType().Name} {o.name}",
		};
		public static void CreateAsset(Object asset, string path)
		{
			path = Norm(path);
			assets[path] = new List<Object> { asset };
			Write(path, assets[path]);
		}
		public static void AddObjectToAsset(Object objectToAdd, string assetPath)
		{
			assetPath = Norm(assetPath);
			if (!assets.TryGetValue(assetPath, out var list)) assets[assetPath] = list = new List<Object>();
			list.Add(objectToAdd);
			Write(assetPath, list);
		}
		public static string GetAssetPath(Object assetObject)
		{
			foreach (var a in assets) if (a.Value.Contains(assetObject)) return a.Key;
			return "";
		}
		public static T LoadAssetAtPath<T>(string assetPath) where T : Object => assets.TryGetValue(Norm(assetPath), out var l) ? l.OfType<T>().FirstOrDefault() : null;
		public static bool DeleteAsset(string path)
		{
			path = Norm(path);
			bool found = assets.Remove(path);
			foreach (var k in assets.Keys.Where(k => k.StartsWith(path + "/")).ToList()) assets.Remove(k);
			if (File.Exists(path)) { File.Delete(path); return true; }
			if (Directory.Exists(path)) { Directory.Delete(path, true); return true; }
			return found;
		}
		public static string MoveAsset(string oldPath, string newPath)
		{
			oldPath = Norm(oldPath); newPath = Norm(newPath);
			// A folder with no stored asset gets this message, because folders are never moved
			// here, while Unity moves folders.
			if (!File.Exists(oldPath) && !assets.ContainsKey(oldPath)) return "Source asset not found: " + oldPath;
			if (File.Exists(oldPath)) { Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(newPath))); File.Move(oldPath, newPath, true); }
			if (assets.Remove(oldPath, out var l)) assets[newPath] = l;
			return "";
		}
		public static string RenameAsset(string pathName, string newName)
		{
			pathName = Norm(pathName);
			return MoveAsset(pathName, Norm(Path.GetDirectoryName(pathName)) + "/" + newName + Path.GetExtension(pathName));
		}
		public static bool IsValidFolder(string path) { path = Norm(path); return (path == "Assets" || path.StartsWith("Assets/")) && Directory.Exists(path); }
		/// <summary>Makes parentFolder/newFolderName (or a numbered name if it is taken) and returns its GUID; "" if the parent is no folder.</summary>
		public static string CreateFolder(string parentFolder, string newFolderName)
		{
			parentFolder = Norm(parentFolder);
			if (parentFolder == "Assets") Directory.CreateDirectory("Assets");
			if (!IsValidFolder(parentFolder)) return "";
			string path = parentFolder + "/" + newFolderName;
			for (int n = 1; Directory.Exists(path); n++) path = parentFolder + "/" + newFolderName + " " + n;
			Directory.CreateDirectory(path);
			string guid = Guid.NewGuid().ToString("N");
			guids[guid] = path;
			return guid;
		}
		/// <summary>
		/// Only GUIDs from CreateFolder are known, while Unity resolves the GUID of every asset.
		/// </summary>
		public static string GUIDToAssetPath(string guid) => guid != null && guids.TryGetValue(guid, out var p) ? p : "";
		/// <summary>
		/// These do nothing, since assets are written as soon as they are created.
		/// </summary>
		public static void ImportAsset(string path, ImportAssetOptions options = ImportAssetOptions.Default) { }
		public static void Refresh() { }
		public static void SaveAssets() { }
	}

	public static partial class PrefabUtility
	{
		static readonly Dictionary<GameObject, GameObject> sources = new Dictionary<GameObject, GameObject>();
		/// <summary>Writes the object as a prefab file at the path and connects the object to the saved prefab.</summary>
		public static GameObject SaveAsPrefabAssetAndConnect(GameObject instanceRoot, string assetPath, InteractionMode action)
		{
			assetPath = AssetDatabase.Norm(assetPath);
			var prefab = (GameObject)instanceRoot.Clone();
			Object.all.Remove(prefab);
			var kept = AssetDatabase.assets.TryGetValue(assetPath, out var l) ? l.Where(o => !(o is GameObject)).ToList() : new List<Object>();
			kept.Insert(0, prefab);
			AssetDatabase.assets[assetPath] = kept;
			AssetDatabase.Write(assetPath, kept);
			sources[instanceRoot] = prefab;
			return prefab;
		}
		public static T GetCorrespondingObjectFromOriginalSource<T>(T componentOrGameObject) where T : Object
			=> componentOrGameObject is GameObject g && sources.TryGetValue(g, out var p) ? p as T : null;
	}

	public partial class AssetImporter : Object
	{
		public string assetPath { get; internal set; }
		/// <summary>
		/// Any path gives a new TextureImporter, even one with no asset, while Unity returns null
		/// there and an importer of the asset's own type otherwise.
		/// </summary>
		public static AssetImporter GetAtPath(string path) => new TextureImporter { assetPath = path };
	}
	public partial class TextureImporter : AssetImporter { public bool isReadable { get; set; } }
}
