/*
 * Binds the native scene exporter in Pelretor_JALNORO_c.dll: Export reads the scene file at the
 * input path and writes it to the output path, returning its success flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.transcoding
{
	internal static class SceneExporterInterop
	{
		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_transcoding_SceneExporter_Release(IntPtr handle);

		[DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		internal static extern Boolean jalnoro_transcoding_SceneExporter_Export([MarshalAs(UnmanagedType.LPStr)] string inputFilePath, [MarshalAs(UnmanagedType.LPStr)] string outputFilePath);
	}
}
