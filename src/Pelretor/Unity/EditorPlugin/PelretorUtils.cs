/*
 * Provides editor support tasks: unique temporary working folders and a pipeline file path, names
 * of selection sets found in or under the current selection, a rotating palette of display
 * colours, and logo images embedded in the plugin assembly. The colour counter and the two cached
 * logo textures are static state shared by all callers.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.Linq;
using System.Reflection;
using UnityEditor;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public static class PelretorUtils
    {
        /// <summary>
        /// Uses the PELRETOR_9_TEMP location, or LocalApplicationData/Temp/Pelretor when that
        /// variable is unset or blank. A fresh GUID subfolder is added on each call, so separate
        /// calls get separate folders.
        /// </summary>
        public static string GetNewTempDirectory()
        {
            // Need to create asset in same directory as PelretorWorkflowEditor, to get right resolution in pipeline
            // and also need a new folder to not depend on project name that we currently have no way to unwrap from the 
            // project the editor is opened in.
            var pelretorTempDir = Environment.GetEnvironmentVariable("PELRETOR_9_TEMP");
            if (string.IsNullOrWhiteSpace(pelretorTempDir))
            {
                var tempDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                pelretorTempDir = Path.Combine(tempDir, "Temp", "Pelretor");
                Debug.LogWarning("PELRETOR_9_TEMP environment variable missing. Please restart Unity and Unity Hub and try again.");
            }

            // Expanding lets the configured value itself refer to other environment variables.
            pelretorTempDir = Environment.ExpandEnvironmentVariables(pelretorTempDir);
            string tempPelretorPath = Path.Combine(pelretorTempDir, Guid.NewGuid().ToString());
            if (!Directory.Exists(tempPelretorPath))
                Directory.CreateDirectory(tempPelretorPath);

            return tempPelretorPath;
        }

        /// <summary>
        /// Only builds the path to pipeline.json inside a new temporary folder; the file itself is
        /// not created.
        /// </summary>
        public static string GetTempPipelineFileName()
        {
            var newTempDirPath = GetNewTempDirectory();
            if (!string.IsNullOrEmpty(newTempDirPath))
            {
                return Path.Combine(newTempDirPath, "pipeline.json");
            }

            return null;
        }

        /// <summary>
        /// FindObjectsOfTypeAll also returns objects outside open scenes. The filter keeps sets on
        /// a selected object or a descendant of one, and drops sets on a camera.
        /// </summary>
        public static string[] GetSelectionSetNamesInSelection()
        {
            return Resources.FindObjectsOfTypeAll<PelretorSelectionSet>()
                .Where(i => (Selection.Contains(i.gameObject) || Selection.gameObjects.Any(p => i.transform.IsChildOf(p.transform))) && i.gameObject.GetComponent<Camera>() == null)
                .Select(i => i.SelectionSetName).ToArray();
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this keeps every set on a camera plus the
        /// non-camera sets that GetSelectionSetNamesInSelection returns.
        /// </summary>
        public static string[] GetCameraObjectNamesInScene()
        {
            return Resources.FindObjectsOfTypeAll<PelretorSelectionSet>()
                .Where(i => i.gameObject.GetComponent<Camera>() != null || (Selection.Contains(i.gameObject) || Selection.gameObjects.Any(p => i.transform.IsChildOf(p.transform))) && i.gameObject.GetComponent<Camera>() == null)
                .Select(i => i.SelectionSetName).ToArray();
        }

        /// <summary>
        /// Unity's Z axis points the other way from the engine's, so an up vector along Z changes
        /// sign and the others stay; converting twice gives the original back.
        /// </summary>
        public static EUpVector ConvertUpVector(EUpVector upVector)
        {
            if (upVector == EUpVector.PositiveZ) return EUpVector.NegativeZ;
            if (upVector == EUpVector.NegativeZ) return EUpVector.PositiveZ;
            return upVector;
        }

        private static int LODColorIndex = 0;
        public static Color GetLODColor()
        {
            List<Color> colors = new List<Color>
            {
                new Color (39.0f/255.0f  , 169.0f/255.0f , 224.0f/255.0f),
                new Color (55.0f/255.0f  , 221.0f/255.0f , 55.0f/255.0f),
                new Color (255.0f/255.0f , 0.0f/255.0f   , 99.0f/255.0f),
                new Color (221.0f/255.0f , 155.0f/255.0f , 55.0f/255.0f),
                new Color (0.0f/255.0f   , 117.0f/255.0f , 173.0f/255.0f),
                new Color (221.0f/255.0f , 55.0f/255.0f  , 221.0f/255.0f),
                new Color (105.0f/255.0f , 145.0f/255.0f , 87.0f/255.0f),
                new Color (59.0f/255.0f  , 71.0f/255.0f  , 188.0f/255.0f),
                new Color (185.0f/255.0f , 223.0f/255.0f , 31.0f/255.0f),
                new Color (159.0f/255.0f , 64.0f/255.0f  , 191.0f/255.0f),
            };

            // The shared counter wraps through the ten colours, so the eleventh call returns the
            // first colour again.
            return colors[(LODColorIndex++) % 10];
        }

        private static Texture2D pelretorLogoTexture;
        /// <summary>
        /// Loaded once and cached; if loading fails the field stays null and the next call tries
        /// again.
        /// </summary>
        public static Texture2D LoadPelretorLogo()
        {
            if (pelretorLogoTexture == null)
                pelretorLogoTexture = LoadDllResource("pelretor_process_enabled.png", 256, 128);

            return pelretorLogoTexture;
        }

        private static Texture2D transparentPelretorLogoTexture;
        public static Texture2D LoadTransparentPelretorLogo()
        {
            if (transparentPelretorLogoTexture == null)
                transparentPelretorLogoTexture = LoadDllResource("pelretor_process_disabled.png", 256, 128);

            return transparentPelretorLogoTexture;
        }

        /// <summary>
        /// The manifest name is the resource name prefixed with "WelsaVex.".
        /// LoadImage replaces the initial size with the image's own size. When no resource has that
        /// name, an error is logged and null is returned.
        /// </summary>
        private static Texture2D LoadDllResource(string resourceName, int width, int height)
        {
            Texture2D texture = new Texture2D(width, height, TextureFormat.ARGB32, true, true);

            var assembly = Assembly.GetExecutingAssembly();
            Stream stream = assembly.GetManifestResourceStream("WelsaVex." + resourceName);
            if (stream != null)
            {
                texture.LoadImage(ReadToEnd(stream));
                stream.Close();
                return texture;
            }
            else
            {
                Debug.LogError($"Failed to load {resourceName} resource");
                UnityEngine.Object.DestroyImmediate(texture);
            }

            return null;
        }

        /// <summary>
        /// Use this if you are on framework 3.5 or earlier and do not have ReadToEnd
        /// This will restore position after reading stream
        /// </summary>
        private static byte[] ReadToEnd(Stream stream)
        {
            // Reads from the start whatever the current position is, which needs a seekable
            // stream. The finally block restores the position.
            long originalPosition = stream.Position;
            stream.Position = 0;

            try
            {
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                // When the buffer fills, one byte is probed; if there is one, the buffer doubles
                // and keeps it. For 5000 bytes: 4096 fill the buffer, the probe grows it to 8192
                // with 4097 stored, the next read adds 903, and the following read returns 0.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    if (totalBytesRead == readBuffer.Length)
                    {
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;
                // Trimming is skipped only when the data exactly fills the buffer.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                stream.Position = originalPosition;
            }
        }

    }
}
