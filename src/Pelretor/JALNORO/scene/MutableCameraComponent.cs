/*
 * Editable camera component wrapper: each property's getter and setter call straight into the
 * native camera, so values are neither cached nor checked here.
 */
using System;

namespace Pelretor.JALNORO.scene
{
	public class MutableCameraComponent : Component
	{
		public float FieldOfView
		{
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetFieldOfView(handle);
			set => CameraComponentInterop.jalnoro_scene_CameraComponent_SetFieldOfView(handle, value);
		}
		public float OrthographicSize
		{
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetOrthographicSize(handle);
			set => CameraComponentInterop.jalnoro_scene_CameraComponent_SetOrthographicSize(handle, value);
		}
		public UInt32 Resolution
		{
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetResolution(handle);
			// Resolution is unsigned, so a negative value cannot be passed.
			set => CameraComponentInterop.jalnoro_scene_CameraComponent_SetResolution(handle, value);
		}
		public ECameraProjectionType ProjectionType
		{
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetProjectionType(handle);
			set => CameraComponentInterop.jalnoro_scene_CameraComponent_SetProjectionType(handle, value);
		}

		internal MutableCameraComponent(IntPtr handle) : base(handle, CameraComponentInterop.jalnoro_scene_CameraComponent_Release)
		{
		}

		/// <summary>
		/// Lets the creator choose how the handle is released instead of the default camera release
		/// function.
		/// </summary>
		internal MutableCameraComponent(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
