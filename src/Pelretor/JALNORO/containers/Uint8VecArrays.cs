/*
 * The wrappers of the two-, three- and four-component unsigned 8-bit arrays that the object factory
 * builds from a handle; each pairs the handle with its type's Release function.
 */
using System;

namespace Pelretor.JALNORO.containers;

public class ImmutableUint8Vec2Array : ImmutableArray
{
    internal ImmutableUint8Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint8Vec2ArrayInterop.jalnoro_containers_Uint8Vec2Array_Release)) { }
}

public class MutableUint8Vec2Array : MutableArray
{
    internal MutableUint8Vec2Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint8Vec2ArrayInterop.jalnoro_containers_Uint8Vec2Array_Release)) { }
}

public class ImmutableUint8Vec3Array : ImmutableArray
{
    internal ImmutableUint8Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint8Vec3ArrayInterop.jalnoro_containers_Uint8Vec3Array_Release)) { }
}

public class MutableUint8Vec3Array : MutableArray
{
    internal MutableUint8Vec3Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint8Vec3ArrayInterop.jalnoro_containers_Uint8Vec3Array_Release)) { }
}

public class ImmutableUint8Vec4Array : ImmutableArray
{
    internal ImmutableUint8Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint8Vec4ArrayInterop.jalnoro_containers_Uint8Vec4Array_Release)) { }
}

public class MutableUint8Vec4Array : MutableArray
{
    internal MutableUint8Vec4Array(IntPtr handle) : base(handle, new Wrapper.Releaser(Uint8Vec4ArrayInterop.jalnoro_containers_Uint8Vec4Array_Release)) { }
}
