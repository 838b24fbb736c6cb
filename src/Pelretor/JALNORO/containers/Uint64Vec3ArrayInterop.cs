/*
 * Declares the native calls for an array of three-component vectors of unsigned 64-bit values:
 * creating an array, adding and releasing handles, and read or write DataViews over a slice chosen
 * by offset and size.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint64Vec3ArrayInterop
    {
        /// <summary>
        /// NewReference needs the IntPtr of an existing array and returns a HandleAndType, while
        /// Release returns nothing.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Vec3Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint64Vec3Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Vec3Array_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
