/*
 * Binds the native image layer functions in Pelretor_JALNORO_c.dll, each addressed through an
 * opaque IntPtr handle: size and format, the pixels as a DataView, and saving to a file.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.texture
{
	/// <summary>
	/// Mirrors the size, format, pixel and save imports of ImageInterop but takes a layer handle.
	/// That handle is freed with jalnoro_texture_ImageLayer_Release rather than with the image's
	/// Release.
	/// </summary>
	internal static class ImageLayerInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_texture_ImageLayer_Release(IntPtr handle);

		/// <summary>
		/// Width, height, depth and channel count come back as uint, so zero is the smallest value
		/// a caller can see.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_ImageLayer_GetWidth(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_ImageLayer_GetHeight(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_ImageLayer_GetDepth(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern uint jalnoro_texture_ImageLayer_GetChannelCount(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern EBaseType jalnoro_texture_ImageLayer_GetChannelFormat(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_texture_ImageLayer_GetPixelsAsRGBA(IntPtr handle);

		/// <summary>
		/// Uses the same DataView struct as the read-only getter, so both rely on one managed
		/// layout matching the native one.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern DataView jalnoro_texture_ImageLayer_GetWritablePixelsAsRGBA(IntPtr handle);

		/// <summary>
		/// I1 return marshaling turns the one-byte native result into a Boolean. A false result is
		/// simply returned, never turned into an exception here.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		internal static extern Boolean jalnoro_texture_ImageLayer_SaveImage(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string filePath);
	}
}
