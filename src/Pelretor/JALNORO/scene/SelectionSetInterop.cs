/*
 * Declares the native entry points for a selection set. Each call identifies the set by an IntPtr
 * handle, and strings go over as ANSI pointers. Ids and names come back as raw pointers, and nodes
 * are added by id string and read back by index.
 */
using System;

using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
    static internal class SelectionSetInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_SelectionSet_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_SelectionSet_Release(IntPtr handle);

        /// <summary>
        /// Returns a raw pointer rather than a string, so the marshaler does not free the native
        /// buffer and the caller converts it.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_SelectionSet_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_SelectionSet_GetExternalId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_SelectionSet_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_SelectionSet_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_SelectionSet_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_SelectionSet_GetNodes(IntPtr handle);

        /// <summary>
        /// includeChildren is marshaled as a single byte, in the same way that the Scene calls
        /// return their bools.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_SelectionSet_AddNode(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId, [MarshalAs(UnmanagedType.I1)] bool includeChildren);

        /// <summary>
        /// Returns each node entry as a bare IntPtr, not a HandleAndType as the Scene collection
        /// getters do. The index is a signed int, bounded by Nodes_GetCount.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_SelectionSet_Nodes_GetValue(IntPtr handle, int index);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_SelectionSet_Nodes_GetCount(IntPtr handle);
    }
}
