/*
 * Binds the native mesh instance component functions in Pelretor_JALNORO_c.dll: string ids for the
 * mesh and skin, and a material table keyed by int. Materials are added by index and id, tested
 * and read per key, and counted. The table is walked with a first-key call followed by next-key
 * calls, each of which carries the current key forward.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
	internal static class MeshInstanceComponentInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_scene_MeshInstanceComponent_NewReference(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_MeshInstanceComponent_Release(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_scene_MeshInstanceComponent_GetMeshId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_MeshInstanceComponent_SetMeshId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_scene_MeshInstanceComponent_GetSkinId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_MeshInstanceComponent_SetSkinId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		/// <summary>
		/// Returns a bare IntPtr, unlike the HandleAndType results elsewhere, so nothing in this
		/// signature says what kind of object it points to.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_scene_MeshInstanceComponent_GetMaterials(IntPtr handle);

		/// <summary>
		/// Returns a one-byte bool. The int materialIndex has the same type as the key taken by
		/// HasKey and GetValue and produced by the key walk.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern Boolean jalnoro_scene_MeshInstanceComponent_AddMaterial(IntPtr handle, int materialIndex, [MarshalAs(UnmanagedType.LPStr)] string materialId);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern Boolean jalnoro_scene_MeshInstanceComponent_Materials_HasKey(IntPtr handle, int key);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_scene_MeshInstanceComponent_Materials_GetValue(IntPtr handle, int key);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_scene_MeshInstanceComponent_Materials_GetCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_scene_MeshInstanceComponent_Materials_GetFirstKey(IntPtr handle);

		/// <summary>
		/// Each call takes the key returned by the previous GetFirstKey or GetNextKey call. A loop
		/// can use GetCount to know how many keys to visit rather than relying on a particular
		/// returned key to mark the end.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_scene_MeshInstanceComponent_Materials_GetNextKey(IntPtr handle, int currentKey);
	}
}
