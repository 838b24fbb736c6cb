/*
 * Reads and writes a cast material channel, which records a channel name, a texture id and which
 * texture coordinate set to use. Every value has both a getter and a setter. The object is handled
 * through reference and release calls, with no creation entry here.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.pelretor
{
    internal static class PelretorCastMaterialChannelInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_pelretor_PelretorCastMaterialChannel_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_pelretor_PelretorCastMaterialChannel_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_pelretor_PelretorCastMaterialChannel_GetChannelName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_pelretor_PelretorCastMaterialChannel_SetChannelName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_pelretor_PelretorCastMaterialChannel_GetTextureId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_pelretor_PelretorCastMaterialChannel_SetTextureId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern uint jalnoro_material_pelretor_PelretorCastMaterialChannel_GetTextureCoordinateSetIndex(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_pelretor_PelretorCastMaterialChannel_SetTextureCoordinateSetIndex(IntPtr handle, uint val);
    }
}
