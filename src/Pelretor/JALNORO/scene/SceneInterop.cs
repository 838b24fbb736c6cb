/*
 * Declares static P/Invoke entry points into the native Pelretor_JALNORO_c.dll for a scene and
 * everything it holds. Every call uses the Ansi character set, passes strings as null-terminated
 * ANSI pointers, and names the object it acts on by an opaque SgHandle, which is an alias for
 * IntPtr. Calls that create or look up a single object return a HandleAndType. Text and
 * collections come back as raw pointers. A scene comes from New or Load; its nodes are then
 * reached by string key, and its other contents by integer index.
 */
using System;

using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
    using int32_t = System.Int32;
    using SgHandle = System.IntPtr;

    /// <summary>
    /// Holds no fields, so each call gets all its context from its handle and string arguments.
    /// Because it is internal, only this assembly can call these entry points.
    /// </summary>
    static internal class SceneInterop
    {
        /// <summary>
        /// Takes an existing scene handle and returns a HandleAndType for it, rather than reading
        /// or changing scene content.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_NewReference(SgHandle handle);

        /// <summary>
        /// Returns void, so the native side reports neither success nor failure back to managed
        /// code.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Scene_Release(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_New();

        /// <summary>
        /// Returns a raw pointer instead of a string. With a string return type, the marshaler
        /// would free the native buffer with CoTaskMemFree. Here the caller must do the conversion,
        /// for example with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetSceneDirectory(SgHandle handle);

        /// <summary>
        /// The marshaler copies the string into a temporary ANSI buffer that lasts only for the
        /// call, and a null string goes over as a null pointer. Characters outside the system ANSI
        /// code page cannot be passed as they are.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Scene_SetSceneDirectory(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetRootNode(SgHandle handle);

        /// <summary>
        /// Unlike the object getters, the collection getters from here through GetExternalResources
        /// return a bare pointer, not a HandleAndType.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetNodes(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetMeshes(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetMaterials(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetTextures(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetSkins(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetSelectionSets(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_GetExternalResources(SgHandle handle);

        /// <summary>
        /// Takes no scene handle, only a path, so like New it is a way to obtain a scene rather
        /// than to act on one.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_Load([MarshalAs(UnmanagedType.LPStr)] string filePath);

        /// <summary>
        /// MarshalAs I1 reads the result as one byte, where any non-zero value is true. The default
        /// bool marshaling would read a 4-byte BOOL and could pick up bytes the native side never
        /// set.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return:MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_Save(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string fileName);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateRootNodeWithId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateNode(SgHandle handle);

        /// <summary>
        /// Lets the caller choose the id that RemoveNode, LinkNodes, UnlinkNode and GetNodeById
        /// later take. CreateNode leaves the choice of id to the native side.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateNodeWithId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return:MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_RemoveNode(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId);

        /// <summary>
        /// The child id comes before the parent id. Both are strings, so swapping them still
        /// compiles and links the nodes the wrong way round.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_LinkNodes(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string childId, [MarshalAs(UnmanagedType.LPStr)] string parentId);

        /// <summary>
        /// Takes only the child id, so no parent has to be named to detach a node.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_UnlinkNode(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string childId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetNodeById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateMesh(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateMeshWithId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string meshId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return:MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_RemoveMesh(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string meshId);

        /// <summary>
        /// Returns a signed int, while GetMeshByIndex takes a uint. If a negative value comes back,
        /// an unchecked cast wraps it, so -1 becomes 4294967295.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_GetMeshIndex(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string meshId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetMeshById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string meshId);

        /// <summary>
        /// Looks a mesh up by a second id string that is kept apart from the id that GetMeshById
        /// uses.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetMeshByExternalId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string externalmeshId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetMeshByIndex(SgHandle handle, uint meshIndex);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateMaterial(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateMaterialWithId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string materialId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return:MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_RemoveMaterial(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string materialId);

        /// <summary>
        /// Mirrors GetMeshIndex: it returns a signed int, while GetMaterialByIndex takes a uint.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_GetMaterialIndex(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string materialId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetMaterialById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string materialId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetMaterialByExternalId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string externalMaterialId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetMaterialByIndex(SgHandle handle, uint materialIndex);

        /// <summary>
        /// Width and height are uint, so a C# int must be cast. An unchecked cast of a negative int
        /// such as -1 turns it into 4294967295.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateTexture(SgHandle handle, uint width, uint height);

        /// <summary>
        /// The path is marshaled the same way as every other LPStr argument, so it is limited to
        /// what the ANSI code page can express.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateTextureFromFile(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string filePath);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetTextureById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string textureId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetTextureByExternalId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string externalTextureId);

        /// <summary>
        /// Textures can be looked up by three separate strings: id, external id and name.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetTextureByName(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetTextureByIndex(SgHandle handle, uint textureIndex);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateSkin(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSkinById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string skinId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSkinByExternalId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string externalSkinId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSkinByName(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSkinByIndex(SgHandle handle, uint skinIndex);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateSelectionSet(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSelectionSetById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string selectionSetId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSelectionSetByExternalId(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string externalSelectionSetId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSelectionSetByName(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetSelectionSetByIndex(SgHandle handle, uint selectionSetIndex);

        /// <summary>
        /// External resources are created from a file path and looked up only by id or, through
        /// ExternalResources_GetValue, by index.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_CreateExternalResource(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string filePath);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_GetExternalResourceById(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string externalResourceId);

        /// <summary>
        /// Uses the same one-byte bool return as Save, and for the same reason.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return:MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Scene_Nodes_HasKey(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string key);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_Nodes_GetValue(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string key);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_Nodes_GetCount(SgHandle handle);

        /// <summary>
        /// Returns the first key as a raw pointer. Because GetNextKey takes the current key as a
        /// string, each pointer must be converted before it is passed back.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_Nodes_GetFirstKey(SgHandle handle);

        /// <summary>
        /// Walking the nodes means calling GetFirstKey once, then GetNextKey with each key just
        /// converted to a string.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern SgHandle jalnoro_scene_Scene_Nodes_GetNextKey(SgHandle handle, [MarshalAs(UnmanagedType.LPStr)] string currentKey);

        /// <summary>
        /// The per-collection GetValue calls take an int32_t index, while the scene-level
        /// GetMeshByIndex family takes a uint.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_Meshes_GetValue(SgHandle handle, int32_t index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_Meshes_GetCount(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_Materials_GetValue(SgHandle handle, int32_t index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_Materials_GetCount(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_Textures_GetValue(SgHandle handle, int32_t index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_Textures_GetCount(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_Skins_GetValue(SgHandle handle, int32_t index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_Skins_GetCount(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_SelectionSets_GetValue(SgHandle handle, int32_t index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_SelectionSets_GetCount(SgHandle handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Scene_ExternalResources_GetValue(SgHandle handle, int32_t index);

        /// <summary>
        /// Like the other GetCount calls, it returns a signed int that can serve as the upper bound
        /// for the matching int32_t GetValue index.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Scene_ExternalResources_GetCount(SgHandle handle);
    }
}
