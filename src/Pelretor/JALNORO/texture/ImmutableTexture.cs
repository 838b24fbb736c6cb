/*
 * Read-only wrapper over a native texture: its identifiers and name are copied into managed
 * strings on each access, and its image is wrapped as an ImmutableImage by the object factory with
 * mutable set to false.
 */
using System;

namespace Pelretor.JALNORO.texture
{
	public class ImmutableTexture : SG2Object
	{
		public String Id
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetId(handle));
		}
		public String ExternalId
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetExternalId(handle));
		}
		public String ExternalResourceId
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetExternalResourceId(handle));
		}
		public String Name
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetName(handle));
		}
		public ImmutableImage Image
		{
			// Uses AsObject rather than AsOptionalObject, so the handle is not tested for zero
			// here.
			get => Marshal.AsObject<ImmutableImage>(TextureInterop.jalnoro_texture_Texture_GetImage(handle), false);
		}

		internal ImmutableTexture(IntPtr handle) : base(handle, TextureInterop.jalnoro_texture_Texture_Release)
		{
		}

		internal ImmutableTexture(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
