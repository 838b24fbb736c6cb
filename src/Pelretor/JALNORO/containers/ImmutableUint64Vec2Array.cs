/*
 * Gives read-only access to a native Uint64Vec2 array as a ReadOnlySpan of ulong. It has no public
 * constructor, so it only wraps handles created elsewhere.
 */
using System;


namespace Pelretor.JALNORO.containers;

public class ImmutableUint64Vec2Array : ImmutableArray
{
    /// <summary>
    /// Get a view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public ReadOnlySpan<ulong> GetDataView(uint offset = 0, uint size = 0)
    {
        // Offset and size reach the native call unchecked. The 2 equals the component count in the
        // type name.
        return Marshal.AsSpan<ulong>(Uint64Vec2ArrayInterop.jalnoro_containers_Uint64Vec2Array_GetDataView(handle, offset, size), 2);
    }

    #region Internals
    internal ImmutableUint64Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint64Vec2ArrayInterop.jalnoro_containers_Uint64Vec2Array_Release)) { }
    /// <summary>
    /// Uses the caller's releaser instead of this type's Release function.
    /// </summary>
    internal ImmutableUint64Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    #endregion
}
