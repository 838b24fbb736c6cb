/*
 * Editable wrapper over a native texture: the external id and name can be set, while the id and
 * external resource id stay read-only. The image comes back as a MutableImage built with mutable
 * set to true.
 */
using System;

namespace Pelretor.JALNORO.texture
{
	public class MutableTexture : SG2Object
	{
		public String Id
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetId(handle));
		}
		public String ExternalId
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetExternalId(handle));
			// The managed string goes straight to the native setter; getters return a fresh copy
			// each time.
			set => TextureInterop.jalnoro_texture_Texture_SetExternalId(handle, value);
		}
		public String ExternalResourceId
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetExternalResourceId(handle));
		}
		public String Name
		{
			get => Marshal.AsString(TextureInterop.jalnoro_texture_Texture_GetName(handle));
			set => TextureInterop.jalnoro_texture_Texture_SetName(handle, value);
		}
		public MutableImage Image
		{
			get => Marshal.AsObject<MutableImage>(TextureInterop.jalnoro_texture_Texture_GetImage(handle), true);
		}

		internal MutableTexture(IntPtr handle) : base(handle, TextureInterop.jalnoro_texture_Texture_Release)
		{
		}

		internal MutableTexture(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
