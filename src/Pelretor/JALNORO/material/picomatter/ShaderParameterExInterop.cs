/*
 * Covers a generic shader parameter: creating one, taking and releasing references, reading its
 * id, and reading or writing its name. Only this class offers New; the sampler and texture
 * parameter classes do not, so those variants cannot be created through these declarations.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class ShaderParameterExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_ShaderParameterEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_ShaderParameterEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_ShaderParameterEx_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_ShaderParameterEx_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_ShaderParameterEx_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_ShaderParameterEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);
    }
}
