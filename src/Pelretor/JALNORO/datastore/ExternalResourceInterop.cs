/*
 * Declares read-only native calls for an external resource. The id, the current path and the
 * original path come back as raw pointers, GetValid reports a flag, and GetDataView returns a view
 * over a slice of the resource.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.datastore
{
    internal static class ExternalResourceInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_ExternalResource_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_datastore_ExternalResource_Release(IntPtr handle);

        /// <summary>
        /// These getters return IntPtr, which the marshaller passes through unconverted, so the
        /// caller must convert each pointer itself.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_datastore_ExternalResource_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_datastore_ExternalResource_GetPath(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_datastore_ExternalResource_GetOriginalPath(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_datastore_ExternalResource_GetValid(IntPtr handle);

        /// <summary>
        /// Unlike the container arrays, this class has no writable view and no New call, so a
        /// resource is reached only through an existing handle.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_datastore_ExternalResource_GetDataView(IntPtr handle, uint offset, uint size);
    }
}
