/*
 * Declares the native calls of the typed arrays whose interop classes the first commit lacks, in the
 * form of Uint8ArrayInterop: New creates an array, Release frees a handle, and GetDataView and
 * GetWritableDataView return a DataView for a uint offset and size.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO.containers
{
    /// <summary>
    /// No DllImport here sets EntryPoint, so each native export name is the C# method name.
    /// Renaming a method therefore breaks its binding, and the first call then throws
    /// EntryPointNotFoundException instead of failing the build.
    /// </summary>
    internal static class Float32Mat2ArrayInterop
    {
        /// <summary>
        /// Nothing comes back, so the managed side cannot tell whether the free worked. After this
        /// call the handle must not be passed to any other method of this class.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32Mat2Array_Release(IntPtr handle);
        /// <summary>
        /// Takes no arguments and returns a HandleAndType by value. The managed layout of that
        /// struct must match the native return, or its fields arrive garbled.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32Mat2Array_New();
        /// <summary>
        /// Offset and size are uint. A negative int cast to uint in an unchecked context wraps, so
        /// -1 becomes 4294967295; in a checked context the cast throws OverflowException before the
        /// call.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Mat2Array_GetDataView(IntPtr handle, uint offset, uint size);
        /// <summary>
        /// Has the same signature as GetDataView, so swapping the two at a call site still
        /// compiles; only the export name tells them apart.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Mat2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The library is loaded on the first call to one of these extern methods, not when the class
    /// is first used. If the runtime's probing cannot find Pelretor_JALNORO_c.dll, that call throws
    /// DllNotFoundException.
    /// </summary>
    internal static class Float32Mat3ArrayInterop
    {
        /// <summary>
        /// IntPtr is pointer-sized, four bytes in a 32-bit process and eight in a 64-bit one, and
        /// it is passed through as is, so the native side receives the raw handle value.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32Mat3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32Mat3Array_New();
        /// <summary>
        /// IntPtr and uint are blittable, so all three arguments reach the native function without
        /// any marshaling conversion.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Mat3Array_GetDataView(IntPtr handle, uint offset, uint size);
        /// <summary>
        /// While a P/Invoke call runs, the calling thread is switched to preemptive GC mode, so
        /// garbage collection on other threads does not wait for a slow native call to return.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Mat3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// CharSet.Ansi changes nothing in this class, because no parameter or return type is a string
    /// or char.
    /// </summary>
    internal static class Float32Mat4ArrayInterop
    {
        /// <summary>
        /// IntPtr.Zero is not rejected on the managed side and reaches the native function as a
        /// null handle.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32Mat4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32Mat4Array_New();
        /// <summary>
        /// Nothing here checks that offset and size fall inside the array; both values reach the
        /// native function unchanged.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Mat4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Mat4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// No DllImport in this file sets SetLastError, so Marshal.GetLastWin32Error after one of these
    /// calls does not report an error from them.
    /// </summary>
    internal static class Float32QuatArrayInterop
    {
        /// <summary>
        /// If Release runs before a later GetDataView or GetWritableDataView on the same handle,
        /// that later call receives a handle that has already been freed.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32QuatArray_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32QuatArray_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32QuatArray_GetDataView(IntPtr handle, uint offset, uint size);
        /// <summary>
        /// On .NET Core, an access violation inside the native function ends the process; it does
        /// not surface as an exception the caller can catch.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32QuatArray_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// No CallingConvention is given, so the default Winapi applies: StdCall on 32-bit Windows and
    /// the platform default elsewhere. The native exports must use the matching convention.
    /// </summary>
    internal static class Float32Vec2ArrayInterop
    {
        /// <summary>
        /// Every handle in this file is a plain IntPtr, so passing another array type's handle to
        /// this Release compiles without any managed type error.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Being internal and static, this class can be called only from code in this assembly and can
    /// never be instantiated.
    /// </summary>
    internal static class Float32Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32Vec3Array_Release(IntPtr handle);
        /// <summary>
        /// Nothing here checks the returned handle, so a caller that needs to detect a failed
        /// creation must inspect the HandleAndType it receives.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32Vec3Array_New();
        /// <summary>
        /// A size of 0 is passed through like any other value; nothing here short-circuits an empty
        /// view.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// To add another typed array, copy a class like this one and change the type name in the class
    /// name and in all four method names, because each method name is the export name the runtime
    /// looks up.
    /// </summary>
    internal static class Float32Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float32Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float32Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        /// <summary>
        /// Because offsets are uint, no offset beyond 4294967295 can be expressed through these
        /// signatures.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float32Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Float64 classes have exactly the same managed signatures as the Float32 ones above. The
    /// element type appears only in the export names, so calling the wrong class gives no
    /// compile-time warning.
    /// </summary>
    internal static class Float64ArrayInterop
    {
        /// <summary>
        /// None of these methods synchronizes, so concurrent Release and view calls on one handle
        /// from two threads are not ordered by this code.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Each DllImport names the library separately; NativeLibrary.SetDllImportResolver on this
    /// assembly can map that name to another file at run time without editing any line here.
    /// </summary>
    internal static class Float64Mat2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Mat2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Mat2Array_New();
        /// <summary>
        /// If a caller computes an end position as offset plus size in uint, the sum wraps in an
        /// unchecked context, for example 4294967295 plus 2 gives 1, so that sum is no reliable
        /// bound.
        /// </summary>
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Mat2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Mat2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// An extern method has no managed body, so a managed stack trace or debugger step stops at the
    /// method here and does not enter the native export.
    /// </summary>
    internal static class Float64Mat3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Mat3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Mat3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Mat3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Mat3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The handle passed to GetWritableDataView and the one passed to Release must come from this
    /// class's New; nothing on the managed side ties them together.
    /// </summary>
    internal static class Float64Mat4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Mat4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Mat4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Mat4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Mat4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// As with every class here, renaming this class itself does not affect binding; only the
    /// method names must match the native exports.
    /// </summary>
    internal static class Float64QuatArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64QuatArray_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64QuatArray_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64QuatArray_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64QuatArray_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The two-component Float64 class repeats the four entry points with Float64Vec2Array in each
    /// export name.
    /// </summary>
    internal static class Float64Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// A HandleAndType returned by New is not freed automatically; only an explicit call to this
    /// class's Release frees it.
    /// </summary>
    internal static class Float64Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// A return value of DataView from either view method is not checked here, so any failure
    /// indication it carries must be read by the caller.
    /// </summary>
    internal static class Float64Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Float64Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Float64Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Float64Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Int16 classes repeat the Float64 shape with an integer element type in the names. A
    /// handle from a float class passed here still compiles, and the native side receives it
    /// unchanged.
    /// </summary>
    internal static class Int16ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int16Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int16Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Since the DLL name is the same on every line, the library loads once and the later classes
    /// reuse that loaded module for their calls.
    /// </summary>
    internal static class Int16Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int16Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int16Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Int16Vec3Array's four exports follow the same pattern, so missing one in the native build
    /// shows up only when that one method is first called.
    /// </summary>
    internal static class Int16Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int16Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int16Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Calling the view methods with the same offset and size repeatedly leaves each call's result
    /// to the native side; nothing here caches a DataView.
    /// </summary>
    internal static class Int16Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int16Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int16Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int16Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Int32 classes begin the 32-bit integer family; their offset and size are still uint,
    /// independent of the element width.
    /// </summary>
    internal static class Int32ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int32Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int32Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Like Release elsewhere, this class's Release is the only function here that accepts the
    /// handle for freeing; the other three only read it.
    /// </summary>
    internal static class Int32Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int32Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int32Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Failure to find any one of these exports affects only that method; the others in the class
    /// can still bind and run.
    /// </summary>
    internal static class Int32Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int32Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int32Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Int32Vec4Array ends the Int32 family; its signatures are the same as Int32Array's apart from
    /// the export names.
    /// </summary>
    internal static class Int32Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int32Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int32Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int32Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Int64 classes have uint offset and size like the others, so the element width does not
    /// widen the range of offsets.
    /// </summary>
    internal static class Int64ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int64Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int64Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Any call here blocks the calling thread until the native function returns; no asynchronous
    /// form is declared.
    /// </summary>
    internal static class Int64Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int64Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int64Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// As with Int64Vec2Array, only the type name in the four export names distinguishes this
    /// class.
    /// </summary>
    internal static class Int64Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int64Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int64Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Creating an array with New and dropping the returned handle without calling Release leaves
    /// the native array unreleased by this code.
    /// </summary>
    internal static class Int64Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int64Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int64Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int64Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Int8 classes follow the same four-export pattern; the one-byte element type does not
    /// change the uint parameter types.
    /// </summary>
    internal static class Int8ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int8Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int8Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The handle from this class's New must go to this class's Release and view methods, not to
    /// those of another element type.
    /// </summary>
    internal static class Int8Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int8Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int8Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// If the native library exports this type under a different name, only an EntryPoint value on
    /// each DllImport could bind it without renaming the method.
    /// </summary>
    internal static class Int8Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int8Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int8Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Int8Vec4Array's exports complete the Int8 family.
    /// </summary>
    internal static class Int8Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Int8Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Int8Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Int8Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Uint16 classes mirror the Int16 ones with Uint in each export name, so confusing the two
    /// compiles silently.
    /// </summary>
    internal static class Uint16ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint16Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint16Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Arguments are passed by value, so nothing a native function does to its parameters is
    /// visible to the caller afterwards.
    /// </summary>
    internal static class Uint16Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint16Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint16Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The methods in this class share no state; ordering between them comes only from how the
    /// caller uses the handle.
    /// </summary>
    internal static class Uint16Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint16Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint16Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Uint16Vec4Array completes the Uint16 family in the same four-method form.
    /// </summary>
    internal static class Uint16Vec4ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint16Vec4Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint16Vec4Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Vec4Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint16Vec4Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// The Uint32 classes keep uint for offset and size as well; the element type plays no part in
    /// the parameter types.
    /// </summary>
    internal static class Uint32ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint32Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint32Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint32Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint32Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// A DllNotFoundException from the first call leaves the library unloaded, and a later call
    /// tries to load it again.
    /// </summary>
    internal static class Uint32Vec2ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint32Vec2Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint32Vec2Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint32Vec2Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint32Vec2Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
    /// <summary>
    /// Uint32Vec3Array is the last class in this file and follows the same four-export pattern as
    /// every class above.
    /// </summary>
    internal static class Uint32Vec3ArrayInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern void jalnoro_containers_Uint32Vec3Array_Release(IntPtr handle);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern HandleAndType jalnoro_containers_Uint32Vec3Array_New();
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint32Vec3Array_GetDataView(IntPtr handle, uint offset, uint size);
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)] internal static extern DataView jalnoro_containers_Uint32Vec3Array_GetWritableDataView(IntPtr handle, uint offset, uint size);
    }
}
