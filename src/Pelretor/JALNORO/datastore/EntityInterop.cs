/*
 * Declares only the calls that take and drop handles on a native entity; nothing here creates an
 * entity or reads its contents.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.datastore
{
    internal static class EntityInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_Entity_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_datastore_Entity_Release(IntPtr handle);
    }
}
