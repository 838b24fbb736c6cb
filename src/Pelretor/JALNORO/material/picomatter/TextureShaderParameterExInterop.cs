/*
 * Reads and writes a texture shader parameter: its name, a read-only id, a texture-parameter type
 * and a list of texture ids. Ids are appended one at a time with AddTextureId. They are read back
 * either as a whole through GetTextureIds or by count and index through the TextureIds calls.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class TextureShaderParameterExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_TextureShaderParameterEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_TextureShaderParameterEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_TextureShaderParameterEx_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_TextureShaderParameterEx_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_TextureShaderParameterEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern ETextureParameterType jalnoro_material_picomatter_TextureShaderParameterEx_GetType(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_TextureShaderParameterEx_SetType(IntPtr handle, ETextureParameterType val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_TextureShaderParameterEx_GetTextureIds(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_picomatter_TextureShaderParameterEx_AddTextureId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string textureId);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_TextureShaderParameterEx_TextureIds_GetValue(IntPtr handle, int index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_material_picomatter_TextureShaderParameterEx_TextureIds_GetCount(IntPtr handle);
    }
}
