/*
 * Read-only camera component wrapper: field of view, orthographic size, resolution and projection
 * type are read from the native camera on every access, and the handle is released through the
 * camera release function unless another releaser is supplied.
 */
using System;

namespace Pelretor.JALNORO.scene
{
	public class ImmutableCameraComponent : Component
	{
		public float FieldOfView
        {
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetFieldOfView(handle);
        }
		public float OrthographicSize
		{
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetOrthographicSize(handle);
		}
		public UInt32 Resolution
        {
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetResolution(handle);
		}
		public ECameraProjectionType ProjectionType
        {
			get => CameraComponentInterop.jalnoro_scene_CameraComponent_GetProjectionType(handle);
		}

		internal ImmutableCameraComponent(IntPtr handle) : base(handle, CameraComponentInterop.jalnoro_scene_CameraComponent_Release)
		{
		}

		internal ImmutableCameraComponent(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
