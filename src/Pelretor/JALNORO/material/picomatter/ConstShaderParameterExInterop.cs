/*
 * Declares the native calls for a constant shader parameter, which has a name, a type and a value,
 * all stored as text. Each getter returns a raw native string pointer, and each setter passes an
 * ANSI-marshalled string through the handle given as the first argument. NewReference and Release
 * handle references, and GetId has no matching setter. Because the value is a string, numbers have
 * to be formatted by the caller before SetValue and parsed after GetValue.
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
    internal static class ConstShaderParameterExInterop
    {
        #region ConstShaderParameterEx

        /// <summary>
        /// The HandleAndType is returned from the native side and is not released in this class.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_ConstShaderParameterEx_NewReference(IntPtr handle);

        /// <summary>
        /// Nothing on the managed side blocks further calls with a handle after it has been passed
        /// here.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_ConstShaderParameterEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_ConstShaderParameterEx_GetId(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_ConstShaderParameterEx_GetName(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_ConstShaderParameterEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// The type comes back as native text, not as an enum, so any comparison is a string
        /// comparison after conversion.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_ConstShaderParameterEx_GetType(IntPtr handle);


        /// <summary>
        /// val is sent as given; no managed check ties it to the value set with SetValue.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_ConstShaderParameterEx_SetType(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// Returns the stored value as a raw string pointer for the caller to convert and parse.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_ConstShaderParameterEx_GetValue(IntPtr handle);


        /// <summary>
        /// The value is passed as text exactly as formatted, so culture-dependent output such as a
        /// decimal comma reaches the native side unchanged.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_ConstShaderParameterEx_SetValue(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);
        #endregion

    }
}
