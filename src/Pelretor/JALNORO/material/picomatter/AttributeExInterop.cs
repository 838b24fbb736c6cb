/*
 * Declares the native calls that read and write one attribute object in the Pelretor_JALNORO_c
 * library, with the object's raw handle always passed as the first argument. NewReference returns
 * a HandleAndType for a given handle, and Release takes a handle back. The other calls get or set
 * the id, name, format, field type and field name of whatever native object that handle names.
 * Strings go in as marshalled ANSI text but come back as bare pointers. Format and field type
 * cross the boundary as the enums declared in EnumsInterop.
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
    internal static class AttributeExInterop
    {
        #region AttributeEx

        /// <summary>
        /// The library is loaded on the first call, so a missing DLL or export surfaces as
        /// DllNotFoundException or EntryPointNotFoundException at that call, not at startup. The
        /// returned HandleAndType is not released by anything in this class; whoever keeps it
        /// decides when it reaches Release.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_AttributeEx_NewReference(IntPtr handle);

        /// <summary>
        /// No managed check stops later calls from reusing the same IntPtr, so callers must track
        /// which handles they have passed here.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_AttributeEx_Release(IntPtr handle);

        /// <summary>
        /// There is no SetId in this class, so the id can only be read from managed code, and it
        /// arrives as a raw pointer, not a string.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_picomatter_AttributeEx_GetId(IntPtr handle);


        /// <summary>
        /// Returns the native pointer unconverted, so the caller has to turn it into a string, for
        /// example with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_AttributeEx_GetName(IntPtr handle);


        /// <summary>
        /// The marshaller passes a temporary null-terminated ANSI copy of val for the duration of
        /// the call, and a null val arrives as a null pointer.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_AttributeEx_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);


        /// <summary>
        /// The native uint is cast straight to EAttributeFormat without a range check, so a value
        /// that matches no named member still comes through.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern EAttributeFormat jalnoro_material_picomatter_AttributeEx_GetFormat(IntPtr handle);


        /// <summary>
        /// The enum's underlying uint is sent unchanged, so F32 reaches the native side as 0x1204.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_AttributeEx_SetFormat(IntPtr handle, EAttributeFormat val);


        /// <summary>
        /// The value is marshalled as a 32-bit int, the underlying type of EGeometryFieldType; for
        /// example, a native 1 reads as TexCoords.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern EGeometryFieldType jalnoro_material_picomatter_AttributeEx_GetFieldType(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_AttributeEx_SetFieldType(IntPtr handle, EGeometryFieldType val);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]

        internal static extern IntPtr jalnoro_material_picomatter_AttributeEx_GetFieldName(IntPtr handle);


        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_AttributeEx_SetFieldName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] String val);
        #endregion

    }
}
