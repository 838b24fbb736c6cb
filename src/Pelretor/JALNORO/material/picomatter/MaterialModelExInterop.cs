/*
 * Wraps a native material model that holds channels. A caller creates one with New and attaches
 * channel handles with AddChannel. It then reads them back by count and index, or detaches them
 * with RemoveChannel.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class MaterialModelExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialModelEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_MaterialModelEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialModelEx_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_material_picomatter_MaterialModelEx_AddChannel(IntPtr handle, IntPtr channel);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_picomatter_MaterialModelEx_RemoveChannel(IntPtr handle, IntPtr channel);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern uint jalnoro_material_picomatter_MaterialModelEx_GetChannelCount(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialModelEx_GetChannel(IntPtr handle, int index);
    }
}
