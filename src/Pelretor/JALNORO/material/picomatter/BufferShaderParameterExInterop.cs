/*
 * Declares the native calls for a buffer shader parameter: taking a new reference, releasing it,
 * and reading or writing its name, field id and type. Each call takes the object's handle first.
 * Every property here is text, so each getter returns a bare native pointer and each setter takes
 * an ANSI-marshalled string. That includes the type, which is a free-form string here rather than
 * an enum. The id has a getter but no setter.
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
    internal static class BufferShaderParameterExInterop
    {
        #region BufferShaderParameterEx

        /// <summary>
        /// The HandleAndType comes from the native library and is not released here; it has to be
        /// handed to Release by whoever keeps it.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_BufferShaderParameterEx_NewReference(IntPtr handle);

        /// <summary>
        /// After this call the IntPtr should not be passed to any other method in this class, since
        /// nothing on the managed side checks it.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_BufferShaderParameterEx_Release(IntPtr handle);

        /// <summary>
        /// This is read-only from managed code; the separate field id below is what SetFieldId
        /// writes.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_BufferShaderParameterEx_GetId(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_BufferShaderParameterEx_GetName(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_BufferShaderParameterEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// Returns a pointer to native text that the caller must convert; the field id is a string,
        /// distinct from the id returned by GetId.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_BufferShaderParameterEx_GetFieldId(IntPtr handle);


        /// <summary>
        /// A null val is sent as a null pointer and an empty val as a pointer to a lone terminator,
        /// so the two are different inputs.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_BufferShaderParameterEx_SetFieldId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// This is static and takes an IntPtr, so it overloads object.GetType() rather than
        /// replacing it. It returns the parameter's type as a native string pointer, not as an
        /// EShaderType or other enum.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_BufferShaderParameterEx_GetType(IntPtr handle);


        /// <summary>
        /// Any string is accepted, since nothing on the managed side checks val against known type
        /// names.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_BufferShaderParameterEx_SetType(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);
        #endregion

    }
}
