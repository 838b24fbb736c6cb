/*
 * Base wrappers for native arrays that hold a data part counted by Size and a separate uint index
 * part counted by IndexSize. The read-only base only reads both parts. The mutable base can also
 * resize either part, clear, deep-copy and remove duplicate data. The typed float arrays derive
 * from these bases and add only their own data views, so Size, IndexSize and the index views
 * behave the same for every element type.
 */
using System;

#nullable enable
namespace Pelretor.JALNORO.containers
{
    public class ImmutableArray : SG2Object
    {
        public uint Size => ArrayInterop.jalnoro_containers_Array_GetSize(handle);

        public uint IndexSize => ArrayInterop.jalnoro_containers_Array_GetIndexSize(handle);

        public ReadOnlySpan<uint> GetIndexView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<uint>(ArrayInterop.jalnoro_containers_Array_GetIndexView(handle, offset, size), 1);
        }

        internal ImmutableArray(nint handle)
            : base(handle, ArrayInterop.jalnoro_containers_Array_Release)
        {
        }

        internal ImmutableArray(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableArray : SG2Object
    {
        public uint Size => ArrayInterop.jalnoro_containers_Array_GetSize(handle);

        public uint IndexSize => ArrayInterop.jalnoro_containers_Array_GetIndexSize(handle);

        /// <summary>
        /// Resize and ResizeIndex call separate native functions, and this wrapper calls neither
        /// from the other.
        /// </summary>
        public void Resize(uint size)
        {
            ArrayInterop.jalnoro_containers_Array_Resize(handle, size);
        }

        public void Clear()
        {
            ArrayInterop.jalnoro_containers_Array_Clear(handle);
        }

        /// <summary>
        /// GetIndexView and GetWritableIndexView both return Span&lt;uint&gt;. They differ only in
        /// which native function supplies the view.
        /// </summary>
        public Span<uint> GetIndexView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<uint>(ArrayInterop.jalnoro_containers_Array_GetIndexView(handle, offset, size), 1);
        }

        public Span<uint> GetWritableIndexView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<uint>(ArrayInterop.jalnoro_containers_Array_GetWritableIndexView(handle, offset, size), 1);
        }

        public void ResizeIndex(uint indexSize)
        {
            ArrayInterop.jalnoro_containers_Array_ResizeIndex(handle, indexSize);
        }

        /// <summary>
        /// The copy is typed as MutableArray even when called on a typed subclass, so the
        /// element-specific GetDataView members are not reachable on it.
        /// </summary>
        public MutableArray DeepCopy()
        {
            return Marshal.AsObject<MutableArray>(ArrayInterop.jalnoro_containers_Array_DeepCopy(handle), true);
        }

        public void RemoveDataDuplicates()
        {
            ArrayInterop.jalnoro_containers_Array_RemoveDataDuplicates(handle);
        }

        /// <summary>
        /// The one-argument constructors register the base Array release function. Typed subclasses
        /// call the two-argument form instead, so their own release function is registered.
        /// </summary>
        internal MutableArray(nint handle)
            : base(handle, ArrayInterop.jalnoro_containers_Array_Release)
        {
        }

        internal MutableArray(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
