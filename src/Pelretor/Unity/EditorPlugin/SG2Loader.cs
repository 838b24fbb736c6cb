/*
 * Checks that the native scene library can be loaded before a processing run uses it.
 */
using System;
using Pelretor.JALNORO.scene;

namespace Pelretor.Unity.EditorPlugin
{
    public static class SG2Loader
    {
        /// <summary>
        /// Creates and releases one scene through the library. false with the reason when the
        /// library or one of its entry points is missing.
        /// </summary>
        public static bool Initialize(out EErrorCodes errorCode, out string errorMessage)
        {
            try
            {
                new MutableScene();
                errorCode = EErrorCodes.NoError;
                errorMessage = string.Empty;
                return true;
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException || e is BadImageFormatException)
            {
                errorCode = (EErrorCodes)(-1);
                errorMessage = e.Message;
                return false;
            }
        }
    }
}
