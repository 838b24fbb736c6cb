/*
 * Exposes a file imported through EntityHandler.ImportFile: its id, its current and original
 * paths, a validity flag and a byte view of its data. Every property calls native code on each
 * read.
 */
using System;

#nullable enable
namespace Pelretor.JALNORO.datastore
{
    public class ExternalResource : SG2Object
    {
        public string Id => Marshal.AsString(ExternalResourceInterop.jalnoro_datastore_ExternalResource_GetId(handle));

        public string Path => Marshal.AsString(ExternalResourceInterop.jalnoro_datastore_ExternalResource_GetPath(handle));

        public string OriginalPath => Marshal.AsString(ExternalResourceInterop.jalnoro_datastore_ExternalResource_GetOriginalPath(handle));

        public bool Valid => ExternalResourceInterop.jalnoro_datastore_ExternalResource_GetValid(handle);

        /// <summary>
        /// offset and size go to the native call unchanged, with defaults of 0 and 0 and no managed
        /// range check. The AsSpan argument is 1, as for the scalar arrays.
        /// </summary>
        public ReadOnlySpan<byte> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<byte>(ExternalResourceInterop.jalnoro_datastore_ExternalResource_GetDataView(handle, offset, size), 1);
        }

        internal ExternalResource(nint handle)
            : base(handle, ExternalResourceInterop.jalnoro_datastore_ExternalResource_Release)
        {
        }

        internal ExternalResource(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
