/*
 * Read-only wrapper over a native image: every property calls into the native library on access,
 * strings come back as fresh managed copies, and the layer list is a new ListWrapper_obj whose
 * elements are built by the factory with mutable false. Pixel data is exposed as a read-only span.
 */
using System;

namespace Pelretor.JALNORO.texture
{
	public class ImmutableImage : SG2Object
	{
		public String Id
		{
			get => Marshal.AsString(ImageInterop.jalnoro_texture_Image_GetId(handle));
		}
		public String Name
		{
			get => Marshal.AsString(ImageInterop.jalnoro_texture_Image_GetName(handle));
		}
		public String FileName
		{
			get => Marshal.AsString(ImageInterop.jalnoro_texture_Image_GetFileName(handle));
		}
		public String FilePath
		{
			get => Marshal.AsString(ImageInterop.jalnoro_texture_Image_GetFilePath(handle));
		}
		public System.Collections.Generic.IReadOnlyList<ImmutableImageLayer> ImageLayers
        {
			// A new list view is built on each access, so holding it keeps no snapshot of the
			// layers.
			get => new ListWrapper_obj<ImmutableImageLayer>(ImageInterop.jalnoro_texture_Image_GetImageLayers(handle), ImageInterop.jalnoro_texture_Image_ImageLayers_GetCount, ImageInterop.jalnoro_texture_Image_ImageLayers_GetValue, false);
		}
		public uint Width
		{
			get => ImageInterop.jalnoro_texture_Image_GetWidth(handle);
		}
		public uint Height
		{
			get => ImageInterop.jalnoro_texture_Image_GetHeight(handle);
		}
		public uint Depth
		{
			get => ImageInterop.jalnoro_texture_Image_GetDepth(handle);
		}
		public uint ChannelCount
		{
			get => ImageInterop.jalnoro_texture_Image_GetChannelCount(handle);
		}
		public EBaseType ChannelFormat
		{
			get => ImageInterop.jalnoro_texture_Image_GetChannelFormat(handle);
		}
		public EImageType ImageType
		{
			get => ImageInterop.jalnoro_texture_Image_GetImageType(handle);
		}
		public EImageColorSpace ImageColorSpace
		{
			get => ImageInterop.jalnoro_texture_Image_GetImageColorSpace(handle);
		}
		public ReadOnlySpan<byte> GetPixelsAsRGBA()
        {
			// The subItemCount 4 means each native item must be 4 bytes; a view of 3 items gives a
			// 12-byte span, copied into managed memory if the native side owns the buffer.
			return Marshal.AsSpan<byte>(ImageInterop.jalnoro_texture_Image_GetPixelsAsRGBA(handle), 4);
        }

		internal ImmutableImage(IntPtr handle) : base(handle, ImageInterop.jalnoro_texture_Image_Release)
		{
		}

		internal ImmutableImage(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
