/*
 * Binds the native image layer object, whose only property here is a file path. The getter returns
 * a raw pointer to native ANSI text, and the setter marshals a managed string as a null-terminated
 * ANSI LPStr. NewReference and Release both take the layer handle.
 */
namespace Pelretor.JALNORO.material.picomatter
{
	using System;
	using System.Runtime.InteropServices;

	internal static class ImageLayerExInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageLayerEx_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_ImageLayerEx_NewReference(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageLayerEx_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_ImageLayerEx_Release(nint handle);

		/// <summary>
		/// The marshaler does not convert this pointer. Marshal.PtrToStringAnsi returns null for it
		/// when it is zero.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageLayerEx_GetFilePath", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_ImageLayerEx_GetFilePath(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_ImageLayerEx_SetFilePath", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_ImageLayerEx_SetFilePath(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String val);
	}
}
