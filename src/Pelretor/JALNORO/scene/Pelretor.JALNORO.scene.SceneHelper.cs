/*
 * Declares two native entry points that each return a HandleAndType by value: one takes a node
 * handle, the other a scene handle and an entity-handler handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
    internal static class SceneHelperInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_SceneHelper_GetWorldTransform", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_SceneHelper_GetWorldTransform(IntPtr node);

        /// <summary>
        /// Both handles are passed as bare IntPtr values, so no marshaling happens.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_scene_SceneHelper_CreateFlattenScene", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_scene_SceneHelper_CreateFlattenScene(IntPtr scene, IntPtr entityHandler);
    }
}
