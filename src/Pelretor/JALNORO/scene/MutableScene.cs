/*
 * Wraps a native scene handle and forwards each property and method to a matching SceneInterop
 * function, passing the stored base.handle. A scene is obtained either from the public
 * constructor, which asks the native side for a new empty scene, or from the static Load, which
 * reads one from a file. Collection properties build read-only wrappers over the native node,
 * mesh, material, texture, skin, selection-set and external-resource collections. Create, Get,
 * Remove, Link and Unlink methods edit or query those collections by internal id, external id,
 * name or index. Save writes the scene back to a file.
 */
#nullable enable
namespace Pelretor.JALNORO.scene
{
	/// <summary>
	/// Every member reads or writes native state through base.handle, which the constructors set
	/// and pair with Scene_Release as the releaser.
	/// </summary>
	public class MutableScene : Pelretor.JALNORO.datastore.MutableEntity
	{
		/// <summary>
		/// The getter turns the native string result into a .NET string with Marshal.AsString,
		/// while the setter hands the .NET string straight to the native call.
		/// </summary>
		public string SceneDirectory
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSceneDirectory(base.handle));
			}
			set
			{
				Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_SetSceneDirectory(base.handle, value);
			}
		}
		/// <summary>
		/// Uses AsObject rather than AsOptionalObject, so the declared result is non-nullable,
		/// unlike the GetNodeById lookup.
		/// </summary>
		public MutableNode RootNode
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsObject<MutableNode>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetRootNode(base.handle), true);
			}
		}
		/// <summary>
		/// Builds a new dictionary wrapper on every read, so a loop that reads this property builds
		/// one wrapper per pass. Nodes are keyed by string. Enumeration walks keys through the
		/// first-key and next-key delegates, containment uses HasKey, and values come from the
		/// value delegate.
		/// </summary>
		public System.Collections.Generic.IReadOnlyDictionary<string, MutableNode> Nodes
		{
			get
			{
				return new Pelretor.JALNORO.DictionaryWrapper_string_obj<MutableNode>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetNodes(base.handle), new Pelretor.JALNORO.DictionaryWrapper<string, MutableNode>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Nodes_GetCount), new Pelretor.JALNORO.DictionaryWrapper_string<MutableNode>.HasKeyDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Nodes_HasKey), new Pelretor.JALNORO.DictionaryWrapper_string<MutableNode>.GetFirstKeyDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Nodes_GetFirstKey), new Pelretor.JALNORO.DictionaryWrapper_string<MutableNode>.GetNextKeyDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Nodes_GetNextKey), new Pelretor.JALNORO.DictionaryWrapper_string_obj<MutableNode>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Nodes_GetValue), true);
			}
		}
		/// <summary>
		/// Follows the same pattern as Materials, Textures, Skins, SelectionSets and
		/// ExternalResources below. Each read hands a new list wrapper the native collection handle
		/// plus delegates for the count and for the entry at a given position.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<Pelretor.JALNORO.mesh.MutableMesh> Meshes
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.mesh.MutableMesh>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMeshes(base.handle), new Pelretor.JALNORO.ListWrapper<Pelretor.JALNORO.mesh.MutableMesh>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Meshes_GetCount), new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.mesh.MutableMesh>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Meshes_GetValue), true);
			}
		}
		public System.Collections.Generic.IReadOnlyList<Pelretor.JALNORO.material.MutableMaterial> Materials
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.material.MutableMaterial>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMaterials(base.handle), new Pelretor.JALNORO.ListWrapper<Pelretor.JALNORO.material.MutableMaterial>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Materials_GetCount), new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.material.MutableMaterial>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Materials_GetValue), true);
			}
		}
		public System.Collections.Generic.IReadOnlyList<Pelretor.JALNORO.texture.MutableTexture> Textures
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetTextures(base.handle), new Pelretor.JALNORO.ListWrapper<Pelretor.JALNORO.texture.MutableTexture>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Textures_GetCount), new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.texture.MutableTexture>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Textures_GetValue), true);
			}
		}
		public System.Collections.Generic.IReadOnlyList<MutableSkin> Skins
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<MutableSkin>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSkins(base.handle), new Pelretor.JALNORO.ListWrapper<MutableSkin>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Skins_GetCount), new Pelretor.JALNORO.ListWrapper_obj<MutableSkin>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Skins_GetValue), true);
			}
		}
		public System.Collections.Generic.IReadOnlyList<MutableSelectionSet> SelectionSets
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<MutableSelectionSet>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSelectionSets(base.handle), new Pelretor.JALNORO.ListWrapper<MutableSelectionSet>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_SelectionSets_GetCount), new Pelretor.JALNORO.ListWrapper_obj<MutableSelectionSet>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_SelectionSets_GetValue), true);
			}
		}
		public System.Collections.Generic.IReadOnlyList<Pelretor.JALNORO.datastore.ExternalResource> ExternalResources
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.datastore.ExternalResource>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetExternalResources(base.handle), new Pelretor.JALNORO.ListWrapper<Pelretor.JALNORO.datastore.ExternalResource>.GetCountDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_ExternalResources_GetCount), new Pelretor.JALNORO.ListWrapper_obj<Pelretor.JALNORO.datastore.ExternalResource>.GetValueDelegate(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_ExternalResources_GetValue), true);
			}
		}
		/// <summary>
		/// Static, so no scene instance is needed. The result is nullable, so callers must check
		/// for null before using the scene.
		/// </summary>
		public static MutableScene? Load(string filePath)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableScene>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Load(filePath), true);
		}
		/// <summary>
		/// The outcome comes back only as the returned bool; this wrapper throws nothing of its
		/// own, so an ignored false result passes silently.
		/// </summary>
		public bool Save(string fileName)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Save(base.handle, fileName);
		}
		/// <summary>
		/// The caller supplies the id, which can later be passed to GetNodeById, LinkNodes or
		/// RemoveNode.
		/// </summary>
		public MutableNode CreateRootNodeWithId(string nodeId)
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableNode>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateRootNodeWithId(base.handle, nodeId), true);
		}
		/// <summary>
		/// No id is passed, so whatever id the new node carries is chosen on the native side.
		/// </summary>
		public MutableNode CreateNode()
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableNode>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateNode(base.handle), true);
		}
		public MutableNode CreateNodeWithId(string nodeId)
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableNode>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateNodeWithId(base.handle, nodeId), true);
		}
		/// <summary>
		/// Takes an id rather than a node object; the bool result is the only signal of whether
		/// anything was removed.
		/// </summary>
		public bool RemoveNode(string nodeId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_RemoveNode(base.handle, nodeId);
		}
		/// <summary>
		/// Argument order is child first, then parent, so swapping the two ids asks the native side
		/// for the reverse relationship.
		/// </summary>
		public bool LinkNodes(string childId, string parentId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_LinkNodes(base.handle, childId, parentId);
		}
		/// <summary>
		/// Only the child id is needed, since the native side resolves the current parent itself.
		/// </summary>
		public bool UnlinkNode(string childId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_UnlinkNode(base.handle, childId);
		}
		/// <summary>
		/// Nullable result, so an unknown id yields null rather than an exception from this
		/// wrapper.
		/// </summary>
		public MutableNode? GetNodeById(string nodeId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableNode>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetNodeById(base.handle, nodeId), true);
		}
		/// <summary>
		/// Like CreateNode, the id is left to the native side. CreateMeshWithId is the variant that
		/// lets the caller pick it.
		/// </summary>
		public Pelretor.JALNORO.mesh.MutableMesh CreateMesh()
		{
			return Pelretor.JALNORO.Marshal.AsObject<Pelretor.JALNORO.mesh.MutableMesh>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateMesh(base.handle), true);
		}
		public Pelretor.JALNORO.mesh.MutableMesh CreateMeshWithId(string meshId)
		{
			return Pelretor.JALNORO.Marshal.AsObject<Pelretor.JALNORO.mesh.MutableMesh>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateMeshWithId(base.handle, meshId), true);
		}
		/// <summary>
		/// Reports the outcome only through the returned bool, as RemoveNode and RemoveMaterial do.
		/// </summary>
		public bool RemoveMesh(string meshId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_RemoveMesh(base.handle, meshId);
		}
		/// <summary>
		/// Returns a signed int, while GetMeshByIndex takes a uint, so the value must be checked
		/// and converted before it is passed back there.
		/// </summary>
		public int GetMeshIndex(string meshId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMeshIndex(base.handle, meshId);
		}
		/// <summary>
		/// Meshes can be looked up by internal id, by external id or by index, but not by name,
		/// unlike textures, skins and selection sets. All three lookups return null when nothing is
		/// found.
		/// </summary>
		public Pelretor.JALNORO.mesh.MutableMesh? GetMeshById(string meshId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.mesh.MutableMesh>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMeshById(base.handle, meshId), true);
		}
		public Pelretor.JALNORO.mesh.MutableMesh? GetMeshByExternalId(string externalmeshId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.mesh.MutableMesh>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMeshByExternalId(base.handle, externalmeshId), true);
		}
		public Pelretor.JALNORO.mesh.MutableMesh? GetMeshByIndex(uint meshIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.mesh.MutableMesh>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMeshByIndex(base.handle, meshIndex), true);
		}
		/// <summary>
		/// The material methods mirror the mesh ones: create with or without a caller id, remove by
		/// id, find an index, and look up by id, external id or uint index.
		/// </summary>
		public Pelretor.JALNORO.material.MutableMaterial CreateMaterial()
		{
			return Pelretor.JALNORO.Marshal.AsObject<Pelretor.JALNORO.material.MutableMaterial>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateMaterial(base.handle), true);
		}
		public Pelretor.JALNORO.material.MutableMaterial CreateMaterialWithId(string materialId)
		{
			return Pelretor.JALNORO.Marshal.AsObject<Pelretor.JALNORO.material.MutableMaterial>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateMaterialWithId(base.handle, materialId), true);
		}
		public bool RemoveMaterial(string materialId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_RemoveMaterial(base.handle, materialId);
		}
		/// <summary>
		/// Same signed-to-unsigned mismatch as GetMeshIndex when the result is fed to
		/// GetMaterialByIndex.
		/// </summary>
		public int GetMaterialIndex(string materialId)
		{
			return Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMaterialIndex(base.handle, materialId);
		}
		public Pelretor.JALNORO.material.MutableMaterial? GetMaterialById(string materialId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.material.MutableMaterial>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMaterialById(base.handle, materialId), true);
		}
		public Pelretor.JALNORO.material.MutableMaterial? GetMaterialByExternalId(string externalMaterialId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.material.MutableMaterial>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMaterialByExternalId(base.handle, externalMaterialId), true);
		}
		public Pelretor.JALNORO.material.MutableMaterial? GetMaterialByIndex(uint materialIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.material.MutableMaterial>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetMaterialByIndex(base.handle, materialIndex), true);
		}
		/// <summary>
		/// Unlike CreateMesh and CreateMaterial, texture creation returns a nullable result, so
		/// callers must check for null. Width and height are unsigned.
		/// </summary>
		public Pelretor.JALNORO.texture.MutableTexture? CreateTexture(uint width, uint height)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateTexture(base.handle, width, height), true);
		}
		/// <summary>
		/// Nullable as well, so a path the native side cannot turn into a texture comes back as
		/// null.
		/// </summary>
		public Pelretor.JALNORO.texture.MutableTexture? CreateTextureFromFile(string filePath)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateTextureFromFile(base.handle, filePath), true);
		}
		public Pelretor.JALNORO.texture.MutableTexture? GetTextureById(string textureId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetTextureById(base.handle, textureId), true);
		}
		public Pelretor.JALNORO.texture.MutableTexture? GetTextureByExternalId(string externalTextureId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetTextureByExternalId(base.handle, externalTextureId), true);
		}
		/// <summary>
		/// Textures, skins and selection sets add a by-name lookup on top of id, external-id and
		/// index lookups.
		/// </summary>
		public Pelretor.JALNORO.texture.MutableTexture? GetTextureByName(string name)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetTextureByName(base.handle, name), true);
		}
		public Pelretor.JALNORO.texture.MutableTexture? GetTextureByIndex(uint textureIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.texture.MutableTexture>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetTextureByIndex(base.handle, textureIndex), true);
		}
		/// <summary>
		/// Skins and selection sets have only a parameterless create that returns a non-null
		/// wrapper, so any id is assigned natively.
		/// </summary>
		public MutableSkin CreateSkin()
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableSkin>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateSkin(base.handle), true);
		}
		public MutableSkin? GetSkinById(string skinId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSkin>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSkinById(base.handle, skinId), true);
		}
		public MutableSkin? GetSkinByExternalId(string externalSkinId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSkin>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSkinByExternalId(base.handle, externalSkinId), true);
		}
		public MutableSkin? GetSkinByName(string name)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSkin>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSkinByName(base.handle, name), true);
		}
		public MutableSkin? GetSkinByIndex(uint skinIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSkin>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSkinByIndex(base.handle, skinIndex), true);
		}
		public MutableSelectionSet CreateSelectionSet()
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableSelectionSet>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateSelectionSet(base.handle), true);
		}
		public MutableSelectionSet? GetSelectionSetById(string selectionSetId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSelectionSet>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSelectionSetById(base.handle, selectionSetId), true);
		}
		public MutableSelectionSet? GetSelectionSetByExternalId(string externalSelectionSetId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSelectionSet>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSelectionSetByExternalId(base.handle, externalSelectionSetId), true);
		}
		public MutableSelectionSet? GetSelectionSetByName(string name)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSelectionSet>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSelectionSetByName(base.handle, name), true);
		}
		public MutableSelectionSet? GetSelectionSetByIndex(uint selectionSetIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableSelectionSet>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetSelectionSetByIndex(base.handle, selectionSetIndex), true);
		}
		/// <summary>
		/// Returns a nullable resource built from a file path. Resources are looked up only by id
		/// through GetExternalResourceById.
		/// </summary>
		public Pelretor.JALNORO.datastore.ExternalResource? CreateExternalResource(string filePath)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.datastore.ExternalResource>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_CreateExternalResource(base.handle, filePath), true);
		}
		public Pelretor.JALNORO.datastore.ExternalResource? GetExternalResourceById(string externalResourceId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.datastore.ExternalResource>(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_GetExternalResourceById(base.handle, externalResourceId), true);
		}
		/// <summary>
		/// Scene_New returns an object whose handle field is unwrapped here; the new wrapper pairs
		/// that handle with Scene_Release.
		/// </summary>
		public MutableScene() : base(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_New().handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Release))
		{
		}
		/// <summary>
		/// Used for handles obtained elsewhere; it attaches the same Scene_Release releaser as the
		/// public constructor.
		/// </summary>
		internal MutableScene(System.IntPtr handle) : base(handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.scene.SceneInterop.jalnoro_scene_Scene_Release))
		{
		}
		/// <summary>
		/// Lets the caller choose the releaser instead of Scene_Release.
		/// </summary>
		internal MutableScene(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
