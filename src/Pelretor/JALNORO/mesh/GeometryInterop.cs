/*
 * Binds managed calls one-to-one to the native geometry functions exported by Pelretor_JALNORO_c.dll,
 * with no managed logic in between. Every function addresses the geometry through an opaque IntPtr
 * handle, and object-valued results come back as HandleAndType structs returned by value. Element
 * counts cross as UInt64. Per-corner attribute arrays are created with an explicit size and read
 * back through matching Get functions. Strings go in as ANSI pointers but come out as raw IntPtr
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.mesh
{
	/// <summary>
	/// Static and internal, so the entry points hold no instance state and are reachable only
	/// inside this assembly. The runtime loads the DLL on the first call into any of them, and a
	/// missing library surfaces at that call as DllNotFoundException.
	/// </summary>
	internal static class GeometryInterop
	{
		/// <summary>
		/// Takes an existing handle and returns a HandleAndType value of its own, which the caller
		/// holds and later passes, as an IntPtr, to the Release entry point.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_NewReference(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Geometry_Release(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_New();

		/// <summary>
		/// The id comes back as a raw pointer that the marshaler does not copy into a managed
		/// string, so the caller must read it itself, for example with Marshal.PtrToStringAnsi.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_mesh_Geometry_GetExternalId(IntPtr handle);

		/// <summary>
		/// LPStr converts the managed string into a null-terminated ANSI buffer that lives only for
		/// the duration of the call. A null string is passed as a null pointer, and characters
		/// outside the ANSI code page do not survive the conversion.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Geometry_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetVertices(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetEdges(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCorners(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetFaces(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern UInt64 jalnoro_mesh_Geometry_GetVertexCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern UInt64 jalnoro_mesh_Geometry_GetCornerCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern UInt64 jalnoro_mesh_Geometry_GetFaceCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern UInt64 jalnoro_mesh_Geometry_GetEdgeCount(IntPtr handle);

		/// <summary>
		/// Counts are UInt64, so signed C# values need an explicit cast, and a negative value
		/// wraps: (UInt64)(-1L) becomes 18446744073709551615.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Geometry_SetVertexCount(IntPtr handle, UInt64 vertexCount);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Geometry_SetCornerCount(IntPtr handle, UInt64 cornerCount);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Geometry_SetFaceCount(IntPtr handle, UInt64 faceCount);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_mesh_Geometry_SetEdgeCount(IntPtr handle, UInt64 edgeCount);

		/// <summary>
		/// This creator and the face material one take no size argument, unlike the corner
		/// attribute creators below, so their length is not chosen at this call.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateFaceCornerCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateFaceMaterialIndices(IntPtr handle);

		/// <summary>
		/// Each corner attribute creator takes a UInt64 dataSize besides the handle. The
		/// texture-coordinate and color variants also take a uint setIndex that selects which set
		/// to create, and their Get counterparts take the same setIndex.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerCoordinates(IntPtr handle, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerNormals(IntPtr handle, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerTangents(IntPtr handle, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerBitangents(IntPtr handle, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerTextureCoordinates(IntPtr handle, uint setIndex, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerColors(IntPtr handle, uint setIndex, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerJointIndices(IntPtr handle, UInt64 dataSize);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_CreateCornerJointWeights(IntPtr handle, UInt64 dataSize);

		/// <summary>
		/// The Get functions mirror the Create ones one for one, with the size argument dropped.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetFaceCornerCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetFaceMaterialIndices(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerCoordinates(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerNormals(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerTangents(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerBitangents(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerTextureCoordinates(IntPtr handle, uint setIndex);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerColors(IntPtr handle, uint setIndex);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerJointIndices(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_GetCornerJointWeights(IntPtr handle);

		/// <summary>
		/// Returns a HandleAndType separate from the handle passed in.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_mesh_Geometry_DeepCopy(IntPtr handle);
	}
}
