/*
 * Declares the native calls for an array of four-component vectors of unsigned 64-bit values; New
 * takes no arguments, and every other call is given the array's handle as an IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint64Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Vec4Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint64Vec4Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Vec4Array_New();

        /// <summary>
        /// Both view calls share this signature, so switching between GetDataView and
        /// GetWritableDataView changes only the access asked for, not how the range is passed.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
