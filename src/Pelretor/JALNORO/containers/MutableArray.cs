/*
 * Wraps native numeric containers in managed classes, in read-only and writable forms. The element
 * kinds are double matrices, quaternions and vectors, plus 16-, 32- and 64-bit integer scalars and
 * vectors. Each wrapper keeps a native handle through its base class, ImmutableArray or
 * MutableArray, and passes it to the interop class of its own kind on every call. Public
 * constructors on the writable classes create a new container with New and pair it with the same
 * kind's Release function, while internal constructors adopt a handle that already exists. Views
 * come from Marshal.AsSpan, which receives the raw native view result and a fixed per-type count
 * from 1 to 4.
 */
using System;

namespace Pelretor.JALNORO.containers
{
    /// <summary>
    /// Writable wrapper for the Float64Mat2Array kind. Its views are spans of double, and the
    /// handle it forwards to Float64Mat2ArrayInterop is inherited from MutableArray rather than
    /// declared here.
    /// </summary>
    public class MutableFloat64Mat2Array : MutableArray
    {
        /// <summary>
        /// Creates a fresh native container, keeps only the handle field of the object that New
        /// returns, and gives the base class a releaser built over Release from the same interop
        /// class. The handle and the function that frees it therefore always come from one
        /// container kind.
        /// </summary>
        public MutableFloat64Mat2Array() : base(Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_New().handle, new Wrapper.Releaser (Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_Release)) { }

        /// <summary>
        /// Passes offset and size to the native GetDataView call without changing them.
        /// GetDataView() sends 0 and 0, and GetDataView(4) sends 4 and 0. What a zero offset or
        /// size selects is decided by the native call, not by this method.
        /// </summary>
        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // The count handed to AsSpan for this kind is 2. That is the same value the
            // two-component Float64Vec2 wrappers further down pass.
            return Marshal.AsSpan<double>(Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_GetDataView(handle, offset, size), 2); 
        }

        /// <summary>
        /// Takes the same arguments as GetDataView and converts the result the same way. The only
        /// difference is that it calls the native GetWritableDataView entry instead of GetDataView.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_GetWritableDataView(handle, offset, size), 2); 
        }
        /// <summary>
        /// Adopts a handle created elsewhere instead of calling New. It still attaches this kind's
        /// Release function, so the base class ends up holding the same handle and releaser pair
        /// the public constructor would have produced.
        /// </summary>
        internal MutableFloat64Mat2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Mat2ArrayInterop.jalnoro_containers_Float64Mat2Array_Release)) { }
        /// <summary>
        /// Accepts the releaser from the caller, so the handle is released through whatever
        /// delegate is passed rather than through Float64Mat2Array_Release. Both constructors that
        /// take a handle are internal, so code outside the assembly cannot call them.
        /// </summary>
        internal MutableFloat64Mat2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Float64Mat3Array kind. It declares no public constructor, so code
    /// outside the assembly only gets instances that internal code has built around an existing
    /// handle.
    /// </summary>
    public class ImmutableFloat64Mat3Array : ImmutableArray
    {
        /// <summary>
        /// Returns ReadOnlySpan&lt;double&gt;, so code using this view cannot assign through it.
        /// The offset and size arguments reach the native view call unchanged.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // Count 3 is passed to AsSpan here. MutableFloat64Mat3Array passes the same 3, so both
            // wrappers convert the native result for this kind the same way.
            return Marshal.AsSpan<double>(Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_GetDataView(handle, offset, size), 3); 
        }

        /// <summary>
        /// Wraps an existing Mat3 handle and attaches Float64Mat3Array_Release as its releaser.
        /// This is the usual way an instance of this class comes into being.
        /// </summary>
        internal ImmutableFloat64Mat3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_Release)) { }
        /// <summary>
        /// Uses the releaser the caller supplies instead of building one over
        /// Float64Mat3Array_Release.
        /// </summary>
        internal ImmutableFloat64Mat3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Mat3 wrapper. Compared with the read-only form it adds a public constructor and
    /// GetWritableDataView, and it uses the same count of 3.
    /// </summary>
    public class MutableFloat64Mat3Array : MutableArray
    {
        /// <summary>
        /// New and Release both come from Float64Mat3ArrayInterop. Taking them from the same
        /// interop class is what keeps the created container paired with the function that frees
        /// it.
        /// </summary>
        public MutableFloat64Mat3Array() : base(Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_New().handle, new Wrapper.Releaser (Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_Release)) { }

        /// <summary>
        /// Typed as Span&lt;double&gt;, but it calls the native GetDataView entry, the same one the
        /// read-only Mat3 wrapper calls.
        /// </summary>
        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_GetDataView(handle, offset, size), 3); 
        }

        /// <summary>
        /// For example, GetWritableDataView(2, 5) forwards offset 2 and size 5 to the native
        /// writable-view call. AsSpan then turns the result into a span using the count 3.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_GetWritableDataView(handle, offset, size), 3); 
        }
        /// <summary>
        /// Adopts an existing handle and releases it through Float64Mat3Array_Release.
        /// </summary>
        internal MutableFloat64Mat3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Mat3ArrayInterop.jalnoro_containers_Float64Mat3Array_Release)) { }
        /// <summary>
        /// Adopts an existing handle and releases it through the delegate the caller passes.
        /// </summary>
        internal MutableFloat64Mat3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Float64Mat4Array kind, with all calls going through
    /// Float64Mat4ArrayInterop and a count of 4.
    /// </summary>
    public class ImmutableFloat64Mat4Array : ImmutableArray
    {
        /// <summary>
        /// The returned ReadOnlySpan is a ref struct. It cannot be stored in a class field or kept
        /// across an await, so callers that need the data again should call this method again.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // Count 4 for this kind. The same value is used by the Float64 quaternion and Vec4
            // wrappers, although each of those calls its own interop class.
            return Marshal.AsSpan<double>(Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_GetDataView(handle, offset, size), 4); 
        }

        /// <summary>
        /// Adopts an existing handle and attaches Float64Mat4Array_Release as its releaser.
        /// </summary>
        internal ImmutableFloat64Mat4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_Release)) { }
        /// <summary>
        /// Adopts an existing handle and keeps the caller's releaser in place of this kind's
        /// Release.
        /// </summary>
        internal ImmutableFloat64Mat4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Mat4 wrapper. Each of its methods pairs the inherited handle with a
    /// Float64Mat4ArrayInterop function and passes a count of 4 where a view is built.
    /// </summary>
    public class MutableFloat64Mat4Array : MutableArray
    {
        /// <summary>
        /// Creates the container with Float64Mat4Array_New and passes only its handle on to
        /// MutableArray, together with the matching Release.
        /// </summary>
        public MutableFloat64Mat4Array() : base(Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_New().handle, new Wrapper.Releaser (Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_Release)) { }

        /// <summary>
        /// Both arguments default to 0 and are forwarded as they are. The span it returns is typed
        /// as writable.
        /// </summary>
        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_GetDataView(handle, offset, size), 4); 
        }

        /// <summary>
        /// Same conversion as GetDataView, but it calls the native writable-view entry for Mat4
        /// containers.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_GetWritableDataView(handle, offset, size), 4); 
        }
        /// <summary>
        /// Adopts an existing Mat4 handle and attaches this kind's Release as its releaser.
        /// </summary>
        internal MutableFloat64Mat4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Mat4ArrayInterop.jalnoro_containers_Float64Mat4Array_Release)) { }
        /// <summary>
        /// Leaves the choice of releaser to the internal caller.
        /// </summary>
        internal MutableFloat64Mat4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Float64QuatArray kind. Its count is 4, as for Mat4 and Vec4, but
    /// every call goes to Float64QuatArrayInterop, so the native container is a separate kind.
    /// </summary>
    public class ImmutableFloat64QuatArray : ImmutableArray
    {
        /// <summary>
        /// Forwards offset and size to the quaternion GetDataView call and returns the result
        /// read-only as doubles.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_GetDataView(handle, offset, size), 4); 
        }

        /// <summary>
        /// Adopts an existing quaternion handle and attaches Float64QuatArray_Release as its
        /// releaser.
        /// </summary>
        internal ImmutableFloat64QuatArray(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_Release)) { }
        /// <summary>
        /// Adopts an existing quaternion handle and keeps the releaser supplied by the caller.
        /// </summary>
        internal ImmutableFloat64QuatArray(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable quaternion wrapper. It is created through Float64QuatArray_New, and its views are
    /// passed the count 4.
    /// </summary>
    public class MutableFloat64QuatArray : MutableArray
    {
        /// <summary>
        /// Pairs the new quaternion container's handle with the Release function from the same
        /// interop class.
        /// </summary>
        public MutableFloat64QuatArray() : base(Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_New().handle, new Wrapper.Releaser (Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_Release)) { }

        /// <summary>
        /// Calls the native GetDataView entry and returns the result typed as Span&lt;double&gt;.
        /// </summary>
        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_GetDataView(handle, offset, size), 4); 
        }

        /// <summary>
        /// For example, GetWritableDataView() sends offset 0 and size 0 to the quaternion
        /// writable-view call and passes count 4 to AsSpan.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_GetWritableDataView(handle, offset, size), 4); 
        }
        /// <summary>
        /// Adopts an existing quaternion handle and attaches this kind's Release as its releaser.
        /// </summary>
        internal MutableFloat64QuatArray(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64QuatArrayInterop.jalnoro_containers_Float64QuatArray_Release)) { }
        /// <summary>
        /// Takes the releaser as given by the caller.
        /// </summary>
        internal MutableFloat64QuatArray(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Float64Vec2Array kind. It passes the count 2 to AsSpan, the same
    /// value the Mat2 wrapper passes.
    /// </summary>
    public class ImmutableFloat64Vec2Array : ImmutableArray
    {
        /// <summary>
        /// Returns doubles as a ReadOnlySpan, and forwards offset and size without checking them.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        /// <summary>
        /// Adopts an existing Vec2 handle and attaches Float64Vec2Array_Release as its releaser.
        /// </summary>
        internal ImmutableFloat64Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_Release)) { }
        internal ImmutableFloat64Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Vec2 wrapper. Its views use count 2 and all calls go through
    /// Float64Vec2ArrayInterop.
    /// </summary>
    public class MutableFloat64Vec2Array : MutableArray
    {
        /// <summary>
        /// Creates a new Vec2 container and registers the Release function of the same kind.
        /// </summary>
        public MutableFloat64Vec2Array() : base(Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_New().handle, new Wrapper.Releaser (Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_Release)) { }

        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        /// <summary>
        /// Routes to the native writable-view entry for Vec2 containers, with the offset and size
        /// arguments unchanged.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_GetWritableDataView(handle, offset, size), 2); 
        }
        /// <summary>
        /// Adopts an existing Vec2 handle and attaches this kind's Release as its releaser.
        /// </summary>
        internal MutableFloat64Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Vec2ArrayInterop.jalnoro_containers_Float64Vec2Array_Release)) { }
        internal MutableFloat64Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Float64Vec3Array kind, with a count of 3.
    /// </summary>
    public class ImmutableFloat64Vec3Array : ImmutableArray
    {
        /// <summary>
        /// Forwards offset and size to the Vec3 GetDataView call and exposes the result as
        /// read-only doubles.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        /// <summary>
        /// Adopts an existing Vec3 handle and attaches Float64Vec3Array_Release as its releaser.
        /// </summary>
        internal ImmutableFloat64Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_Release)) { }
        internal ImmutableFloat64Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Vec3 wrapper. It is created through Float64Vec3Array_New, and its views are passed
    /// the count 3.
    /// </summary>
    public class MutableFloat64Vec3Array : MutableArray
    {
        public MutableFloat64Vec3Array() : base(Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_New().handle, new Wrapper.Releaser (Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_Release)) { }

        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        /// <summary>
        /// For example, GetWritableDataView(10) sends offset 10 and size 0 to the Vec3
        /// writable-view call, then converts the result with count 3.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_GetWritableDataView(handle, offset, size), 3); 
        }
        /// <summary>
        /// Adopts an existing Vec3 handle and attaches this kind's Release as its releaser.
        /// </summary>
        internal MutableFloat64Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Vec3ArrayInterop.jalnoro_containers_Float64Vec3Array_Release)) { }
        internal MutableFloat64Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Float64Vec4Array kind. It is the last of the double-based kinds
    /// and uses a count of 4.
    /// </summary>
    public class ImmutableFloat64Vec4Array : ImmutableArray
    {
        /// <summary>
        /// Returns a read-only view of doubles built from the native Vec4 view result.
        /// </summary>
        public ReadOnlySpan<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        internal ImmutableFloat64Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_Release)) { }
        internal ImmutableFloat64Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Vec4 wrapper, with all calls going through Float64Vec4ArrayInterop and a count of
    /// 4.
    /// </summary>
    public class MutableFloat64Vec4Array : MutableArray
    {
        /// <summary>
        /// Pairs the handle from Float64Vec4Array_New with Float64Vec4Array_Release.
        /// </summary>
        public MutableFloat64Vec4Array() : base(Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_New().handle, new Wrapper.Releaser (Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_Release)) { }

        public Span<double> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        /// <summary>
        /// Calls the native writable-view entry for Vec4 containers and forwards both arguments
        /// unchanged.
        /// </summary>
        public Span<double> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<double>(Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_GetWritableDataView(handle, offset, size), 4); 
        }
        internal MutableFloat64Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Float64Vec4ArrayInterop.jalnoro_containers_Float64Vec4Array_Release)) { }
        internal MutableFloat64Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int16Array kind, the first of the integer kinds. From here on,
    /// views are typed by the integer width instead of double.
    /// </summary>
    public class ImmutableInt16Array : ImmutableArray
    {
        public ReadOnlySpan<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // Count 1 is passed here. Only the Int16, Int32 and Int64 scalar kinds pass 1; the
            // vector kinds pass 2, 3 or 4.
            return Marshal.AsSpan<Int16>(Int16ArrayInterop.jalnoro_containers_Int16Array_GetDataView(handle, offset, size), 1); 
        }

        /// <summary>
        /// Adopts an existing Int16 handle and attaches Int16Array_Release as its releaser.
        /// </summary>
        internal ImmutableInt16Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16ArrayInterop.jalnoro_containers_Int16Array_Release)) { }
        internal ImmutableInt16Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int16 scalar wrapper. It is created through Int16Array_New, and its views are
    /// passed the count 1.
    /// </summary>
    public class MutableInt16Array : MutableArray
    {
        public MutableInt16Array() : base(Int16ArrayInterop.jalnoro_containers_Int16Array_New().handle, new Wrapper.Releaser (Int16ArrayInterop.jalnoro_containers_Int16Array_Release)) { }

        public Span<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16ArrayInterop.jalnoro_containers_Int16Array_GetDataView(handle, offset, size), 1); 
        }

        /// <summary>
        /// For example, GetWritableDataView(3, 8) forwards offset 3 and size 8 to the native call
        /// and returns a Span&lt;Int16&gt; converted with count 1.
        /// </summary>
        public Span<Int16> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16ArrayInterop.jalnoro_containers_Int16Array_GetWritableDataView(handle, offset, size), 1); 
        }
        /// <summary>
        /// Adopts an existing Int16 handle and attaches this kind's Release as its releaser.
        /// </summary>
        internal MutableInt16Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16ArrayInterop.jalnoro_containers_Int16Array_Release)) { }
        internal MutableInt16Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int16Vec2Array kind, with element type Int16 and a count of 2.
    /// </summary>
    public class ImmutableInt16Vec2Array : ImmutableArray
    {
        public ReadOnlySpan<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // Returns a ReadOnlySpan<Int16> built from the native Int16Vec2 view result.
            return Marshal.AsSpan<Int16>(Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        internal ImmutableInt16Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_Release)) { }
        internal ImmutableInt16Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int16Vec2 wrapper. Every call goes through Int16Vec2ArrayInterop.
    /// </summary>
    public class MutableInt16Vec2Array : MutableArray
    {
        /// <summary>
        /// Creates a new Int16Vec2 container and pairs its handle with the Release function of the
        /// same kind.
        /// </summary>
        public MutableInt16Vec2Array() : base(Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_New().handle, new Wrapper.Releaser (Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_Release)) { }

        public Span<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        public Span<Int16> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_GetWritableDataView(handle, offset, size), 2); 
        }
        internal MutableInt16Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16Vec2ArrayInterop.jalnoro_containers_Int16Vec2Array_Release)) { }
        internal MutableInt16Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int16Vec3Array kind, with a count of 3.
    /// </summary>
    public class ImmutableInt16Vec3Array : ImmutableArray
    {
        public ReadOnlySpan<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        internal ImmutableInt16Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_Release)) { }
        internal ImmutableInt16Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int16Vec3 wrapper. Its public constructor calls Int16Vec3Array_New, and both view
    /// methods pass the count 3.
    /// </summary>
    public class MutableInt16Vec3Array : MutableArray
    {
        public MutableInt16Vec3Array() : base(Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_New().handle, new Wrapper.Releaser (Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_Release)) { }

        public Span<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        /// <summary>
        /// Calls the native writable-view entry for Int16Vec3 containers, with the offset and size
        /// arguments unchanged.
        /// </summary>
        public Span<Int16> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_GetWritableDataView(handle, offset, size), 3); 
        }
        internal MutableInt16Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16Vec3ArrayInterop.jalnoro_containers_Int16Vec3Array_Release)) { }
        internal MutableInt16Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int16Vec4Array kind, with a count of 4.
    /// </summary>
    public class ImmutableInt16Vec4Array : ImmutableArray
    {
        public ReadOnlySpan<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        internal ImmutableInt16Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_Release)) { }
        internal ImmutableInt16Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int16Vec4 wrapper. It is created through Int16Vec4Array_New and releases through
    /// Int16Vec4Array_Release.
    /// </summary>
    public class MutableInt16Vec4Array : MutableArray
    {
        public MutableInt16Vec4Array() : base(Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_New().handle, new Wrapper.Releaser (Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_Release)) { }

        public Span<Int16> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        public Span<Int16> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int16>(Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_GetWritableDataView(handle, offset, size), 4); 
        }
        /// <summary>
        /// Adopts an existing Int16Vec4 handle and attaches this kind's Release as its releaser.
        /// </summary>
        internal MutableInt16Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int16Vec4ArrayInterop.jalnoro_containers_Int16Vec4Array_Release)) { }
        internal MutableInt16Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int32Array kind. Its views are Int32 values, converted with a
    /// count of 1.
    /// </summary>
    public class ImmutableInt32Array : ImmutableArray
    {
        public ReadOnlySpan<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // Forwards offset and size to the Int32 scalar view call and returns the result
            // read-only.
            return Marshal.AsSpan<Int32>(Int32ArrayInterop.jalnoro_containers_Int32Array_GetDataView(handle, offset, size), 1); 
        }

        internal ImmutableInt32Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32ArrayInterop.jalnoro_containers_Int32Array_Release)) { }
        internal ImmutableInt32Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int32 scalar wrapper. Every call goes through Int32ArrayInterop.
    /// </summary>
    public class MutableInt32Array : MutableArray
    {
        public MutableInt32Array() : base(Int32ArrayInterop.jalnoro_containers_Int32Array_New().handle, new Wrapper.Releaser (Int32ArrayInterop.jalnoro_containers_Int32Array_Release)) { }

        public Span<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32ArrayInterop.jalnoro_containers_Int32Array_GetDataView(handle, offset, size), 1); 
        }

        /// <summary>
        /// For example, GetWritableDataView(0, 16) sends offset 0 and size 16 to the native call
        /// and converts the result with count 1.
        /// </summary>
        public Span<Int32> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32ArrayInterop.jalnoro_containers_Int32Array_GetWritableDataView(handle, offset, size), 1); 
        }
        internal MutableInt32Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32ArrayInterop.jalnoro_containers_Int32Array_Release)) { }
        internal MutableInt32Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int32Vec2Array kind, with a count of 2.
    /// </summary>
    public class ImmutableInt32Vec2Array : ImmutableArray
    {
        public ReadOnlySpan<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        internal ImmutableInt32Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_Release)) { }
        internal ImmutableInt32Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int32Vec2 wrapper. It is created through Int32Vec2Array_New and released through
    /// the Release function of the same kind.
    /// </summary>
    public class MutableInt32Vec2Array : MutableArray
    {
        public MutableInt32Vec2Array() : base(Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_New().handle, new Wrapper.Releaser (Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_Release)) { }

        public Span<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        public Span<Int32> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_GetWritableDataView(handle, offset, size), 2); 
        }
        internal MutableInt32Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32Vec2ArrayInterop.jalnoro_containers_Int32Vec2Array_Release)) { }
        internal MutableInt32Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int32Vec3Array kind, with a count of 3.
    /// </summary>
    public class ImmutableInt32Vec3Array : ImmutableArray
    {
        public ReadOnlySpan<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        internal ImmutableInt32Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_Release)) { }
        internal ImmutableInt32Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int32Vec3 wrapper, with all calls going through Int32Vec3ArrayInterop.
    /// </summary>
    public class MutableInt32Vec3Array : MutableArray
    {
        public MutableInt32Vec3Array() : base(Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_New().handle, new Wrapper.Releaser (Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_Release)) { }

        public Span<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        public Span<Int32> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_GetWritableDataView(handle, offset, size), 3); 
        }
        internal MutableInt32Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32Vec3ArrayInterop.jalnoro_containers_Int32Vec3Array_Release)) { }
        internal MutableInt32Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int32Vec4Array kind, with a count of 4.
    /// </summary>
    public class ImmutableInt32Vec4Array : ImmutableArray
    {
        public ReadOnlySpan<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        internal ImmutableInt32Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_Release)) { }
        internal ImmutableInt32Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int32Vec4 wrapper. Its views are Span&lt;Int32&gt; converted with count 4.
    /// </summary>
    public class MutableInt32Vec4Array : MutableArray
    {
        public MutableInt32Vec4Array() : base(Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_New().handle, new Wrapper.Releaser (Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_Release)) { }

        public Span<Int32> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        public Span<Int32> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int32>(Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_GetWritableDataView(handle, offset, size), 4); 
        }
        internal MutableInt32Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int32Vec4ArrayInterop.jalnoro_containers_Int32Vec4Array_Release)) { }
        internal MutableInt32Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int64Array kind. Its views are Int64 values, converted with a
    /// count of 1.
    /// </summary>
    public class ImmutableInt64Array : ImmutableArray
    {
        public ReadOnlySpan<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64ArrayInterop.jalnoro_containers_Int64Array_GetDataView(handle, offset, size), 1); 
        }

        internal ImmutableInt64Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64ArrayInterop.jalnoro_containers_Int64Array_Release)) { }
        internal ImmutableInt64Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int64 scalar wrapper. It is created through Int64Array_New and released through
    /// Int64Array_Release.
    /// </summary>
    public class MutableInt64Array : MutableArray
    {
        public MutableInt64Array() : base(Int64ArrayInterop.jalnoro_containers_Int64Array_New().handle, new Wrapper.Releaser (Int64ArrayInterop.jalnoro_containers_Int64Array_Release)) { }

        public Span<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64ArrayInterop.jalnoro_containers_Int64Array_GetDataView(handle, offset, size), 1); 
        }

        public Span<Int64> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64ArrayInterop.jalnoro_containers_Int64Array_GetWritableDataView(handle, offset, size), 1); 
        }
        internal MutableInt64Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64ArrayInterop.jalnoro_containers_Int64Array_Release)) { }
        internal MutableInt64Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int64Vec2Array kind, with a count of 2.
    /// </summary>
    public class ImmutableInt64Vec2Array : ImmutableArray
    {
        public ReadOnlySpan<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        internal ImmutableInt64Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_Release)) { }
        internal ImmutableInt64Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int64Vec2 wrapper, with all calls going through Int64Vec2ArrayInterop.
    /// </summary>
    public class MutableInt64Vec2Array : MutableArray
    {
        public MutableInt64Vec2Array() : base(Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_New().handle, new Wrapper.Releaser (Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_Release)) { }

        public Span<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_GetDataView(handle, offset, size), 2); 
        }

        public Span<Int64> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_GetWritableDataView(handle, offset, size), 2); 
        }
        internal MutableInt64Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64Vec2ArrayInterop.jalnoro_containers_Int64Vec2Array_Release)) { }
        internal MutableInt64Vec2Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int64Vec3Array kind, with a count of 3.
    /// </summary>
    public class ImmutableInt64Vec3Array : ImmutableArray
    {
        public ReadOnlySpan<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        internal ImmutableInt64Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_Release)) { }
        internal ImmutableInt64Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Writable Int64Vec3 wrapper. It is created through Int64Vec3Array_New, and its views are
    /// passed the count 3.
    /// </summary>
    public class MutableInt64Vec3Array : MutableArray
    {
        public MutableInt64Vec3Array() : base(Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_New().handle, new Wrapper.Releaser (Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_Release)) { }

        public Span<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_GetDataView(handle, offset, size), 3); 
        }

        public Span<Int64> GetWritableDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            return Marshal.AsSpan<Int64>(Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_GetWritableDataView(handle, offset, size), 3); 
        }
        internal MutableInt64Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64Vec3ArrayInterop.jalnoro_containers_Int64Vec3Array_Release)) { }
        internal MutableInt64Vec3Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }

    /// <summary>
    /// Read-only wrapper for the Int64Vec4Array kind, with a count of 4. Like the other read-only
    /// classes, it is built only through its internal constructors.
    /// </summary>
    public class ImmutableInt64Vec4Array : ImmutableArray
    {
        public ReadOnlySpan<Int64> GetDataView(UInt32 offset = 0, UInt32 size = 0)
        {
            // Returns a ReadOnlySpan<Int64> from the native Int64Vec4 view result, with offset and
            // size forwarded unchanged.
            return Marshal.AsSpan<Int64>(Int64Vec4ArrayInterop.jalnoro_containers_Int64Vec4Array_GetDataView(handle, offset, size), 4); 
        }

        /// <summary>
        /// Adopts an existing Int64Vec4 handle and attaches Int64Vec4Array_Release as its releaser.
        /// </summary>
        internal ImmutableInt64Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser (Int64Vec4ArrayInterop.jalnoro_containers_Int64Vec4Array_Release)) { }
        /// <summary>
        /// Adopts an existing Int64Vec4 handle and keeps the releaser supplied by the internal
        /// caller.
        /// </summary>
        internal ImmutableInt64Vec4Array(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }
    }
}
