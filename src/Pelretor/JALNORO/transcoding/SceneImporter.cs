/*
 * Wraps the native scene importer; Import passes both paths to the native call and wraps the
 * returned handle as an immutable scene, giving null when the handle is zero.
 */
using System;
using Pelretor.JALNORO.scene;

namespace Pelretor.JALNORO.transcoding
{
	public class SceneImporter : SG2Object
	{
		public static ImmutableScene Import(string inputFilePath, string outputDirPath)
		{
			return Marshal.AsOptionalObject<ImmutableScene>(SceneImporterInterop.jalnoro_transcoding_SceneImporter_Import(inputFilePath, outputDirPath),false);
		}
		internal SceneImporter(IntPtr handle) : base(handle, SceneImporterInterop.jalnoro_transcoding_SceneImporter_Release)
		{
		}

		internal SceneImporter(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
