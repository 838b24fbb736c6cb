/*
 * Declares the native entry points for a cast material held in the plugin's C library: taking and
 * releasing references, creating or looking up a named channel, and reading the channel list by
 * count and index. Each call passes the native handle first, and none checks arguments or results
 * on the managed side.
 */
using Pelretor.JALNORO;
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.material.pelretor
{
    internal static class PelretorCastMaterialInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_NewReference", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_pelretor_PelretorCastMaterial_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_Release", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_pelretor_PelretorCastMaterial_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannels", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannels(IntPtr handle);

        /// <summary>
        /// The name is copied into a temporary null-terminated ANSI buffer that lasts only for the
        /// call, so native code must not keep that pointer. Characters outside the ANSI code page
        /// are lost in the conversion.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_CreateMaterialChannel", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_pelretor_PelretorCastMaterial_CreateMaterialChannel(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannelByName", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannelByName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name);

        /// <summary>
        /// The index is passed unchecked: nothing here keeps it between zero and the value returned
        /// by GetCount.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_MaterialChannels_GetValue", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_pelretor_PelretorCastMaterial_MaterialChannels_GetValue(IntPtr handle, int index);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_pelretor_PelretorCastMaterial_MaterialChannels_GetCount", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_material_pelretor_PelretorCastMaterial_MaterialChannels_GetCount(IntPtr handle);
    }
}
