/*
 * Binds native component calls by handle: taking a new reference, releasing one, reading the id
 * and name, and setting the name. The getters return raw pointers, not strings.
 */
using Pelretor.JALNORO;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
    internal static class ComponentInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_Component_NewReference(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_Component_Release(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern System.IntPtr jalnoro_Component_GetId(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern System.IntPtr jalnoro_Component_GetComponentName(System.IntPtr handle);
        /// <summary>
        /// LPStr marshals the name as a null-terminated ANSI copy that lives only for the call.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_Component_SetComponentName(System.IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);
    }
}
