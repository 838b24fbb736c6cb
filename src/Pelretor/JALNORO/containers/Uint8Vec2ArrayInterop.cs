/*
 * Declares the native calls for an array of two-component vectors of unsigned 8-bit values: New,
 * NewReference and Release manage handles, and the two view calls return a DataView for a slice
 * given by offset and size.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint8Vec2ArrayInterop
    {
        /// <summary>
        /// CharSet.Ansi only affects string arguments, and no call in this class takes one, so it
        /// changes nothing about how these calls are marshalled.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint8Vec2Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint8Vec2Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint8Vec2Array_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint8Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint8Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
