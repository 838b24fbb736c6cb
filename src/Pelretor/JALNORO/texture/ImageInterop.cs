/*
 * Binds the native image functions in Pelretor_JALNORO_c.dll, each addressed through an opaque
 * IntPtr handle: identifiers and file names as raw string pointers, size and format, the layer
 * list, the pixels as a DataView, the color space and saving to a file.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.texture
{
	/// <summary>
	/// Each import takes the handle of a live native image. After jalnoro_texture_Image_Release,
	/// that handle must not be passed to any of them again.
	/// </summary>
	internal static class ImageInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_texture_Image_Release(IntPtr handle);

		/// <summary>
		/// The four string getters return IntPtr, so the marshaler does not convert or free the
		/// text. The caller turns it into a string itself, such as with Marshal.PtrToStringAnsi.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Image_GetId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Image_GetName(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Image_GetFileName(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Image_GetFilePath(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Image_GetImageLayers(IntPtr handle);

		/// <summary>
		/// Gives the size of the list that jalnoro_texture_Image_ImageLayers_GetValue indexes, so
		/// callers read it before asking for entries by index.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_texture_Image_ImageLayers_GetCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_texture_Image_ImageLayers_GetValue(IntPtr handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_Image_GetWidth(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_Image_GetHeight(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_Image_GetDepth(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_Image_GetChannelCount(IntPtr handle);

		/// <summary>
		/// Enum returns are marshaled as their underlying integer, so a native value with no
		/// matching member still arrives, as an unnamed enum value.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern EBaseType jalnoro_texture_Image_GetChannelFormat(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern EImageType jalnoro_texture_Image_GetImageType(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern EImageColorSpace jalnoro_texture_Image_GetImageColorSpace(IntPtr handle);

		/// <summary>
		/// Sends the enum by value as its underlying integer.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_texture_Image_SetImageColorSpace(IntPtr handle, EImageColorSpace val);

		/// <summary>
		/// DataView is returned by value, so its managed layout must match the native struct field
		/// for field.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_texture_Image_GetPixelsAsRGBA(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_texture_Image_GetWritablePixelsAsRGBA(IntPtr handle);

		/// <summary>
		/// MarshalAs I1 reads the native result as a one-byte bool. Without it, the default
		/// four-byte BOOL marshaling would read bytes the native side never set.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		internal static extern Boolean jalnoro_texture_Image_SaveImage(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string filePath);
	}
}
