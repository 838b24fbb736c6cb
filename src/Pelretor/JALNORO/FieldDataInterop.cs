/*
 * Binds native field-data calls: creating an object, reading and resizing its size, creating and
 * removing named fields of a given value type, and walking the field dictionary by key. Walking
 * the keys takes two calls. GetFirstKey returns a pointer that the caller turns into a string, and
 * that string is passed back to GetNextKey to get the following key. Names and keys travel as ANSI
 * strings.
 */
using Pelretor.JALNORO;
using Pelretor.JALNORO.containers;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
    internal static class FieldDataInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_FieldData_NewReference(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_FieldData_Release(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_FieldData_New();
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern ulong jalnoro_FieldData_GetSize(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern System.IntPtr jalnoro_FieldData_GetFields(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_FieldData_Resize(System.IntPtr handle, ulong size);
        /// <summary>
        /// I1 marks the native result as a one-byte bool. Default bool marshaling reads four bytes
        /// and could pick up stray high bits.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_FieldData_CreateField(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name, global::Pelretor.JALNORO.containers.EArrayValueType valueType);
        [DllImport("Pelretor_JALNORO_c.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_FieldData_RemoveField(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name);
        [DllImport("Pelretor_JALNORO_c.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_FieldData_Fields_HasKey(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key);
        /// <summary>
        /// Returns the value's handle together with its EClassType, so the caller learns the
        /// concrete kind without a separate GetClassType call.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_FieldData_Fields_GetValue(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern int jalnoro_FieldData_Fields_GetCount(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern System.IntPtr jalnoro_FieldData_Fields_GetFirstKey(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern System.IntPtr jalnoro_FieldData_Fields_GetNextKey(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string currentKey);
    }
}
