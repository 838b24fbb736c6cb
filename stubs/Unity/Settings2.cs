// Stands in for the Unity editor: namespaces and members that the pipeline settings (settings part 2) name.
namespace UnityEngine.U2D { internal static class NamespaceMarker { } }
