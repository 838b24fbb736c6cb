/*
 * Binds the native material object. It has a read-only id, an external id and a name that can be
 * read and set, and a keyed collection of components. Components come either from the three Create
 * and Get pairs, each for one engine-specific kind, or are attached under a string key with
 * AddComponent. The Components_ calls look up that collection by key, count it, and walk its keys
 * one after another.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.material
{
    internal static class MaterialInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_Material_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_Material_GetId(IntPtr handle);

        /// <summary>
        /// Getters return IntPtr while the matching setters take a string marshalled as ANSI, so a
        /// value read here must be converted before it can be written back.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_Material_GetExternalId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_Material_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_Material_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_Material_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_Material_GetComponents(IntPtr handle);

        /// <summary>
        /// AddComponent returns its result as a one-byte bool. The key is an ANSI string and the
        /// component is passed as a raw handle.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_Material_AddComponent(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key, IntPtr materialComponent);

        /// <summary>
        /// The Create and Get calls for each kind take only the material handle and no key.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_CreatePicoMatterMaterialComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_GetPicoMatterMaterialComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_CreatePelretorCastMaterialComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_GetPelretorCastMaterialComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_CreateUnityURPMaterialComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_GetUnityURPMaterialComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_material_Material_Components_HasKey(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key);

        /// <summary>
        /// GetValue returns a HandleAndType for the key, while HasKey answers the same lookup as a
        /// one-byte bool.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_Material_Components_GetValue(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_material_Material_Components_GetCount(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_Material_Components_GetFirstKey(IntPtr handle);

        /// <summary>
        /// To walk the keys, read the raw pointer from GetFirstKey as a string, then pass it as
        /// currentKey. Each key GetNextKey returns must be converted the same way before the next
        /// call.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_material_Material_Components_GetNextKey(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string currentKey);
    }
}
