/*
 * Editable wrapper over a native image: the same reads as the immutable wrapper, plus a settable
 * color space, writable pixel access and saving to a file. Layers are listed with mutable set to
 * true, so the factory builds each element as a mutable layer.
 */
using System;

namespace Pelretor.JALNORO.texture
{
	public class MutableImage : SG2Object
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
		public System.Collections.Generic.IReadOnlyList<MutableImageLayer> ImageLayers
        {
			get => new ListWrapper_obj<MutableImageLayer>(ImageInterop.jalnoro_texture_Image_GetImageLayers(handle), ImageInterop.jalnoro_texture_Image_ImageLayers_GetCount, ImageInterop.jalnoro_texture_Image_ImageLayers_GetValue, true);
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
			// The new color space goes straight to the native image; no check is made here.
			set => ImageInterop.jalnoro_texture_Image_SetImageColorSpace(handle, value);
		}
		public Span<byte> GetPixelsAsRGBA()
		{
			return Marshal.AsSpan<byte>(ImageInterop.jalnoro_texture_Image_GetPixelsAsRGBA(handle), 4);
		}
		public Span<byte> GetWritablePixelsAsRGBA()
		{
			// Writes into the returned span reach the image only when the native view does not own
			// its data; otherwise AsSpan hands back a managed copy.
			return Marshal.AsSpan<byte>(ImageInterop.jalnoro_texture_Image_GetWritablePixelsAsRGBA(handle), 4);
		}
		public bool SaveImage(string filePath)
		{
			// Returns the native call's success flag; no exception is raised when it is false.
			return ImageInterop.jalnoro_texture_Image_SaveImage(handle, filePath);
		}

		internal MutableImage(IntPtr handle) : base(handle, ImageInterop.jalnoro_texture_Image_Release)
		{
		}

		internal MutableImage(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{

		}
	}
}
