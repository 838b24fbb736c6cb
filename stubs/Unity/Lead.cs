// Stands in for the Unity editor: render-pipeline settings, rigid bodies, blend shapes, texture colour space and the clipboard.
namespace UnityEngine.Rendering
{
	public partial class RenderPipelineAsset : ScriptableObject { }
	public static partial class GraphicsSettings { public static RenderPipelineAsset renderPipelineAsset { get; set; } }
}

namespace UnityEngine
{
	public partial class Rigidbody : Component { }
	public partial class Mesh { public int blendShapeCount { get; set; } }
	public partial class Texture { public bool isDataSRGB { get; set; } = true; }
}

namespace UnityEditor
{
	public static partial class EditorGUIUtility { public static string systemCopyBuffer { get; set; } = ""; }
}
