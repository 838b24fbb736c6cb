/*
 * Declares the native calls for a code snippet object, which holds a name and a block of code
 * text. Both are read back as raw native string pointers and written as ANSI-marshalled strings,
 * always through the object's handle as the first argument. NewReference and Release manage
 * further handles to the same kind of object, and the id can be read but not set.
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
    internal static class CodeSnippetExInterop
    {
        #region CodeSnippetEx

        /// <summary>
        /// The HandleAndType is produced natively and nothing here releases it.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_CodeSnippetEx_NewReference(IntPtr handle);

        /// <summary>
        /// Once a handle has been passed here, later calls with it are not checked on the managed
        /// side.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_CodeSnippetEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_CodeSnippetEx_GetId(IntPtr handle);


        /// <summary>
        /// The caller must convert the returned pointer itself.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_CodeSnippetEx_GetName(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_CodeSnippetEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// Returns a pointer to the stored code text; converting it with an ANSI pointer-to-string
        /// call stops at the first null byte.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_CodeSnippetEx_GetCode(IntPtr handle);


        /// <summary>
        /// The whole code text is copied as one null-terminated ANSI string per call, so an
        /// embedded '\0' in val ends what a null-terminated reader on the native side will see.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_CodeSnippetEx_SetCode(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);
        #endregion

    }
}
