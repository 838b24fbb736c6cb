/*
 * Typed wrappers for native 32-bit float arrays: scalar, vector (Vec2 to Vec4), matrix (Mat2 to
 * Mat4) and quaternion element types. Each type has a read-only form deriving from ImmutableArray
 * and a mutable form deriving from MutableArray. Each type adds only float data views, so size,
 * index, resize and copy operations come from the base. The views pass offset and size straight to
 * native code and give the result to Marshal.AsSpan with a second argument of 1, 2, 3 or 4, chosen
 * per type. The read-only and mutable forms of a type share one set of native functions but are
 * unrelated classes.
 */
using System;

#nullable enable
namespace Pelretor.JALNORO.containers
{
    /// <summary>
    /// Read-only scalar float array. It inherits Size, IndexSize and GetIndexView from
    /// ImmutableArray and adds a ReadOnlySpan data view.
    /// </summary>
    public class ImmutableFloat32Array : ImmutableArray
    {
        /// <summary>
        /// Passes 1 as the AsSpan argument, as the Float64 scalar view and the byte view of
        /// ExternalResource do. No managed check bounds offset or size, and both default to 0.
        /// </summary>
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32ArrayInterop.jalnoro_containers_Float32Array_GetDataView(handle, offset, size), 1);
        }

        /// <summary>
        /// Gives the Float32Array release function to the ImmutableArray two-argument constructor,
        /// so the base Array release function from ImmutableArray's one-argument constructor is not
        /// the one registered.
        /// </summary>
        internal ImmutableFloat32Array(nint handle)
            : base(handle, Float32ArrayInterop.jalnoro_containers_Float32Array_Release)
        {
        }

        internal ImmutableFloat32Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Array : MutableArray
    {
        /// <summary>
        /// Public constructor: creates a native Float32Array, takes the handle of the returned
        /// object, and pairs it with the Float32Array release function.
        /// </summary>
        public MutableFloat32Array()
            : base(Float32ArrayInterop.jalnoro_containers_Float32Array_New().handle,
                   Float32ArrayInterop.jalnoro_containers_Float32Array_Release)
        {
        }

        /// <summary>
        /// This view and GetWritableDataView both return Span&lt;float&gt;. They differ only in the
        /// native function called.
        /// </summary>
        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32ArrayInterop.jalnoro_containers_Float32Array_GetDataView(handle, offset, size), 1);
        }

        /// <summary>
        /// offset and size pass to the native call unchanged, and the managed side adds no range
        /// check.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32ArrayInterop.jalnoro_containers_Float32Array_GetWritableDataView(handle, offset, size), 1);
        }

        /// <summary>
        /// The internal constructors wrap an existing handle. They register the Float32Array
        /// release function unless the caller gives a releaser.
        /// </summary>
        internal MutableFloat32Array(nint handle)
            : base(handle, Float32ArrayInterop.jalnoro_containers_Float32Array_Release)
        {
        }

        internal MutableFloat32Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Mat2 float array. Its data view is a flat ReadOnlySpan&lt;float&gt;, not a span of
    /// matrix values.
    /// </summary>
    public class ImmutableFloat32Mat2Array : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            // Passes 2, the same value the Vec2 views pass, so the AsSpan argument alone does not
            // tell Mat2 and Vec2 data apart.
            return Marshal.AsSpan<float>(Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_GetDataView(handle, offset, size), 2);
        }

        internal ImmutableFloat32Mat2Array(nint handle)
            : base(handle, Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_Release)
        {
        }

        internal ImmutableFloat32Mat2Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Mat2Array : MutableArray
    {
        /// <summary>
        /// Creates a native Mat2 array and pairs its handle with the Mat2 release function rather
        /// than the base Array one.
        /// </summary>
        public MutableFloat32Mat2Array()
            : base(Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_New().handle,
                   Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_GetDataView(handle, offset, size), 2);
        }

        /// <summary>
        /// Like every writable view in these classes, this calls a separate native function from
        /// GetDataView, though both return Span&lt;float&gt;.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_GetWritableDataView(handle, offset, size), 2);
        }

        /// <summary>
        /// Registers the Mat2 release function for a handle created elsewhere; the second
        /// constructor takes any releaser.
        /// </summary>
        internal MutableFloat32Mat2Array(nint handle)
            : base(handle, Float32Mat2ArrayInterop.jalnoro_containers_Float32Mat2Array_Release)
        {
        }

        internal MutableFloat32Mat2Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Mat3 float array, following the Mat2 pattern with 3 as the AsSpan argument.
    /// </summary>
    public class ImmutableFloat32Mat3Array : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            // The value 3 is shared with the Vec3 views, so it follows the digit in the type name.
            return Marshal.AsSpan<float>(Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_GetDataView(handle, offset, size), 3);
        }

        internal ImmutableFloat32Mat3Array(nint handle)
            : base(handle, Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_Release)
        {
        }

        internal ImmutableFloat32Mat3Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Mat3Array : MutableArray
    {
        /// <summary>
        /// Public constructor backed by the native Mat3 New function and the Mat3 release function.
        /// </summary>
        public MutableFloat32Mat3Array()
            : base(Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_New().handle,
                   Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_GetDataView(handle, offset, size), 3);
        }

        /// <summary>
        /// offset and size go through unchanged, with defaults of 0 and 0.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_GetWritableDataView(handle, offset, size), 3);
        }

        internal MutableFloat32Mat3Array(nint handle)
            : base(handle, Float32Mat3ArrayInterop.jalnoro_containers_Float32Mat3Array_Release)
        {
        }

        internal MutableFloat32Mat3Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Mat4 float array. It passes 4 to AsSpan, the same value as the Vec4 and Quat
    /// views.
    /// </summary>
    public class ImmutableFloat32Mat4Array : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_GetDataView(handle, offset, size), 4);
        }

        internal ImmutableFloat32Mat4Array(nint handle)
            : base(handle, Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_Release)
        {
        }

        internal ImmutableFloat32Mat4Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Mat4Array : MutableArray
    {
        /// <summary>
        /// Creates a new native Mat4 array, while the internal constructors below wrap handles that
        /// already exist.
        /// </summary>
        public MutableFloat32Mat4Array()
            : base(Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_New().handle,
                   Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_GetDataView(handle, offset, size), 4);
        }

        /// <summary>
        /// Writable view from its own native function. Offset and size are not checked here.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_GetWritableDataView(handle, offset, size), 4);
        }

        internal MutableFloat32Mat4Array(nint handle)
            : base(handle, Float32Mat4ArrayInterop.jalnoro_containers_Float32Mat4Array_Release)
        {
        }

        internal MutableFloat32Mat4Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only quaternion float array. Quat, Vec4 and Mat4 all pass 4 to AsSpan, so they differ
    /// only in the native functions they call.
    /// </summary>
    public class ImmutableFloat32QuatArray : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_GetDataView(handle, offset, size), 4);
        }

        internal ImmutableFloat32QuatArray(nint handle)
            : base(handle, Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_Release)
        {
        }

        internal ImmutableFloat32QuatArray(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32QuatArray : MutableArray
    {
        /// <summary>
        /// Creates a native Quat array through the Quat New function and registers the Quat release
        /// function with MutableArray.
        /// </summary>
        public MutableFloat32QuatArray()
            : base(Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_New().handle,
                   Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_GetDataView(handle, offset, size), 4);
        }

        /// <summary>
        /// Uses the Quat writable-view native function. The span it returns is float, with no
        /// quaternion type on the managed side.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_GetWritableDataView(handle, offset, size), 4);
        }

        internal MutableFloat32QuatArray(nint handle)
            : base(handle, Float32QuatArrayInterop.jalnoro_containers_Float32QuatArray_Release)
        {
        }

        internal MutableFloat32QuatArray(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Vec2 float array: a flat float span with 2 as the AsSpan argument.
    /// </summary>
    public class ImmutableFloat32Vec2Array : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_GetDataView(handle, offset, size), 2);
        }

        internal ImmutableFloat32Vec2Array(nint handle)
            : base(handle, Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_Release)
        {
        }

        internal ImmutableFloat32Vec2Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Vec2Array : MutableArray
    {
        /// <summary>
        /// Creates a native Vec2 array and pairs its handle with the Vec2 release function.
        /// </summary>
        public MutableFloat32Vec2Array()
            : base(Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_New().handle,
                   Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_GetDataView(handle, offset, size), 2);
        }

        /// <summary>
        /// Both data views of this class return Span&lt;float&gt;; only this one calls the Vec2
        /// writable-view function.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_GetWritableDataView(handle, offset, size), 2);
        }

        internal MutableFloat32Vec2Array(nint handle)
            : base(handle, Float32Vec2ArrayInterop.jalnoro_containers_Float32Vec2Array_Release)
        {
        }

        internal MutableFloat32Vec2Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Vec3 float array with 3 as the AsSpan argument, matching the Mat3 views.
    /// </summary>
    public class ImmutableFloat32Vec3Array : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_GetDataView(handle, offset, size), 3);
        }

        internal ImmutableFloat32Vec3Array(nint handle)
            : base(handle, Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_Release)
        {
        }

        internal ImmutableFloat32Vec3Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Vec3Array : MutableArray
    {
        /// <summary>
        /// Creates a native Vec3 array through the Vec3 New function.
        /// </summary>
        public MutableFloat32Vec3Array()
            : base(Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_New().handle,
                   Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_GetDataView(handle, offset, size), 3);
        }

        /// <summary>
        /// offset and size pass unchanged to the Vec3 writable-view function.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_GetWritableDataView(handle, offset, size), 3);
        }

        /// <summary>
        /// Registers the Vec3 release function, replacing the base Array one.
        /// </summary>
        internal MutableFloat32Vec3Array(nint handle)
            : base(handle, Float32Vec3ArrayInterop.jalnoro_containers_Float32Vec3Array_Release)
        {
        }

        internal MutableFloat32Vec3Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Read-only Vec4 float array with 4 as the AsSpan argument.
    /// </summary>
    public class ImmutableFloat32Vec4Array : ImmutableArray
    {
        public ReadOnlySpan<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_GetDataView(handle, offset, size), 4);
        }

        internal ImmutableFloat32Vec4Array(nint handle)
            : base(handle, Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_Release)
        {
        }

        internal ImmutableFloat32Vec4Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableFloat32Vec4Array : MutableArray
    {
        /// <summary>
        /// Creates a native Vec4 array and registers the Vec4 release function.
        /// </summary>
        public MutableFloat32Vec4Array()
            : base(Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_New().handle,
                   Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_Release)
        {
        }

        public Span<float> GetDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_GetDataView(handle, offset, size), 4);
        }

        /// <summary>
        /// Uses the Vec4 writable-view function, with defaults of 0 and 0 passed unchanged.
        /// </summary>
        public Span<float> GetWritableDataView(uint offset = 0u, uint size = 0u)
        {
            return Marshal.AsSpan<float>(Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_GetWritableDataView(handle, offset, size), 4);
        }

        internal MutableFloat32Vec4Array(nint handle)
            : base(handle, Float32Vec4ArrayInterop.jalnoro_containers_Float32Vec4Array_Release)
        {
        }

        /// <summary>
        /// Takes a caller-supplied releaser in place of the Vec4 release function.
        /// </summary>
        internal MutableFloat32Vec4Array(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
