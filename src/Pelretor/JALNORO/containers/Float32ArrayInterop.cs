/*
 * Declares native calls for an array of 32-bit floats. New creates one, NewReference and Release
 * manage further handles, and GetDataView and GetWritableDataView each return a DataView for a
 * uint offset and size.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers {

	internal static class Float32ArrayInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Float32Array_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_containers_Float32Array_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Float32Array_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_containers_Float32Array_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Float32Array_New", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_containers_Float32Array_New();
		
		/// <summary>
		/// Both view calls take uint arguments, so a negative int must be rejected before the cast;
		/// otherwise -1 would be sent as 4294967295.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Float32Array_GetDataView", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_containers_Float32Array_GetDataView(nint handle, uint offset, uint size);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Float32Array_GetWritableDataView", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_containers_Float32Array_GetWritableDataView(nint handle, uint offset, uint size);
	}
}
