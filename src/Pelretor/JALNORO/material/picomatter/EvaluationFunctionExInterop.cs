/*
 * Declares the native calls for an evaluation function, which carries a name, a channel and an
 * entry point, all held as text on the native object. Every call takes the object's handle first.
 * The getters return raw native string pointers and the setters pass ANSI-marshalled strings.
 * NewReference and Release deal with references, and the id can only be read. Nothing here links
 * the entry point or channel to any other object; that lookup, if any, is outside these
 * declarations.
 */
using Pelretor.JALNORO.material.picomatter;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.material.picomatter
{
    using SgReal4 = System.Single;
    using SgReal8 = System.Double;
    using SgVec2f = System.Numerics.Vector2;
    using SgVec3f = System.Numerics.Vector3;
    using SgVec4f = System.Numerics.Vector4;
    using SgVec2d = System.Numerics.Vector2;
    using SgVec3d = System.Numerics.Vector3;
    using SgVec4d = System.Numerics.Vector4;
    using SgRealVec3 = System.Numerics.Vector3;
    using SgRealVec4 = System.Numerics.Vector4;
    using SgIntVector = System.Collections.Generic.List<System.Int64>;
    using SgRealVector = System.Collections.Generic.List<System.Double>;
    using SgRealVec3Vector = System.Collections.Generic.List<System.Numerics.Vector3>;
    using SgRealVec4Vector = System.Collections.Generic.List<System.Numerics.Vector4>;
    using SgStringVector = System.Collections.Generic.List<System.String>;

    //Interop
    internal static class EvaluationFunctionExInterop
    {
        #region EvaluationFunctionEx

        /// <summary>
        /// The HandleAndType comes from the native library and is not released in this class.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_EvaluationFunctionEx_NewReference(IntPtr handle);

        /// <summary>
        /// No managed check prevents reuse of the IntPtr after this call.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_EvaluationFunctionEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_EvaluationFunctionEx_GetId(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_EvaluationFunctionEx_GetName(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_EvaluationFunctionEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// The channel is returned as a raw pointer to native text, not as an enum, so it must be
        /// converted before comparing.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_EvaluationFunctionEx_GetChannel(IntPtr handle);


        /// <summary>
        /// Any string is accepted as the channel, with no managed validation.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_EvaluationFunctionEx_SetChannel(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// Returns the stored entry point as a native string pointer; nothing in this class checks
        /// that it names a function in a code snippet.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_EvaluationFunctionEx_GetEntryPoint(IntPtr handle);


        /// <summary>
        /// Null and empty are different inputs here: null arrives as a null pointer, and empty
        /// arrives as a pointer to a lone terminator.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_EvaluationFunctionEx_SetEntryPoint(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);
        #endregion

    }
}
