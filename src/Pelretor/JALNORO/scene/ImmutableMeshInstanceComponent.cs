/*
 * Read-only mesh instance wrapper: mesh and skin ids are copied into managed strings, and the
 * materials map from int keys to string values is a dictionary view built anew on each access.
 */
using System;

namespace Pelretor.JALNORO.scene
{
	public class ImmutableMeshInstanceComponent : Component
	{
		public String MeshId
		{
			get => Marshal.AsString(MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_GetMeshId(handle));
        }
		public String SkinId
		{
			get => Marshal.AsString(MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_GetSkinId(handle));
		}
		public System.Collections.Generic.IReadOnlyDictionary<int, string> Materials
		{
			// The view is driven by six native pieces: the map handle, a count, a key lookup, a
			// first-key and next-key walk for enumeration, and a value fetch.
			get => new DictionaryWrapper_int_string(MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_GetMaterials(handle), MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetCount, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_HasKey, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetFirstKey, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetNextKey, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Materials_GetValue, false);
		}

		internal ImmutableMeshInstanceComponent(IntPtr handle) : base(handle, MeshInstanceComponentInterop.jalnoro_scene_MeshInstanceComponent_Release)
		{
		}

		internal ImmutableMeshInstanceComponent(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
