/*
 * Reads and writes a sampler shader parameter, which carries a sampler-state id and a
 * texture-image id. The parameter's own id can only be read, while its name and both carried ids
 * can be read and written. Strings go in as ANSI text and come out as raw pointers.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class SamplerShaderParameterExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_SamplerShaderParameterEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerShaderParameterEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_SamplerShaderParameterEx_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_SamplerShaderParameterEx_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerShaderParameterEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_SamplerShaderParameterEx_GetSamplerStateId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerShaderParameterEx_SetSamplerStateId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_SamplerShaderParameterEx_GetTextureImageId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerShaderParameterEx_SetTextureImageId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);
    }
}
