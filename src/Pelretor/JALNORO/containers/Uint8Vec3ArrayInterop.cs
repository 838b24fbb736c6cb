/*
 * Declares the native calls for an array of three-component vectors of unsigned 8-bit values:
 * creating an array, adding and releasing handles, and getting read or write DataViews over part
 * of it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint8Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint8Vec3Array_NewReference(IntPtr handle);

        /// <summary>
        /// Release returns nothing, so no status from it reaches managed code through a return
        /// value.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint8Vec3Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint8Vec3Array_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint8Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint8Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
