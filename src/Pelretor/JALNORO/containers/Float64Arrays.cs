/*
 * 64-bit float counterparts of the array wrappers, covering scalar and Mat2 element types. They
 * follow the Float32 pattern: ImmutableArray or MutableArray supplies size and index operations,
 * and the subclass adds data views over double. Each view passes offset and size unchanged to
 * native code before AsSpan.
 */
using System;

#nullable enable
namespace Pelretor.JALNORO.containers
{
    public class ImmutableFloat64Array : ImmutableArray
    {
        /// <summary>
        /// Returns ReadOnlySpan&lt;double&gt;, with 1 as the AsSpan argument, like the Float32
        /// scalar view.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<double>(Float64ArrayInterop.jalnoro_containers_Float64Array_GetDataView(handle, offset, size), 1);
        }

        internal ImmutableFloat64Array(nint handle)
            : base(handle, Float64ArrayInterop.jalnoro_containers_Float64Array_Release)
        {
        }

        internal ImmutableFloat64Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat64Array : MutableArray
    {
        /// <summary>
        /// Creates a native Float64Array and registers the Float64Array release function.
        /// </summary>
        public MutableFloat64Array()
            : base(Float64ArrayInterop.jalnoro_containers_Float64Array_New().handle,
                   Float64ArrayInterop.jalnoro_containers_Float64Array_Release)
        {
        }

        public Span<double> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<double>(Float64ArrayInterop.jalnoro_containers_Float64Array_GetDataView(handle, offset, size), 1);
        }

        /// <summary>
        /// Both data views return Span&lt;double&gt;; they differ only in the native function
        /// called.
        /// </summary>
        public Span<double> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<double>(Float64ArrayInterop.jalnoro_containers_Float64Array_GetWritableDataView(handle, offset, size), 1);
        }

        internal MutableFloat64Array(nint handle)
            : base(handle, Float64ArrayInterop.jalnoro_containers_Float64Array_Release)
        {
        }

        internal MutableFloat64Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Float64 Mat2 array, passing 2 to AsSpan as the Float32 Mat2 view does.
    /// </summary>
    public class ImmutableFloat64Mat2Array : ImmutableArray
    {
        public ReadOnlySpan<double> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<double>(Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_GetDataView(handle, offset, size), 2);
        }

        /// <summary>
        /// Registers the Float64Mat2Array release function rather than the base Array one.
        /// </summary>
        internal ImmutableFloat64Mat2Array(nint handle)
            : base(handle, Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_Release)
        {
        }

        internal ImmutableFloat64Mat2Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
