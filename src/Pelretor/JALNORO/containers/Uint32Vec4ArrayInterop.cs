/*
 * Declares the native calls for an array of vectors of four unsigned 32-bit values: New creates an
 * array, NewReference adds a handle to an existing one, Release drops a handle, and two calls
 * return a DataView over a slice of it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint32Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint32Vec4Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint32Vec4Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint32Vec4Array_New();

        /// <summary>
        /// Offset and size are uint, so a slice with a negative start or length cannot be requested
        /// from managed code.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint32Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint32Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
