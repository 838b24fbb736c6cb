/*
 * A read-only view of a native scene, reached through the static Load, which needs no existing
 * handle. Every other member passes the scene handle to a SceneInterop call. Properties expose the
 * directory, the root node, a string-keyed node dictionary and lists of meshes, materials,
 * textures, skins, selection sets and external resources. Each collection is built as a new
 * wrapper on every read from native count and value functions. The lookup methods search one kind
 * of entry by id, external id, name or index, and each wraps its result through AsOptionalObject
 * with false. The type derives from ImmutableEntity rather than SG2Object.
 */
using Pelretor.JALNORO.datastore;
using Pelretor.JALNORO.material;
using Pelretor.JALNORO.mesh;
using Pelretor.JALNORO.texture;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pelretor.JALNORO.scene
{
    #pragma warning disable
        /// <summary>
        /// Meshes and materials can be found by id, external id or index but not by name. Textures,
        /// skins and selection sets also offer a name lookup. Nodes and external resources have
        /// only an id lookup.
        /// </summary>
        public class ImmutableScene : ImmutableEntity
    {
        public string SceneDirectory
        {
            get => Marshal.AsString(SceneInterop.jalnoro_scene_Scene_GetSceneDirectory(handle));
        }
        public ImmutableNode RootNode
        {
            // RootNode goes through AsObject, whereas Load and every lookup method go through
            // AsOptionalObject.
            get => Marshal.AsObject<ImmutableNode>(SceneInterop.jalnoro_scene_Scene_GetRootNode(handle), false);
        }
        public IReadOnlyDictionary<string, ImmutableNode> Nodes
        {
            // The native first-key and next-key functions given here drive enumeration of the node
            // ids. Keys are strings, as taken by GetNodeById.
            get => new DictionaryWrapper_string_obj<ImmutableNode>(SceneInterop.jalnoro_scene_Scene_GetNodes(handle), SceneInterop.jalnoro_scene_Scene_Nodes_GetCount, SceneInterop.jalnoro_scene_Scene_Nodes_HasKey, SceneInterop.jalnoro_scene_Scene_Nodes_GetFirstKey, SceneInterop.jalnoro_scene_Scene_Nodes_GetNextKey, SceneInterop.jalnoro_scene_Scene_Nodes_GetValue, false);
        }
        public IReadOnlyList<ImmutableMesh> Meshes
        {
            // Each list property allocates a new ListWrapper_obj per read from the native count
            // and indexed value functions. Holding one wrapper while iterating avoids building it
            // again on each pass.
            get => new ListWrapper_obj<ImmutableMesh>(SceneInterop.jalnoro_scene_Scene_GetMeshes(handle), SceneInterop.jalnoro_scene_Scene_Meshes_GetCount, SceneInterop.jalnoro_scene_Scene_Meshes_GetValue, false);
        }
        public IReadOnlyList<ImmutableMaterial> Materials
        {
            get => new ListWrapper_obj<ImmutableMaterial>(SceneInterop.jalnoro_scene_Scene_GetMaterials(handle), SceneInterop.jalnoro_scene_Scene_Materials_GetCount, SceneInterop.jalnoro_scene_Scene_Materials_GetValue, false);
        }
        public IReadOnlyList<ImmutableTexture> Textures
        {
            get => new ListWrapper_obj<ImmutableTexture>(SceneInterop.jalnoro_scene_Scene_GetTextures(handle), SceneInterop.jalnoro_scene_Scene_Textures_GetCount, SceneInterop.jalnoro_scene_Scene_Textures_GetValue, false);
        }
        public IReadOnlyList<ImmutableSkin> Skins
        {
            get => new ListWrapper_obj<ImmutableSkin>(SceneInterop.jalnoro_scene_Scene_GetSkins(handle), SceneInterop.jalnoro_scene_Scene_Skins_GetCount, SceneInterop.jalnoro_scene_Scene_Skins_GetValue, false);
        }
        public IReadOnlyList<ImmutableSelectionSet> SelectionSets
        {
            get => new ListWrapper_obj<ImmutableSelectionSet>(SceneInterop.jalnoro_scene_Scene_GetSelectionSets(handle), SceneInterop.jalnoro_scene_Scene_SelectionSets_GetCount, SceneInterop.jalnoro_scene_Scene_SelectionSets_GetValue, false);
        }
        public IReadOnlyList<ExternalResource> ExternalResources
        {
            get => new ListWrapper_obj<ExternalResource>(SceneInterop.jalnoro_scene_Scene_GetExternalResources(handle), SceneInterop.jalnoro_scene_Scene_ExternalResources_GetCount, SceneInterop.jalnoro_scene_Scene_ExternalResources_GetValue, false);
        }

        #region Methods

        /// <summary>
        /// Static, so it works without a scene handle. The path is passed to the native loader
        /// unchanged, and nothing here checks that it exists.
        /// </summary>
        public static ImmutableScene Load(string filePath)
        {
            return Marshal.AsOptionalObject<ImmutableScene>(SceneInterop.jalnoro_scene_Scene_Load(filePath), false);
        }

        public ImmutableNode GetNodeById(string nodeId)
        {
            return Marshal.AsOptionalObject<ImmutableNode>(SceneInterop.jalnoro_scene_Scene_GetNodeById(handle, nodeId), false);
        }

        public ImmutableMesh GetMeshById(string meshId)
        {
            return Marshal.AsOptionalObject<ImmutableMesh>(SceneInterop.jalnoro_scene_Scene_GetMeshById(handle, meshId), false);
        }

        /// <summary>
        /// External ids are a separate key from Id, with a native lookup of their own.
        /// </summary>
        public ImmutableMesh GetMeshByExternalId(string externalmeshId)
        {
            return Marshal.AsOptionalObject<ImmutableMesh>(SceneInterop.jalnoro_scene_Scene_GetMeshByExternalId(handle, externalmeshId), false);
        }

        /// <summary>
        /// The index is a uint, so negative values cannot be passed. No upper bound is checked
        /// here, and the value goes to the native lookup as is.
        /// </summary>
        public ImmutableMesh GetMeshByIndex(uint meshIndex)
        {
            return Marshal.AsOptionalObject<ImmutableMesh>(SceneInterop.jalnoro_scene_Scene_GetMeshByIndex(handle, meshIndex), false);
        }

        public ImmutableMaterial GetMaterialById(string materialId)
        {
            return Marshal.AsOptionalObject<ImmutableMaterial>(SceneInterop.jalnoro_scene_Scene_GetMaterialById(handle, materialId), false);
        }

        public ImmutableMaterial GetMaterialByExternalId(string externalMaterialId)
        {
            return Marshal.AsOptionalObject<ImmutableMaterial>(SceneInterop.jalnoro_scene_Scene_GetMaterialByExternalId(handle, externalMaterialId), false);
        }

        public ImmutableMaterial GetMaterialByIndex(uint materialIndex)
        {
            return Marshal.AsOptionalObject<ImmutableMaterial>(SceneInterop.jalnoro_scene_Scene_GetMaterialByIndex(handle, materialIndex), false);
        }

        public ImmutableTexture GetTextureById(string textureId)
        {
            return Marshal.AsOptionalObject<ImmutableTexture>(SceneInterop.jalnoro_scene_Scene_GetTextureById(handle, textureId), false);
        }

        public ImmutableTexture GetTextureByExternalId(string externalTextureId)
        {
            return Marshal.AsOptionalObject<ImmutableTexture>(SceneInterop.jalnoro_scene_Scene_GetTextureByExternalId(handle, externalTextureId), false);
        }

        /// <summary>
        /// The name lookup exists only for textures, skins and selection sets.
        /// </summary>
        public ImmutableTexture GetTextureByName(string name)
        {
            return Marshal.AsOptionalObject<ImmutableTexture>(SceneInterop.jalnoro_scene_Scene_GetTextureByName(handle, name), false);
        }

        /// <summary>
        /// Like the other index lookups, this has no range check of its own.
        /// </summary>
        public ImmutableTexture GetTextureByIndex(uint textureIndex)
        {
            return Marshal.AsOptionalObject<ImmutableTexture>(SceneInterop.jalnoro_scene_Scene_GetTextureByIndex(handle, textureIndex), false);
        }

        public ImmutableSkin GetSkinById(string skinId)
        {
            return Marshal.AsOptionalObject<ImmutableSkin>(SceneInterop.jalnoro_scene_Scene_GetSkinById(handle, skinId), false);
        }

        public ImmutableSkin GetSkinByExternalId(string externalSkinId)
        {
            return Marshal.AsOptionalObject<ImmutableSkin>(SceneInterop.jalnoro_scene_Scene_GetSkinByExternalId(handle, externalSkinId), false);
        }

        public ImmutableSkin GetSkinByName(string name)
        {
            return Marshal.AsOptionalObject<ImmutableSkin>(SceneInterop.jalnoro_scene_Scene_GetSkinByName(handle, name), false);
        }

        public ImmutableSkin GetSkinByIndex(uint skinIndex)
        {
            return Marshal.AsOptionalObject<ImmutableSkin>(SceneInterop.jalnoro_scene_Scene_GetSkinByIndex(handle, skinIndex), false);
        }

        public ImmutableSelectionSet GetSelectionSetById(string selectionSetId)
        {
            return Marshal.AsOptionalObject<ImmutableSelectionSet>(SceneInterop.jalnoro_scene_Scene_GetSelectionSetById(handle, selectionSetId), false);
        }

        public ImmutableSelectionSet GetSelectionSetByExternalId(string externalSelectionSetId)
        {
            return Marshal.AsOptionalObject<ImmutableSelectionSet>(SceneInterop.jalnoro_scene_Scene_GetSelectionSetByExternalId(handle, externalSelectionSetId), false);
        }

        public ImmutableSelectionSet GetSelectionSetByName(string name)
        {
            return Marshal.AsOptionalObject<ImmutableSelectionSet>(SceneInterop.jalnoro_scene_Scene_GetSelectionSetByName(handle, name), false);
        }

        public ImmutableSelectionSet GetSelectionSetByIndex(uint selectionSetIndex)
        {
            return Marshal.AsOptionalObject<ImmutableSelectionSet>(SceneInterop.jalnoro_scene_Scene_GetSelectionSetByIndex(handle, selectionSetIndex), false);
        }

        /// <summary>
        /// Apart from the ExternalResources list, the id is the only way to reach an external
        /// resource.
        /// </summary>
        public ExternalResource GetExternalResourceById(string externalResourceId)
        {
            return Marshal.AsOptionalObject<ExternalResource>(SceneInterop.jalnoro_scene_Scene_GetExternalResourceById(handle, externalResourceId), false);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Binds jalnoro_scene_Scene_Release as the releaser. The overload below takes a
        /// caller-supplied Releaser and forwards it to ImmutableEntity.
        /// </summary>
        internal ImmutableScene(IntPtr handle) : base(handle, SceneInterop.jalnoro_scene_Scene_Release)
        {
        }

        internal ImmutableScene(IntPtr handle, Releaser releaser) : base(handle, releaser)
        {
        }

        #endregion
    }
    #pragma warning restore
}
