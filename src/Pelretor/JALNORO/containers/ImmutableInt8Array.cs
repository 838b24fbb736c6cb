/*
 * Gives read-only access to a native Int8 array as a ReadOnlySpan of sbyte, the signed 8-bit C#
 * type. It has no public constructor, so it only wraps handles created elsewhere.
 */
using System;


namespace Pelretor.JALNORO.containers;

public class ImmutableInt8Array : ImmutableArray
{
    /// <summary>
    /// Get a view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public ReadOnlySpan<sbyte> GetDataView(uint offset = 0, uint size = 0)
    {
        // Offset and size reach the native call unchecked. The 1 matches the other single-value
        // wrappers.
        return Marshal.AsSpan<sbyte>(Int8ArrayInterop.jalnoro_containers_Int8Array_GetDataView(handle, offset, size), 1);
    }

    #region Internals
    internal ImmutableInt8Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Int8ArrayInterop.jalnoro_containers_Int8Array_Release)) { }
    /// <summary>
    /// Uses the caller's releaser instead of this type's Release function.
    /// </summary>
    internal ImmutableInt8Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    #endregion
}
