/*
 * Binds the native mesh functions in Pelretor_JALNORO_c.dll, each addressed through an opaque IntPtr
 * handle. They cover the mesh's id, external id and name strings, plus getting, setting and
 * loading its geometry. String getters return raw pointers the caller must read itself, while
 * setters marshal a managed string as ANSI.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.mesh
{
	internal static class MeshInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Mesh_NewReference(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Mesh_Release(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_mesh_Mesh_GetId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_mesh_Mesh_GetExternalId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Mesh_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_mesh_Mesh_GetName(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Mesh_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Mesh_GetGeometryRef(IntPtr handle);

		/// <summary>
		/// Takes the geometry as a bare IntPtr, while GetGeometryRef returns a HandleAndType, so
		/// the getter and setter are not symmetric in type.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Mesh_SetGeometryRef(IntPtr handle, IntPtr val);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Mesh_LoadGeometry(IntPtr handle);

		/// <summary>
		/// I1 makes the runtime read the result as a one-byte bool. Without it, the default
		/// marshaling would treat the return as a four-byte Win32 BOOL.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		internal static extern Boolean jalnoro_mesh_Mesh_SetGeometry(IntPtr handle, IntPtr geometry);
	}
}
