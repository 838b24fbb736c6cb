/*
 * Declares only handle management for a material component; components are obtained through the
 * material bindings' Create and Get calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.material
{
    internal static class MaterialComponentInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_MaterialComponent_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_MaterialComponent_Release(IntPtr handle);
    }
}
