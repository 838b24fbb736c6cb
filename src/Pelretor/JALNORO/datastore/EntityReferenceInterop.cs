/*
 * Declares native calls to manage entity reference handles, read a reference's hash and build a
 * reference from a hash string.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.datastore
{
    internal static class EntityReferenceInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityReference_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_datastore_EntityReference_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_datastore_EntityReference_GetHash(IntPtr handle);

        /// <summary>
        /// This is the only call here without a handle argument. Its hash is an ANSI string, while
        /// GetHash returns an IntPtr that must be converted first.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityReference_FromHash([MarshalAs(UnmanagedType.LPStr)] string hash);
    }
}
