/*
 * Binds native transform calls: creating a transform, taking or releasing references, reading or
 * writing its TRS matrix, and reading its translation. The matrix and translation pass by value as
 * DataView, so the managed DataView layout must match the native one.
 */
using Pelretor.JALNORO;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
    internal static class TransformInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_Transform_NewReference(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_Transform_Release(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern HandleAndType jalnoro_Transform_New();
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern DataView jalnoro_Transform_GetTRSMatrix(System.IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_Transform_SetTRSMatrix(System.IntPtr handle, DataView val);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern DataView jalnoro_Transform_GetTranslation(System.IntPtr handle);
    }
}
