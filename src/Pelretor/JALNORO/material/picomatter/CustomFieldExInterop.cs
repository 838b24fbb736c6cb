/*
 * Declares the native calls for a custom field, which pairs a name with a data object. The name
 * travels as text, returned as a raw pointer and set from an ANSI-marshalled string. The data
 * travels as a native object reference instead: GetData returns a HandleAndType, while SetData
 * takes a bare IntPtr. As in the other bindings, the field's handle is always the first argument,
 * and the id is read-only.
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
    internal static class CustomFieldExInterop
    {
        #region CustomFieldEx

        /// <summary>
        /// The returned HandleAndType is native and nothing here releases it.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_CustomFieldEx_NewReference(IntPtr handle);

        /// <summary>
        /// After this call the handle is not checked again on the managed side.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_CustomFieldEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_CustomFieldEx_GetId(IntPtr handle);


        /// <summary>
        /// Returns a raw pointer that the caller converts to a string.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_CustomFieldEx_GetName(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_CustomFieldEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// Unlike the name getter, this returns a HandleAndType, so the data is another native
        /// object reached through a handle rather than text.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern HandleAndType jalnoro_material_picomatter_CustomFieldEx_GetData(IntPtr handle);


        /// <summary>
        /// This takes a bare IntPtr while GetData returns a HandleAndType, so the two are not
        /// symmetric in type and the caller must supply the handle itself.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_CustomFieldEx_SetData(IntPtr handle, IntPtr val);
        #endregion

    }
}
