/*
 * Editable wrapper over one native image layer: size and channel queries go to the native library
 * on each access, and pixels can be read, obtained through a writable getter, or saved to a file.
 */
using System;

namespace Pelretor.JALNORO.texture
{
	public class MutableImageLayer : SG2Object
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
		public Span<byte> GetPixelsAsRGBA()
		{
			return Marshal.AsSpan<byte>(ImageLayerInterop.jalnoro_texture_ImageLayer_GetPixelsAsRGBA(handle), 4);
		}
		public Span<byte> GetWritablePixelsAsRGBA()
		{
			// The span aliases layer memory only when the native view is not owned; an owned view
			// is copied into a managed array and freed, so edits to it are lost.
			return Marshal.AsSpan<byte>(ImageLayerInterop.jalnoro_texture_ImageLayer_GetWritablePixelsAsRGBA(handle), 4);
		}
		public bool SaveImage(string filePath)
		{
			return ImageLayerInterop.jalnoro_texture_ImageLayer_SaveImage(handle, filePath);
		}

		internal MutableImageLayer(IntPtr handle) : base(handle, ImageLayerInterop.jalnoro_texture_ImageLayer_Release)
		{
		}

		internal MutableImageLayer(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
