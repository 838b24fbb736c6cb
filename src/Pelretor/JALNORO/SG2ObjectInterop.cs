/*
 * Binds the base-object calls: new reference, release, and GetClassType. GetClassType returns the
 * EClassType tag for a handle, so callers can tell its concrete kind.
 */
using Pelretor.JALNORO;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
    internal static class SG2ObjectInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_SG2Object_NewReference(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_SG2Object_Release(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern EClassType jalnoro_SG2Object_GetClassType(System.IntPtr handle);
    }
}
