/*
 * Binds the native image object. Its type and colour space are enum Get/Set pairs passed as their
 * underlying integers. Its layers are handled through add, remove, count and indexed get calls on
 * the image handle. Layers are passed in as bare nint handles but come back from GetImageLayer as
 * HandleAndType values.
 */
namespace Pelretor.JALNORO.material.picomatter
{
	using System;
	using System.Runtime.InteropServices;

	internal static class ImageExInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_ImageEx_NewReference(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_ImageEx_Release(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_GetType", CharSet = CharSet.Ansi)]
		internal static extern EImageType jalnoro_material_picomatter_ImageEx_GetType(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_SetType", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_ImageEx_SetType(nint handle, EImageType val);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_GetColorSpace", CharSet = CharSet.Ansi)]
		internal static extern EImageColorSpace jalnoro_material_picomatter_ImageEx_GetColorSpace(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_SetColorSpace", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_ImageEx_SetColorSpace(nint handle, EImageColorSpace val);

		/// <summary>
		/// Returns an Int32 whose meaning is set by the native library. The layer is passed as a
		/// bare handle rather than as a HandleAndType.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_AddImageLayer", CharSet = CharSet.Ansi)]
		internal static extern System.Int32 jalnoro_material_picomatter_ImageEx_AddImageLayer(nint handle, nint imageLayer);

		/// <summary>
		/// MarshalAs I1 reads the result as a one-byte boolean. Without it, .NET marshals bool as a
		/// four-byte Win32 BOOL, which would not match a one-byte native return.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_RemoveImageLayer", CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool jalnoro_material_picomatter_ImageEx_RemoveImageLayer(nint handle, nint imageLayer);

		/// <summary>
		/// The count is an unsigned 32-bit value, while GetImageLayer takes a signed int index. A
		/// caller looping over layers therefore converts between the two types.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_GetImageLayerCount", CharSet = CharSet.Ansi)]
		internal static extern System.UInt32 jalnoro_material_picomatter_ImageEx_GetImageLayerCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageEx_GetImageLayer", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_ImageEx_GetImageLayer(nint handle, int index);
	}
}
