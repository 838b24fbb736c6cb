/*
 * Declares the native calls for a container of items. It can be created, its item can be read
 * through several accessors, an item chosen by an EClassType value can be added, and its item
 * collection can be read by index. Every call except New passes an nint handle first. Results come
 * back as HandleAndType values, except GetItems, which returns a raw nint.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.apitest {

	internal static class ItemContainerInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ItemContainer_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_New", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_New();
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_GetItem", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_GetItem(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_GetItems", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_ItemContainer_GetItems(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_GetImmutableSelf", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_GetImmutableSelf(nint handle);
		
		/// <summary>
		/// The EClassType argument crosses as its underlying integer value. The one-byte native
		/// result is read as a bool through I1.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_AddItem", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool jalnoro_apitest_ItemContainer_AddItem(nint handle, EClassType type);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_GetItemContextual", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_GetItemContextual(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_GetItemMutable", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_GetItemMutable(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_GetItemImmutable", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_GetItemImmutable(nint handle);
		
		/// <summary>
		/// The index is a signed int with no range check on this side, so a negative or too-large
		/// index reaches native code unchanged. Items_GetCount supplies the count to compare it
		/// against.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_Items_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ItemContainer_Items_GetValue(nint handle, int index);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ItemContainer_Items_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_ItemContainer_Items_GetCount(nint handle);
	}
}
