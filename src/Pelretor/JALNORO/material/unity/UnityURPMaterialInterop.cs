/*
 * Declares the native calls behind the render-pipeline material: a reference pair, then a getter
 * and a setter for each setting, all taking the native handle first. Enumerated modes cross as
 * their raw unsigned values, flags as single bytes, strengths and scales as 32-bit floats, and
 * colours as DataView. Texture maps go in as an ANSI string and come back as a bare pointer. None
 * of the calls checks arguments or results on the managed side, so any validation falls to the
 * caller or to the native library.
 */
using Pelretor.JALNORO;
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.material.unity
{
    /// <summary>
    /// The class is internal, so only code in this assembly can reach these entry points. It holds
    /// no state of its own, so each call reads or writes the native object directly, with no
    /// caching.
    /// </summary>
    internal static class UnityURPMaterialInterop
    {
        /// <summary>
        /// NewReference hands back a HandleAndType for the given handle. Release below returns
        /// nothing, so a failed release gives the managed side no signal.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_NewReference", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_unity_UnityURPMaterial_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_Release", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_Release(IntPtr handle);

        /// <summary>
        /// The enum is marshalled as its underlying uint. A value read back that matches no
        /// declared member still converts, so a switch over the result should keep a default
        /// branch.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetWorkflowMode", CharSet = CharSet.Ansi)]
        internal static extern EWorkflowMode jalnoro_material_unity_UnityURPMaterial_GetWorkflowMode(IntPtr handle);

        /// <summary>
        /// Any uint cast to EWorkflowMode reaches native code as it is, including numbers outside
        /// the two declared members.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetWorkflowMode", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetWorkflowMode(IntPtr handle, EWorkflowMode val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetSurfaceType", CharSet = CharSet.Ansi)]
        internal static extern ESurfaceType jalnoro_material_unity_UnityURPMaterial_GetSurfaceType(IntPtr handle);

        /// <summary>
        /// Setting the surface type and setting the blend mode are separate calls here: choosing
        /// Transparent does not set a blend mode.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetSurfaceType", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetSurfaceType(IntPtr handle, ESurfaceType val);

        /// <summary>
        /// Both is 0, so a zero result from native code reads as Both rather than as an unset
        /// value.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetRenderFace", CharSet = CharSet.Ansi)]
        internal static extern ERenderFace jalnoro_material_unity_UnityURPMaterial_GetRenderFace(IntPtr handle);

        /// <summary>
        /// Render faces are numbered 0 to 2. For example, Front is 2, so passing (ERenderFace)2 is
        /// the same as passing ERenderFace.Front.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetRenderFace", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetRenderFace(IntPtr handle, ERenderFace val);

        /// <summary>
        /// The four blend modes are numbered 0 to 3. For example, a native return of 2 converts to
        /// Additive.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetBlendingMode", CharSet = CharSet.Ansi)]
        internal static extern EBlendingMode jalnoro_material_unity_UnityURPMaterial_GetBlendingMode(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetBlendingMode", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetBlendingMode(IntPtr handle, EBlendingMode val);

        /// <summary>
        /// I1 marshals the result as one byte: zero means false and any other value means true.
        /// Without it, bool would use the default four-byte Win32 BOOL, which is a different width.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetPreserveSpecularLighting", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_unity_UnityURPMaterial_GetPreserveSpecularLighting(IntPtr handle);

        /// <summary>
        /// The setter uses the same one-byte form for its argument, so a flag written here and read
        /// back through the getter has one width in both directions.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetPreserveSpecularLighting", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetPreserveSpecularLighting(IntPtr handle, [MarshalAs(UnmanagedType.I1)] bool val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetAlphaClipping", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_unity_UnityURPMaterial_GetAlphaClipping(IntPtr handle);

        /// <summary>
        /// Only the on/off flag for alpha clipping is exposed in this class; it has no clip
        /// threshold.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetAlphaClipping", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetAlphaClipping(IntPtr handle, [MarshalAs(UnmanagedType.I1)] bool val);

        /// <summary>
        /// The receive-shadow flag follows the same one-byte convention as the two flags above.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetReceiveShadows", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_unity_UnityURPMaterial_GetReceiveShadows(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetReceiveShadows", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetReceiveShadows(IntPtr handle, [MarshalAs(UnmanagedType.I1)] bool val);

        /// <summary>
        /// The map comes back as a bare IntPtr, not a string. The runtime neither converts nor
        /// frees it, so the caller must read it itself, and a zero pointer reaches managed code
        /// unchanged.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetBaseMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetBaseMap(IntPtr handle);

        /// <summary>
        /// The setter instead takes a managed string, copied into a temporary null-terminated ANSI
        /// buffer that lasts only for the call. A null string is passed as a null pointer, and
        /// non-ANSI characters are lost.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetBaseMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetBaseMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// Colours come back as a DataView rather than as separate components. The setter below
        /// takes the same type, so a value read here can be passed straight back.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetBaseColor", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_material_unity_UnityURPMaterial_GetBaseColor(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetBaseColor", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetBaseColor(IntPtr handle, DataView val);

        /// <summary>
        /// The metallic gloss map follows the base map's pattern: a pointer comes out and an ANSI
        /// string goes in.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetMetallicGlossMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetMetallicGlossMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetMetallicGlossMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetMetallicGlossMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// Floats cross as 32-bit values with no range check here, so NaN or infinity passes
        /// through untouched.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetMetallic", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetMetallic(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetMetallic", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetMetallic(IntPtr handle, float val);

        /// <summary>
        /// Smoothness is a float like Metallic. It is passed the same way whatever the workflow
        /// mode, since no call here reads the mode first.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetSmoothness", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetSmoothness(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetSmoothness", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetSmoothness(IntPtr handle, float val);

        /// <summary>
        /// The specular gloss map and specular colour sit alongside the metallic pair. Both sets
        /// are exposed whatever the workflow mode, and nothing here ties them together.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetSpecularGlossMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetSpecularGlossMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetSpecularGlossMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetSpecularGlossMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetSpecularColor", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_material_unity_UnityURPMaterial_GetSpecularColor(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetSpecularColor", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetSpecularColor(IntPtr handle, DataView val);

        /// <summary>
        /// The bump map and its scale are separate calls, so updating both takes two calls; nothing
        /// here applies them together.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetBumpMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetBumpMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetBumpMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetBumpMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetBumpScale", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetBumpScale(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetBumpScale", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetBumpScale(IntPtr handle, float val);

        /// <summary>
        /// The parallax map and its height value follow the same map-then-float layout as the bump
        /// pair.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetParallaxMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetParallaxMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetParallaxMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetParallaxMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetParallax", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetParallax(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetParallax", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetParallax(IntPtr handle, float val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetOcclusionMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetOcclusionMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetOcclusionMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetOcclusionMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// OcclusionStrength is a plain float with no clamp, so a value such as 1.5 reaches native
        /// code as given.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetOcclusionStrength", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetOcclusionStrength(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetOcclusionStrength", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetOcclusionStrength(IntPtr handle, float val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetEmissionMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetEmissionMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetEmissionMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetEmissionMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// Emission pairs its map with a DataView colour rather than a float, matching the base and
        /// specular colour calls.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetEmissionColor", CharSet = CharSet.Ansi)]
        internal static extern DataView jalnoro_material_unity_UnityURPMaterial_GetEmissionColor(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetEmissionColor", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetEmissionColor(IntPtr handle, DataView val);

        /// <summary>
        /// The detail mask has no scale of its own, unlike the detail albedo and detail normal maps
        /// that follow.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetDetailMask", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetDetailMask(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetDetailMask", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetDetailMask(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetDetailAlbedoMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetDetailAlbedoMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetDetailAlbedoMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetDetailAlbedoMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// This is the scale for the detail albedo map: a plain float with no managed clamp.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetDetailAlbedoMapScale", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetDetailAlbedoMapScale(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetDetailAlbedoMapScale", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetDetailAlbedoMapScale(IntPtr handle, float val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetDetailNormalMap", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_unity_UnityURPMaterial_GetDetailNormalMap(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetDetailNormalMap", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetDetailNormalMap(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// The last pair is the detail normal map's scale, a float passed unchanged in both
        /// directions.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_GetDetailNormalMapScale", CharSet = CharSet.Ansi)]
        internal static extern float jalnoro_material_unity_UnityURPMaterial_GetDetailNormalMapScale(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_unity_UnityURPMaterial_SetDetailNormalMapScale", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_unity_UnityURPMaterial_SetDetailNormalMapScale(IntPtr handle, float val);
    }
}
