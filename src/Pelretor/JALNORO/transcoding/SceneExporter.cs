/*
 * Wraps the native scene exporter; the static Export hands both paths to one native export call
 * and returns its boolean result without raising on failure.
 */
using System;

namespace Pelretor.JALNORO.transcoding
{
	public class SceneExporter : SG2Object
	{
		public static bool Export(string inputFilePath, string outputFilePath)
		{
			return SceneExporterInterop.jalnoro_transcoding_SceneExporter_Export(inputFilePath, outputFilePath);
		}
		internal SceneExporter(IntPtr handle) : base(handle, SceneExporterInterop.jalnoro_transcoding_SceneExporter_Release)
		{
		}

		internal SceneExporter(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
