/*
 * Declares the native calls for an array of four-component vectors of unsigned 8-bit values, using
 * the same handle and DataView calls as the other element types in these bindings.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint8Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint8Vec4Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint8Vec4Array_Release(IntPtr handle);

        /// <summary>
        /// New is the only call in this class without a handle argument, so it is the only call
        /// shown here that yields an array that did not already exist.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint8Vec4Array_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint8Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint8Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
