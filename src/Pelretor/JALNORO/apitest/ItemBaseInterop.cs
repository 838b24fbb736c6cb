/*
 * Declares only NewReference and Release for this item type. With no New entry, instances cannot
 * be created through these bindings, so handles must come from other calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.apitest {

	internal static class ItemBaseInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemBase_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemBase_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemBase_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ItemBase_Release(nint handle);
	}
}
