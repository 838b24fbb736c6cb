/*
 * Binds the native texture functions in Pelretor_JALNORO_c.dll, each addressed through an opaque
 * IntPtr handle: id, external id, external resource id and name, and the texture's image.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.texture
{
	/// <summary>
	/// Each import needs a live texture handle, and jalnoro_texture_Texture_Release ends it.
	/// </summary>
	internal static class TextureInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_texture_Texture_Release(IntPtr handle);

		/// <summary>
		/// String getters return IntPtr, leaving the conversion and any ownership of the native
		/// text to the caller.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Texture_GetId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Texture_GetExternalId(IntPtr handle);

		/// <summary>
		/// The LPStr string is an ANSI copy valid only during the call, and null is passed as a
		/// null pointer.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_texture_Texture_SetExternalId(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		/// <summary>
		/// The external resource id has a getter but no setter among these imports.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Texture_GetExternalResourceId(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr jalnoro_texture_Texture_GetName(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_texture_Texture_SetName(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string val);

		/// <summary>
		/// The image comes back as HandleAndType rather than a plain IntPtr.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_texture_Texture_GetImage(IntPtr handle);
	}
}
