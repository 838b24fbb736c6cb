/*
 * Creates a material-model channel in native code and reads or writes its name and attribute
 * format. New returns a fresh handle, and every getter and setter then takes that handle's raw
 * pointer as its first argument, which nothing on the managed side validates.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class MaterialModelChannelExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialModelChannelEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_MaterialModelChannelEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialModelChannelEx_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_MaterialModelChannelEx_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_MaterialModelChannelEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern EAttributeFormat jalnoro_material_picomatter_MaterialModelChannelEx_GetFormat(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_MaterialModelChannelEx_SetFormat(IntPtr handle, EAttributeFormat val);
    }
}
