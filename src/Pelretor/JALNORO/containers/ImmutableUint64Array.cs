/*
 * Gives read-only access to a native Uint64 array as a ReadOnlySpan of ulong, the unsigned 64-bit
 * C# type. It has no public constructor, so it only wraps handles created elsewhere.
 */
using System;


namespace Pelretor.JALNORO.containers;

public class ImmutableUint64Array : ImmutableArray
{
    /// <summary>
    /// Get a view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public ReadOnlySpan<ulong> GetDataView(uint offset = 0, uint size = 0)
    {
        // Offset and size reach the native call unchecked. The 1 matches the other single-value
        // wrappers.
        return Marshal.AsSpan<ulong>(Uint64ArrayInterop.jalnoro_containers_Uint64Array_GetDataView(handle, offset, size), 1);
    }

    #region Internals
    internal ImmutableUint64Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint64ArrayInterop.jalnoro_containers_Uint64Array_Release)) { }
    /// <summary>
    /// Uses the caller's releaser instead of this type's Release function.
    /// </summary>
    internal ImmutableUint64Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    #endregion
}
