/*
 * Declares the managed entry points into the native scene library for node operations and holds no
 * logic of its own. Every function takes the node's native handle as its first argument. Strings
 * go out as null-terminated ANSI text, and every bool comes back as a single byte. Object results
 * return as a HandleAndType value or a raw IntPtr, and ids, names and keys as a raw nint. Wrapping
 * those results, reading strings and releasing handles are left to the callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
    /// <summary>
    /// The runtime loads the library on the first call to one of these functions, not when the
    /// class loads. A missing DLL or entry point throws DllNotFoundException or
    /// EntryPointNotFoundException at that call.
    /// </summary>
    internal static class NodeInterop
    {
        /// <summary>
        /// HandleAndType is returned by value, so the marshaler copies the whole struct out of the
        /// native return.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_NewReference", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Release", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Node_Release(IntPtr handle);

        /// <summary>
        /// The nint result is pointer-sized: 32 bits in a 32-bit process and 64 bits in a 64-bit
        /// one. It is handed back without any conversion.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetId", CharSet = CharSet.Ansi)]
        internal static extern nint jalnoro_scene_Node_GetId(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetExternalId", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Node_GetExternalId(IntPtr handle);

        /// <summary>
        /// For an LPStr argument the marshaler builds a temporary native copy and frees it once the
        /// call returns, so the pointer is valid only during the call. A null string is passed as a
        /// null pointer.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_SetExternalId", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Node_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetLocalTransform", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_GetLocalTransform(IntPtr handle);

        /// <summary>
        /// Unlike the getter above, this takes a bare IntPtr rather than a HandleAndType, so only a
        /// raw handle crosses into native code.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_SetLocalTransform", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Node_SetLocalTransform(IntPtr handle, IntPtr val);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetName", CharSet = CharSet.Ansi)]
        internal static extern nint jalnoro_scene_Node_GetName(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_SetName", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_scene_Node_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

        /// <summary>
        /// Components and children come back as a plain IntPtr, not a HandleAndType, so nothing in
        /// this signature carries a type alongside the pointer.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetComponents", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Node_GetComponents(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetChildren", CharSet = CharSet.Ansi)]
        internal static extern IntPtr jalnoro_scene_Node_GetChildren(IntPtr handle);

        /// <summary>
        /// The one-byte return marshaling matters here. The default marshaling for bool reads a
        /// four-byte value, which would not match a one-byte native result.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_AddChildNode", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_AddChildNode(IntPtr handle, IntPtr childNode);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_RemoveChildNode", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_RemoveChildNode(IntPtr handle, IntPtr childNode);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetParentNode", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_GetParentNode(IntPtr handle);

        /// <summary>
        /// The component is identified by a string name plus a raw handle, and the matching remove
        /// below needs only the name.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_AddComponent", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_AddComponent(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name, IntPtr component);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_RemoveComponent", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_RemoveComponent(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_CreateMeshInstanceComponent", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_CreateMeshInstanceComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetMeshInstanceComponent", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_GetMeshInstanceComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_CreateCameraComponent", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_CreateCameraComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_GetCameraComponent", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_GetCameraComponent(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_ComputeWorldTransform", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_ComputeWorldTransform(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_IsJoint", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_IsJoint(IntPtr handle);

        /// <summary>
        /// Both ancestry checks take the other node as a string id rather than a handle, so the
        /// caller needs that node's id, not its reference.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_IsAncestorOf", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_IsAncestorOf(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_IsChildOf", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_IsChildOf(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string nodeId);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Components_HasKey", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool jalnoro_scene_Node_Components_HasKey(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Components_GetValue", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_Components_GetValue(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string key);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Components_GetCount", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Node_Components_GetCount(IntPtr handle);

        /// <summary>
        /// Keys come back as nint, but the next-key call takes the current key as a string. A
        /// caller must therefore turn each returned key into a managed string before passing it
        /// back.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Components_GetFirstKey", CharSet = CharSet.Ansi)]
        internal static extern nint jalnoro_scene_Node_Components_GetFirstKey(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Components_GetNextKey", CharSet = CharSet.Ansi)]
        internal static extern nint jalnoro_scene_Node_Components_GetNextKey(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string currentKey);

        /// <summary>
        /// The index is a 32-bit int, and nothing on the managed side checks it against the count
        /// below.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Children_GetValue", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_Node_Children_GetValue(IntPtr handle, int index);

        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_Node_Children_GetCount", CharSet = CharSet.Ansi)]
        internal static extern int jalnoro_scene_Node_Children_GetCount(IntPtr handle);
    }
}
