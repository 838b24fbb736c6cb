/*
 * Editable mesh instance wrapper: mesh and skin ids can be set, materials are listed through the
 * same native-driven dictionary view as the read-only variant, and AddMaterial inserts an
 * index-to-id entry.
 */
using System;

namespace Pelretor.JALNORO.scene
{
	public class MutableMeshInstanceComponent : Component
	{
		public String MeshId
		{
			get => Marshal.AsString(MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_GetMeshId(handle));
			// The setter passes the managed string directly to native; the getter returns a new
			// copy each call, so compare ids by value.
			set => MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_SetMeshId(handle, value);
		}
		public String SkinId
		{
			get => Marshal.AsString(MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_GetSkinId(handle));
			set => MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_SetSkinId(handle, value);
		}
		public System.Collections.Generic.IReadOnlyDictionary<int, string> Materials
		{
			get => new DictionaryWrapper_int_string(MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_GetMaterials(handle), MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetCount, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_HasKey, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetFirstKey, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetNextKey, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetValue, false);
		}
		public bool AddMaterial(Int32 materialIndex, string materialId)
		{
			// Returns the native call's boolean result; the wrapper raises no exception when it is
			// false, so callers must check it.
			return MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_AddMaterial(handle, materialIndex, materialId);
		}

		internal MutableMeshInstanceComponent(IntPtr handle) : base(handle, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Release)
		{
		}

		internal MutableMeshInstanceComponent(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
