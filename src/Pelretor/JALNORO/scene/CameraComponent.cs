/*
 * Binds the native camera component getters and setters in Pelretor_JALNORO_c.dll, each addressing the
 * component through an opaque IntPtr handle. It also defines the projection-type enum that crosses
 * the boundary by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.scene
{
	internal static class CameraComponentInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_scene_CameraComponent_NewReference(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_CameraComponent_Release(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern float jalnoro_scene_CameraComponent_GetFieldOfView(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_CameraComponent_SetFieldOfView(IntPtr handle, float val);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern float jalnoro_scene_CameraComponent_GetOrthographicSize(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_CameraComponent_SetOrthographicSize(IntPtr handle, float val);

		/// <summary>
		/// Resolution is a single uint here, not a width and height pair.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_scene_CameraComponent_GetResolution(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_CameraComponent_SetResolution(IntPtr handle, uint val);

		/// <summary>
		/// The enum crosses as its int value without validation. A native value other than 0 or 1
		/// still arrives as an ECameraProjectionType, one that matches no named member.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern ECameraProjectionType jalnoro_scene_CameraComponent_GetProjectionType(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_scene_CameraComponent_SetProjectionType(IntPtr handle, ECameraProjectionType val);
	}

	/// <summary>
	/// Backed by int with explicit values, so the numbering is what both sides read and write.
	/// Renumbering or reordering members changes the meaning of values already crossing the
	/// boundary.
	/// </summary>
	public enum ECameraProjectionType : int
	{
		Perspective = 0,
		Orthographic = 1,
	}
}
