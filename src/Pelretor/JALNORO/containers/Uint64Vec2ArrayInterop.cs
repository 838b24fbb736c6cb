/*
 * Declares the native calls for an array of two-component vectors of unsigned 64-bit values. New
 * and NewReference each return a HandleAndType, Release takes a handle, and the two view calls
 * turn an offset and size into a DataView.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    internal static class Uint64Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Vec2Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint64Vec2Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Vec2Array_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);

        /// <summary>
        /// Writing goes through this separate entry point; GetDataView takes the same arguments and
        /// is the read call.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
