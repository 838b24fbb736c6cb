/*
 * Declares native calls for a test object holding two lists. List1 takes string values and List2
 * takes names, and values are read back from either list by index. Every call except New passes
 * the object's nint handle first. List1 reads return a raw nint, List2 reads return a
 * HandleAndType, and GetList1 and GetList2 each return their list as an nint.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.apitest {

	internal static class ListAPIInterop {

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ListAPI_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ListAPI_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_New", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ListAPI_New();
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_GetList1", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_ListAPI_GetList1(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_GetList2", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_ListAPI_GetList2(nint handle);
		
		/// <summary>
		/// The string is passed as null-terminated narrow text, and a null string reaches native
		/// code as a null pointer.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_AddToList1", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ListAPI_AddToList1(nint handle, [MarshalAs(UnmanagedType.LPStr)] string val);
		
		/// <summary>
		/// Removal takes no index or value, so the native side alone decides which element is
		/// removed.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_RemoveFromList1", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ListAPI_RemoveFromList1(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_AddToList2", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ListAPI_AddToList2(nint handle, [MarshalAs(UnmanagedType.LPStr)] string name);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_RemoveFromList2", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_ListAPI_RemoveFromList2(nint handle);
		
		/// <summary>
		/// The index is a signed int that is not checked here, so compare it against List1_GetCount
		/// before reading; the same applies to List2 reads.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_List1_GetValue", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_ListAPI_List1_GetValue(nint handle, int index);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_List1_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_ListAPI_List1_GetCount(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_List2_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_ListAPI_List2_GetValue(nint handle, int index);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_ListAPI_List2_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_ListAPI_List2_GetCount(nint handle);
	}
}
