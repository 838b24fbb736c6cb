// Stands in for the Unity editor: the UnityEngine (and UnityEngine.Rendering) types and members the plug-in calls,
// plain and working.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum HideFlags { None = 0, HideAndDontSave = 61 }

	public partial class Object
	{
		/// <summary>Every live object, so Resources.FindObjectsOfTypeAll can answer.</summary>
		internal static readonly List<Object> all = new List<Object>();
		public string name { get; set; } = "";
		public HideFlags hideFlags { get; set; }
		internal bool destroyed;
		public Object() { all.Add(this); }
		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
		public static void DestroyImmediate(Object o)
		{
			if (o == null) return;
			o.destroyed = true; all.Remove(o);
			if (o is GameObject go) { foreach (var c in go.components.ToArray()) DestroyImmediate(c); foreach (Transform t in go.transform) DestroyImmediate(t.gameObject); go.transform.parent = null; }
		}
		/// <summary>
		/// The copy keeps the original's name in this stub, unlike Unity, which appends "(Clone)"
		/// to it.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object => (T)original.Clone();
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var copy = (T)original.Clone();
			if (copy is GameObject go) { go.transform.localPosition = position; go.transform.localRotation = rotation; }
			return copy;
		}
		/// <summary>A copy like Unity's Instantiate: data objects are copied memberwise; a GameObject copies its components and children.</summary>
		protected internal virtual Object Clone() { var c = (Object)MemberwiseClone(); all.Add(c); return c; }
		public override string ToString() => name + " (" + GetType().Name + ")";
		public static bool operator ==(Object a, Object b) { bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed; if (an || bn) return an && bn; return ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object u && this == u;
		public override int GetHashCode() => base.GetHashCode();
	}

	public partial class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject?.transform;
		public T GetComponent<T>() where T : class => gameObject?.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject?.GetComponent(type);
	}
	public partial class Behaviour : Component { public bool enabled { get; set; } = true; }
	public partial class MonoBehaviour : Behaviour { }
	public partial class ScriptableObject : Object { public static T CreateInstance<T>() where T : ScriptableObject, new() => new T(); }

	public partial class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform>();
		Transform _parent;
		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;
		public Transform parent
		{
			get => _parent;
			set { _parent?.children.Remove(this); _parent = value; value?.children.Add(this); }
		}
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public bool IsChildOf(Transform parent) { for (var t = this; t != null; t = t._parent) if (t == parent) return true; return false; }
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public partial class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }
		public GameObject() : this("New Game Object") { }
		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
		public GameObject gameObject => this;
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T[] GetComponents<T>() where T : class => components.OfType<T>().ToArray();
		public T[] GetComponentsInChildren<T>() where T : class => GetComponents<T>().Concat(transform.Cast<Transform>().SelectMany(t => t.gameObject.GetComponentsInChildren<T>())).ToArray();
		protected internal override Object Clone()
		{
			var copy = new GameObject(name) { hideFlags = hideFlags };
			copy.transform.localPosition = transform.localPosition; copy.transform.localRotation = transform.localRotation; copy.transform.localScale = transform.localScale;
			foreach (var c in components) if (!(c is Transform)) { var cc = (Component)c.Clone(); cc.gameObject = copy; copy.components.Add(cc); }
			foreach (Transform child in transform) ((GameObject)child.gameObject.Clone()).transform.parent = copy.transform;
			return copy;
		}
	}

	public partial class Renderer : Component
	{
		public Material[] sharedMaterials { get; set; } = new Material[0];
		public Material sharedMaterial { get => sharedMaterials.FirstOrDefault(); set => sharedMaterials = new[] { value }; }
	}
	public partial class MeshRenderer : Renderer { }
	public partial class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh { get; set; } public Transform[] bones { get; set; } = new Transform[0]; public Transform rootBone { get; set; } }
	public partial class MeshFilter : Component { public Mesh sharedMesh { get; set; } }
	public partial class Rigidbody : Component { }
	public partial class Camera : Behaviour { }
	public partial class Avatar : Object { }
	public partial class Animator : Behaviour { public Avatar avatar { get; set; } }

	public partial struct BoneWeight { public int boneIndex0, boneIndex1, boneIndex2, boneIndex3; public float weight0, weight1, weight2, weight3; }

	public partial class Mesh : Object
	{
		List<int[]> submeshes = new List<int[]> { new int[0] };
		public Rendering.IndexFormat indexFormat { get; set; }
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector4[] tangents { get; set; } = new Vector4[0];
		public int blendShapeCount { get; set; }
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Vector2[] uv2 { get; set; } = new Vector2[0];
		public Vector2[] uv3 { get; set; } = new Vector2[0];
		public Vector2[] uv4 { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public Color32[] colors32 { get => colors.Select(c => (Color32)c).ToArray(); set => colors = value.Select(c => (Color)c).ToArray(); }
		public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
		public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
		public Bounds bounds { get; set; }
		public int vertexCount => vertices.Length;
		public int subMeshCount
		{
			get => submeshes.Count;
			set { while (submeshes.Count < value) submeshes.Add(new int[0]); if (submeshes.Count > value) submeshes.RemoveRange(value, submeshes.Count - value); }
		}
		public int[] triangles { get => submeshes.SelectMany(s => s).ToArray(); set { submeshes = new List<int[]> { value }; } }
		public int[] GetTriangles(int submesh) => submeshes[submesh];
		public void SetTriangles(int[] triangles, int submesh) { subMeshCount = Math.Max(subMeshCount, submesh + 1); submeshes[submesh] = triangles; }
		public void Clear() { vertices = new Vector3[0]; normals = new Vector3[0]; tangents = new Vector4[0]; uv = uv2 = uv3 = uv4 = new Vector2[0]; colors = new Color[0]; boneWeights = new BoneWeight[0]; bindposes = new Matrix4x4[0]; submeshes = new List<int[]> { new int[0] }; }
		public void RecalculateBounds()
		{
			if (vertices.Length == 0) { bounds = new Bounds(); return; }
			var min = new Vector3(vertices.Min(v => v.x), vertices.Min(v => v.y), vertices.Min(v => v.z));
			var max = new Vector3(vertices.Max(v => v.x), vertices.Max(v => v.y), vertices.Max(v => v.z));
			bounds = new Bounds((min + max) / 2, max - min);
		}
		protected internal override Object Clone() { var m = (Mesh)base.Clone(); m.submeshes = submeshes.ToList(); return m; }
	}

	public partial class Shader : Object
	{
		internal static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
		/// <summary>
		/// An unknown name creates, stores and returns a new Shader in this stub, unlike Unity,
		/// which returns null when no shader of that name exists.
		/// </summary>
		public static Shader Find(string name) { if (!shaders.TryGetValue(name, out var s)) shaders[name] = s = new Shader { name = name }; return s; }
	}

	[Flags] public enum MaterialGlobalIlluminationFlags { None = 0, RealtimeEmissive = 1, BakedEmissive = 2, EmissiveIsBlack = 4 }

	public partial class Material : Object
	{
		Dictionary<string, object> props = new Dictionary<string, object>();
		HashSet<string> keywords = new HashSet<string>();
		public Shader shader { get; set; }
		public MaterialGlobalIlluminationFlags globalIlluminationFlags { get; set; }
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; name = source.name; props = new Dictionary<string, object>(source.props); keywords = new HashSet<string>(source.keywords); }
		T Get<T>(string n) => props.TryGetValue(n, out var v) && v is T t ? t : default;
		/// <summary>
		/// Only properties that were set count in this stub, unlike Unity, where the material's
		/// shader decides which properties exist.
		/// </summary>
		public bool HasProperty(string n) => props.ContainsKey(n);
		public float GetFloat(string n) => Get<float>(n);
		public void SetFloat(string n, float v) => props[n] = v;
		public int GetInt(string n) => (int)Get<float>(n);
		public void SetInt(string n, int v) => props[n] = (float)v;
		public Color GetColor(string n) => props.TryGetValue(n, out var v) && v is Color c ? c : new Color(0, 0, 0, 0);
		public void SetColor(string n, Color v) => props[n] = v;
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public Texture GetTexture(string n) => Get<Texture>(n);
		public void SetTexture(string n, Texture v) => props[n] = v;
		public bool HasTexture(string n) => props.TryGetValue(n, out var v) && v is Texture;
		/// <summary>
		/// Only texture properties that were set are listed in this stub, unlike Unity, which lists
		/// every texture property the shader declares.
		/// </summary>
		public string[] GetTexturePropertyNames() => props.Where(p => p.Value is Texture || p.Value == null).Select(p => p.Key).ToArray();
		public Vector2 GetTextureScale(string n) => props.TryGetValue(n + "_ST.scale", out var v) ? (Vector2)v : Vector2.one;
		public void SetTextureScale(string n, Vector2 v) => props[n + "_ST.scale"] = v;
		public Vector2 GetTextureOffset(string n) => props.TryGetValue(n + "_ST.offset", out var v) ? (Vector2)v : Vector2.zero;
		public void SetTextureOffset(string n, Vector2 v) => props[n + "_ST.offset"] = v;
		public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
		public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
		public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }
		public bool IsKeywordEnabled(string k) => keywords.Contains(k);
		public void EnableKeyword(string k) => keywords.Add(k);
		public void DisableKeyword(string k) => keywords.Remove(k);
		protected internal override Object Clone() { var m = (Material)base.Clone(); m.props = new Dictionary<string, object>(props); m.keywords = new HashSet<string>(keywords); return m; }
	}

	public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public partial class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
		public TextureWrapMode wrapModeU { get; set; }
		public TextureWrapMode wrapModeV { get; set; }
		public TextureWrapMode wrapModeW { get; set; }
		public TextureWrapMode wrapMode { get => wrapModeU; set => wrapModeU = wrapModeV = wrapModeW = value; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public bool isDataSRGB { get; set; } = true;
	}

	public partial class Texture2D : Texture
	{
		Color[] pixels;
		/// <summary>The encoded image bytes given to LoadImage, kept as they are.</summary>
		public byte[] encoded { get; private set; }
		public TextureFormat format { get; }
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false) { }
		/// <summary>
		/// The mipChain and linear arguments are ignored in this stub, so isDataSRGB stays true
		/// even for a linear texture.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) { this.width = width; this.height = height; format = textureFormat; pixels = new Color[width * height]; }
		public Color GetPixel(int x, int y) => pixels[y * width + x];
		public void SetPixel(int x, int y, Color c) => pixels[y * width + x] = c;
		public Color[] GetPixels() => (Color[])pixels.Clone();
		public void SetPixels(Color[] colors) => pixels = (Color[])colors.Clone();
		/// <summary>
		/// An empty body in this stub, unlike Unity, where Apply uploads the changed pixels to the
		/// GPU.
		/// </summary>
		public void Apply() { }
		/// <summary>Reads the size from a PNG header; the pixels stay blank (no decoder in the stand-in).</summary>
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length < 24) return false;
			encoded = data;
			if (data[1] == 'P' && data[2] == 'N' && data[3] == 'G') { width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19]; height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23]; pixels = new Color[width * height]; }
			return true;
		}
		/// <summary>
		/// Returns the bytes last given to LoadImage, or null, in this stub, so pixels set with
		/// SetPixel or SetPixels are never encoded, unlike Unity.
		/// </summary>
		public byte[] EncodeToPNG() => encoded;
		protected internal override Object Clone() { var t = (Texture2D)base.Clone(); t.pixels = (Color[])pixels.Clone(); return t; }
	}

	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
	public partial interface ILogger { void Log(LogType logType, object message, Object context); }
	public partial class Logger : ILogger
	{
		public void Log(LogType logType, object message, Object context) => Console.WriteLine($"[{logType}] {message}");
	}

	public static partial class Debug
	{
		public static ILogger unityLogger { get; } = new Logger();
		public static void Log(object message) => unityLogger.Log(LogType.Log, message, null);
		public static void LogWarning(object message) => unityLogger.Log(LogType.Warning, message, null);
		public static void LogError(object message) => unityLogger.Log(LogType.Error, message, null);
		public static void LogException(Exception exception) => unityLogger.Log(LogType.Exception, exception, null);
	}

	public static partial class Resources
	{
		public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.all.OfType<T>().ToArray();
	}

	public static partial class Application
	{
		public static string dataPath => System.IO.Path.GetFullPath("Assets");
		/// <summary>
		/// A fixed string in this stub, not the running editor's version as in Unity.
		/// </summary>
		public static string unityVersion => "stand-in";
	}

	[AttributeUsage(AttributeTargets.Field)] public partial class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public partial class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public partial class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { componentMenu = menuName; } public string componentMenu { get; } }
	[AttributeUsage(AttributeTargets.Field)] public partial class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { this.tooltip = tooltip; } public string tooltip { get; } }
}

namespace UnityEngine.Rendering
{
	public enum IndexFormat { UInt16, UInt32 }
	public partial class RenderPipelineAsset : ScriptableObject { }
	public static partial class GraphicsSettings { public static RenderPipelineAsset renderPipelineAsset { get; set; } }
}
