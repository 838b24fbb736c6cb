/*
 * Owns a native Uint32 array and exposes its data as spans of uint, the unsigned 32-bit C# type.
 * The parameterless constructor keeps only the handle from the native New result and pairs it with
 * the native Release function. The internal constructors adopt an existing handle.
 */
using System;


namespace Pelretor.JALNORO.containers;

public class MutableUint32Array : MutableArray
{
    #region Constructors
    /// <summary>
    /// Create instance.
    /// </summary>
    public MutableUint32Array() : base(Uint32ArrayInterop.jalnoro_containers_Uint32Array_New().handle, new Wrapper.Releaser(Uint32ArrayInterop.jalnoro_containers_Uint32Array_Release)) { }
    #endregion

    /// <summary>
    /// Get a view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public Span<uint> GetDataView(uint offset = 0, uint size = 0)
    {
        // Offset and size reach the native call unchanged and are not range-checked here. The 1
        // matches the other single-value wrappers.
        return Marshal.AsSpan<uint>(Uint32ArrayInterop.jalnoro_containers_Uint32Array_GetDataView(handle, offset, size), 1);
    }

    /// <summary>
    /// Get a writable view into raw data.
    /// </summary>
    /// <param name="offset">A data item offset to start from.</param>
    /// <param name="size">A size (number of items from offset) to view. If size is not provided (0), all available data is returned, starting from offset.</param>
    public Span<uint> GetWritableDataView(uint offset = 0, uint size = 0)
    {
        // Same as GetDataView except that it calls the native writable entry point.
        return Marshal.AsSpan<uint>(Uint32ArrayInterop.jalnoro_containers_Uint32Array_GetWritableDataView(handle, offset, size), 1);
    }

    #region Internals
    /// <summary>
    /// Adopts the handle with this type's default Release function.
    /// </summary>
    internal MutableUint32Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint32ArrayInterop.jalnoro_containers_Uint32Array_Release)) { }
    /// <summary>
    /// Uses the caller's releaser in place of the default Release function.
    /// </summary>
    internal MutableUint32Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    #endregion
}
