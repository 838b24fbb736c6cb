/*
 * Wraps a native shader output channel in two managed views over the same native functions: a
 * read-only one, and a mutable one whose Name and Format can also be set. Every property read or
 * write calls native code on the stored handle, so nothing is cached on the managed side.
 */
#nullable enable
namespace Pelretor.JALNORO.material.picomatter
{
    /// <summary>
    /// Read-only view. Id, Name and Format each call native code on every access, and the two
    /// strings are converted again on each read.
    /// </summary>
    public class ImmutableShaderOutputChannelEx : SG2Object
    {
        public string Id => Marshal.AsString(ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_GetId(handle));

        public string Name => Marshal.AsString(ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_GetName(handle));

        public EAttributeFormat Format => ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_GetFormat(handle);

        /// <summary>
        /// Registers the channel's own release function with the base object; the second
        /// constructor lets the caller pass a different releaser instead.
        /// </summary>
        internal ImmutableShaderOutputChannelEx(nint handle)
            : base(handle, ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_Release)
        {
        }

        internal ImmutableShaderOutputChannelEx(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableShaderOutputChannelEx : SG2Object
    {
        public string Id => Marshal.AsString(ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_GetId(handle));

        public string Name
        {
            get => Marshal.AsString(ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_GetName(handle));
            // The setter passes the value unchanged to the native call. Id has no setter even on
            // this mutable view, so it keeps the value the native side assigned.
            set => ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_SetName(handle, value);
        }

        public EAttributeFormat Format
        {
            get => ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_GetFormat(handle);
            set => ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_SetFormat(handle, value);
        }

        /// <summary>
        /// Only internal constructors exist, so instances are created inside this assembly, never
        /// directly by plugin users.
        /// </summary>
        internal MutableShaderOutputChannelEx(nint handle)
            : base(handle, ShaderOutputChannelExInterop.jalnoro_material_picomatter_ShaderOutputChannelEx_Release)
        {
        }

        internal MutableShaderOutputChannelEx(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
