/*
 * Declares the native calls for one item type: New creates an instance and returns a
 * HandleAndType, NewReference derives another from an existing nint handle, and Release is called
 * with a handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.apitest {

	internal static class ItemAInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemA_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemA_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemA_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ItemA_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemA_New", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemA_New();
	}
}
