/*
 * Read-only wrapper over one native image layer, reading size, channel count and channel format
 * through native calls on each access. Its pixels come back as a read-only byte span of 4-byte
 * items, copied when the native side owns the buffer.
 */
using System;

namespace Pelretor.JALNORO.texture
{
	public class ImmutableImageLayer : SG2Object
	{
		public uint Width
		{
			get => ImageLayerInterop.jalnoro_texture_ImageLayer_GetWidth(handle);
		}
		public uint Height
		{
			get => ImageLayerInterop.jalnoro_texture_ImageLayer_GetHeight(handle);
		}
		public uint Depth
		{
			get => ImageLayerInterop.jalnoro_texture_ImageLayer_GetDepth(handle);
		}
		public uint ChannelCount
		{
			get => ImageLayerInterop.jalnoro_texture_ImageLayer_GetChannelCount(handle);
		}
		public EBaseType ChannelFormat
		{
			get => ImageLayerInterop.jalnoro_texture_ImageLayer_GetChannelFormat(handle);
		}
		public ReadOnlySpan<byte> GetPixelsAsRGBA()
		{
			return Marshal.AsSpan<byte>(ImageLayerInterop.jalnoro_texture_ImageLayer_GetPixelsAsRGBA(handle), 4);
		}

		internal ImmutableImageLayer(IntPtr handle) : base(handle, ImageLayerInterop.jalnoro_texture_ImageLayer_Release)
		{
		}

		internal ImmutableImageLayer(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
