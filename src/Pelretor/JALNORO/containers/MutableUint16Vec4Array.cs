/*
 * Owns a native Uint16Vec4 array and exposes its data as spans of ushort. The parameterless
 * constructor keeps only the handle from the native New result and pairs it with the native
 * Release function. The internal constructors adopt an existing handle instead.
 */
using System;


namespace Pelretor.JALNORO.containers;

public class MutableUint16Vec4Array : MutableArray
{
    #region Constructors
    /// <summary>
    /// Create instance.
    /// </summary>
    public MutableUint16Vec4Array() : base(Uint16Vec4ArrayInterop.jalnoro_containers_Uint16Vec4Array_New().handle, new Wrapper.Releaser(Uint16Vec4ArrayInterop.jalnoro_containers_Uint16Vec4Array_Release)) { }
    #endregion

    /// <summary>
    /// Get a view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public Span<ushort> GetDataView(uint offset = 0, uint size = 0)
    {
        // Offset and size reach the native call unchanged and are not range-checked on this side.
        // The 4 equals the component count in the type name.
        return Marshal.AsSpan<ushort>(Uint16Vec4ArrayInterop.jalnoro_containers_Uint16Vec4Array_GetDataView(handle, offset, size), 4);
    }

    /// <summary>
    /// Get a writable view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public Span<ushort> GetWritableDataView(uint offset = 0, uint size = 0)
    {
        // Same as GetDataView except that it calls the native writable entry point.
        return Marshal.AsSpan<ushort>(Uint16Vec4ArrayInterop.jalnoro_containers_Uint16Vec4Array_GetWritableDataView(handle, offset, size), 4);
    }

    #region Internals
    /// <summary>
    /// Adopts the handle with this type's default Release function.
    /// </summary>
    internal MutableUint16Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint16Vec4ArrayInterop.jalnoro_containers_Uint16Vec4Array_Release)) { }
    /// <summary>
    /// Uses the caller's releaser in place of the default Release function.
    /// </summary>
    internal MutableUint16Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    #endregion
}
