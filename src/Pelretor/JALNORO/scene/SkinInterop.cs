/*
 * Binds the native skin functions in Pelretor_JALNORO_c.dll, each addressed through an opaque
 * IntPtr handle: id, external id, name and root joint id strings, the joint list, and the inverse
 * bind poses kept per joint id.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
    /// <summary>
    /// Every entry is a raw P/Invoke declaration with no managed wrapping. Callers must pass a live
    /// skin handle and must not use it after jalnoro_scene_Skin_Release. No CallingConvention is
    /// given, so the runtime default applies to every import.
    /// </summary>
    static internal class SkinInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Skin_Release(IntPtr handle);

        /// <summary>
        /// Strings come back as IntPtr rather than string, so the marshaler neither converts nor
        /// frees the native text. The caller reads the characters itself, for example with
        /// Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_GetExternalId(IntPtr handle);

        /// <summary>
        /// LPStr with CharSet.Ansi sends a null-terminated ANSI copy of val that exists only for
        /// the duration of the call, and a null string arrives as a null pointer.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Skin_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Skin_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_GetRootJointId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Skin_SetRootJointId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_GetJoints(IntPtr handle);

        /// <summary>
        /// Pairs with jalnoro_scene_Skin_Joints_GetValue, which takes an index into the same joint
        /// list, so a walk over the joints reads this count first.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Skin_Joints_GetCount(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_Joints_GetValue(IntPtr handle, int index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Skin_GetInverseBindPoses(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Skin_InverseBindPoses_GetCount(IntPtr handle);

        /// <summary>
        /// Returns HandleAndType by value rather than the bare IntPtr that the joint getter
        /// returns.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Skin_InverseBindPoses_GetValue(IntPtr handle, int index);

        /// <summary>
        /// Looks a pose up by joint id instead of by position, with the id sent as a temporary ANSI
        /// copy.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Skin_GetInverseBindPose(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string jointId);

        /// <summary>
        /// Takes the pose as a raw IntPtr handle, and the uint result is passed through as it
        /// comes.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern uint jalnoro_scene_Skin_AddInverseBindPose(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string jointId, IntPtr inverseBindPose);
    }
}
