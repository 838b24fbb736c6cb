/*
 * Holds a native handle and passes it once to a release callback, either from Dispose or from the
 * finalizer, using a zero handle to mark it disposed.
 */
using System;
namespace Pelretor.JALNORO
{
    public abstract class Wrapper : IDisposable
    {
        protected internal IntPtr handle;
        private Releaser releaser;
        private protected Wrapper(IntPtr handle, Releaser releaser)
        {
            this.handle = handle;
            this.releaser = releaser;
            Log.Debug($"Wrapper(handle: {handle:x}, releaser)");
        }
        public void Dispose()
        {
            Log.Debug($"Wrapper.Dispose: {handle:x}");
            if (!Disposed)
            {
                releaser(handle);
                // Zeroing the handle makes Disposed true, so a later Dispose or the finalizer
                // skips the release.
                handle = IntPtr.Zero;
            }
        }
        public bool Disposed => handle == IntPtr.Zero;
        ~Wrapper() => Dispose();
        internal delegate void Releaser(IntPtr handle);
    }
}
