/*
 * Binds the native scene importer in Pelretor_JALNORO_c.dll: Import reads the scene file at the
 * input path and returns the scene's handle, or a zero handle when it cannot be read.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.transcoding
{
	internal static class SceneImporterInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_transcoding_SceneImporter_Release(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_transcoding_SceneImporter_Import([MarshalAs(UnmanagedType.LPStr)] string inputFilePath, [MarshalAs(UnmanagedType.LPStr)] string outputDirPath);
	}
}
