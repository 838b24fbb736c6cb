/*
 * Binds New, NewReference and Release for a second item type. New and NewReference return a
 * HandleAndType, and Release takes the nint handle to be let go.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.apitest {

	internal static class ItemBInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemB_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemB_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemB_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ItemB_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemB_New", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemB_New();
	}
}
