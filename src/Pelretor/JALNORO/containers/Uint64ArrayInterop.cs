/*
 * Declares the native calls for an array of unsigned 64-bit values, with the same New,
 * NewReference, Release and DataView calls as the other container bindings; every call except New
 * needs the IntPtr handle of an existing array.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    /// <summary>
    /// Each extern is bound by name in Pelretor_JALNORO_c.dll on first use, so a missing library or
    /// entry point throws at that call rather than when the class loads.
    /// </summary>
    internal static class Uint64ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Array_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_containers_Uint64Array_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_containers_Uint64Array_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Array_GetDataView(IntPtr handle, uint offset, uint size);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_containers_Uint64Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
