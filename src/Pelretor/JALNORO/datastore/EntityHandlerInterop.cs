/*
 * Binds the native store that holds entities. After New creates a handler, Initialize takes a path
 * and reports an EStatus. The entity calls then load, test, fetch and unload entities identified
 * by an entity reference handle. AddEntity and ImportFile bring new data into the store and return
 * a HandleAndType.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.datastore
{
    /// <summary>
    /// Ok is zero, every E member is negative and WAlreadyExists is the only positive value, so a
    /// test of status &lt; 0 picks out exactly the E members.
    /// </summary>
    public enum EStatus
    {
        Ok = 0,
        EUndefined = -1,
        EParam = -2,
        ENotInitialized = -3,
        EAlreadyInitialized = -4,
        ECantAllocate = -5,
        ECantOpen = -6,
        ECantRead = -7,
        ECorrupted = -8,
        EInvalid = -9,
        ECantWrite = -10,
        WAlreadyExists = 1
    }

    internal static class EntityHandlerInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityHandler_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_datastore_EntityHandler_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityHandler_New();

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern EStatus jalnoro_datastore_EntityHandler_Initialize(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string path);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern EStatus jalnoro_datastore_EntityHandler_LoadEntity(IntPtr handle, IntPtr entityRef);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern EStatus jalnoro_datastore_EntityHandler_UnloadUnreferencedEntities(IntPtr handle);

        /// <summary>
        /// The I1 return attribute reads the result as one byte; without it, the marshaller would
        /// read a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_datastore_EntityHandler_IsEntityLoaded(IntPtr handle, IntPtr entityRef);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityHandler_GetLoadedEntity(IntPtr handle, IntPtr entityRef);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityHandler_AddEntity(IntPtr handle, IntPtr entity);

        /// <summary>
        /// The path is marshalled as a null-terminated ANSI string. The result is a HandleAndType
        /// rather than an EStatus, so this call returns no status code.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_datastore_EntityHandler_ImportFile(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string path);
    }
}
