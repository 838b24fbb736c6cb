/*
 * Declares native calls on a generic array that holds data and a separate index. They size and
 * clear it, expose windows of its index as DataView values, copy it, and remove duplicate data.
 * There is no New here, so handles come from other calls. Every size and offset is an unsigned
 * 32-bit value.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers {

	internal static class ArrayInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_containers_Array_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_containers_Array_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_GetSize", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_containers_Array_GetSize(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_GetIndexSize", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_containers_Array_GetIndexSize(nint handle);
		
		/// <summary>
		/// Sizes are uint, so a negative int cast without a check wraps around. For example,
		/// (uint)(-1) is 4294967295, and that value would be passed straight to Resize.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_Resize", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_containers_Array_Resize(nint handle, uint size);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_Clear", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_containers_Array_Clear(nint handle);
		
		/// <summary>
		/// GetIndexView and GetWritableIndexView take the same offset and size pair, and each
		/// returns a DataView by value.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_GetIndexView", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_containers_Array_GetIndexView(nint handle, uint offset, uint size);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_GetWritableIndexView", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_containers_Array_GetWritableIndexView(nint handle, uint offset, uint size);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_ResizeIndex", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_containers_Array_ResizeIndex(nint handle, uint indexSize);
		
		/// <summary>
		/// DeepCopy returns a new HandleAndType rather than reusing the input handle.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_DeepCopy", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_containers_Array_DeepCopy(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_containers_Array_RemoveDataDuplicates", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_containers_Array_RemoveDataDuplicates(nint handle);
	}
}
