/*
 * Declares the native entry points for a test object that owns four dictionaries. Dict1 and Dict2
 * are keyed by int, and Dict3 and Dict4 are keyed by string. Dict1 and Dict3 take string values,
 * while Dict2 and Dict4 take a name when adding and hand back a HandleAndType on lookup. Every
 * call is a direct P/Invoke into the same native library, and every call except New passes the
 * object's nint handle first. Nothing is stored on the managed side. A caller creates the object
 * with New, edits a dictionary through Add and Remove, queries it with HasKey and GetValue, and
 * walks its keys with GetFirstKey followed by repeated GetNextKey.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.apitest {

	internal static class DictionaryAPIInterop {

		/// <summary>
		/// NewReference and Release are the only lifetime calls here, and nothing in this class
		/// counts references. Any pairing of handles from New or NewReference with Release has to
		/// be tracked by the code that calls these bindings.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_DictionaryAPI_NewReference(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_Release(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_New", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_DictionaryAPI_New();
		
		/// <summary>
		/// GetDict1 to GetDict4 return a raw nint rather than a HandleAndType, so the result
		/// carries no type information from the native side.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_GetDict1", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_GetDict1(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_GetDict2", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_GetDict2(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_GetDict3", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_GetDict3(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_GetDict4", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_GetDict4(nint handle);
		
		/// <summary>
		/// The string is marshalled as a null-terminated narrow string for the duration of the
		/// call. A null argument is passed as a null pointer, and an embedded null character cuts
		/// the value short.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_AddToDict1", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_AddToDict1(nint handle, int key, [MarshalAs(UnmanagedType.LPStr)] string val);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_RemoveFromDict1", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_RemoveFromDict1(nint handle, int key);
		
		/// <summary>
		/// AddToDict2 passes only a key and a name; the object later returned for that key by
		/// Dict2_GetValue comes from the native side.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_AddToDict2", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_AddToDict2(nint handle, int key, [MarshalAs(UnmanagedType.LPStr)] string name);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_RemoveFromDict2", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_RemoveFromDict2(nint handle, int key);
		
		/// <summary>
		/// String keys go through the same LPStr conversion as the values, so the native side sees
		/// the converted narrow text of the key.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_AddToDict3", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_AddToDict3(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key, [MarshalAs(UnmanagedType.LPStr)] string val);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_RemoveFromDict3", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_RemoveFromDict3(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_AddToDict4", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_AddToDict4(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key, [MarshalAs(UnmanagedType.LPStr)] string name);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_RemoveFromDict4", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_apitest_DictionaryAPI_RemoveFromDict4(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key);
		
		/// <summary>
		/// The I1 attribute reads the native result as a single byte, with zero meaning false.
		/// Without it, the default bool marshalling would read four bytes and could pick up stray
		/// bits above the low byte.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict1_HasKey", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool jalnoro_apitest_DictionaryAPI_Dict1_HasKey(nint handle, int key);
		
		/// <summary>
		/// Values go in as managed strings but come back as a raw nint, so the caller has to
		/// convert the returned pointer into a string itself.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict1_GetValue", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_Dict1_GetValue(nint handle, int key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict1_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict1_GetCount(nint handle);
		
		/// <summary>
		/// GetFirstKey starts a key walk, and GetNextKey continues it from the key passed in.
		/// GetCount gives the number of keys, which can serve as the bound for that loop.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict1_GetFirstKey", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict1_GetFirstKey(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict1_GetNextKey", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict1_GetNextKey(nint handle, int currentKey);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict2_HasKey", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool jalnoro_apitest_DictionaryAPI_Dict2_HasKey(nint handle, int key);
		
		/// <summary>
		/// Dict2 lookups hand back a HandleAndType, whereas the values went in through AddToDict2
		/// as a name string.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict2_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_DictionaryAPI_Dict2_GetValue(nint handle, int key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict2_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict2_GetCount(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict2_GetFirstKey", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict2_GetFirstKey(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict2_GetNextKey", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict2_GetNextKey(nint handle, int currentKey);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict3_HasKey", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool jalnoro_apitest_DictionaryAPI_Dict3_HasKey(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict3_GetValue", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_Dict3_GetValue(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict3_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict3_GetCount(nint handle);
		
		/// <summary>
		/// For the string-keyed dictionaries, the key walk returns each key as a raw nint, yet
		/// GetNextKey expects the current key as a managed string. Each returned key must therefore
		/// be converted to a string before it is fed back in.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict3_GetFirstKey", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_Dict3_GetFirstKey(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict3_GetNextKey", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_Dict3_GetNextKey(nint handle, [MarshalAs(UnmanagedType.LPStr)] string currentKey);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict4_HasKey", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool jalnoro_apitest_DictionaryAPI_Dict4_HasKey(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict4_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_apitest_DictionaryAPI_Dict4_GetValue(nint handle, [MarshalAs(UnmanagedType.LPStr)] string key);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict4_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_apitest_DictionaryAPI_Dict4_GetCount(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict4_GetFirstKey", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_Dict4_GetFirstKey(nint handle);
		
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint="jalnoro_apitest_DictionaryAPI_Dict4_GetNextKey", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_apitest_DictionaryAPI_Dict4_GetNextKey(nint handle, [MarshalAs(UnmanagedType.LPStr)] string currentKey);
	}
}
