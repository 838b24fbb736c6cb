/*
 * Reads and writes a native sampler state: its id and name, its minification and magnification
 * filters, the address mode for each of the three texture axes, and a flag for unnormalized
 * coordinates. Every getter and setter takes the state's raw pointer first. Enums cross as their
 * underlying integers, and the flag crosses as a single byte in both directions.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class SamplerStateExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_SamplerStateEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_Release(IntPtr handle);

        /// <summary>
        /// Unlike the shader parameter types, this id has a setter, so it can be changed after the
        /// state exists; the getter still returns a raw pointer that the marshaler leaves alone.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_SamplerStateEx_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_SamplerStateEx_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern ESamplerFilter jalnoro_material_picomatter_SamplerStateEx_GetMinFilter(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetMinFilter(IntPtr handle, ESamplerFilter val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern ESamplerFilter jalnoro_material_picomatter_SamplerStateEx_GetMagFilter(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetMagFilter(IntPtr handle, ESamplerFilter val);

        /// <summary>
        /// U, V and W are set through separate calls, so changing the address mode on all three
        /// axes takes three setter calls.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern ESamplerAddressMode jalnoro_material_picomatter_SamplerStateEx_GetAddressU(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetAddressU(IntPtr handle, ESamplerAddressMode val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern ESamplerAddressMode jalnoro_material_picomatter_SamplerStateEx_GetAddressV(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetAddressV(IntPtr handle, ESamplerAddressMode val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern ESamplerAddressMode jalnoro_material_picomatter_SamplerStateEx_GetAddressW(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetAddressW(IntPtr handle, ESamplerAddressMode val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_picomatter_SamplerStateEx_GetUnNormalizedCoordinates(IntPtr handle);

        /// <summary>
        /// The parameter's I1 attribute matches the getter's return marshaling, so true and false
        /// go out as one byte just as they come back.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_SamplerStateEx_SetUnNormalizedCoordinates(IntPtr handle, [MarshalAs(UnmanagedType.I1)] bool val);
    }
}
