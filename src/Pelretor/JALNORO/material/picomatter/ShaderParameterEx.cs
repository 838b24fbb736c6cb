/*
 * Wraps a native shader parameter in a read-only view exposing Id and Name, and in a mutable view
 * that can also rename it. Both views read through the same native getters on each access. Each
 * view registers the parameter's release function with the base object unless a caller supplies
 * another releaser.
 */
#nullable enable
namespace Pelretor.JALNORO.material.picomatter
{
    public class ImmutableShaderParameterEx : SG2Object
    {
        public string Id => Marshal.AsString(ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_GetId(handle));

        public string Name => Marshal.AsString(ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_GetName(handle));

        internal ImmutableShaderParameterEx(nint handle)
            : base(handle, ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_Release)
        {
        }

        internal ImmutableShaderParameterEx(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableShaderParameterEx : SG2Object
    {
        /// <summary>
        /// Public constructor: asks the native side for a new parameter, takes the handle of the
        /// returned object, and pairs it with the parameter release function.
        /// </summary>
        public MutableShaderParameterEx()
            : base(ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_New().handle,
                   ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_Release)
        {
        }

        public string Id => Marshal.AsString(ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_GetId(handle));

        public string Name
        {
            get => Marshal.AsString(ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_GetName(handle));
            // Name is writable here, but Id stays read-only on both views.
            set => ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_SetName(handle, value);
        }

        internal MutableShaderParameterEx(nint handle)
            : base(handle, ShaderParameterExInterop.jalnoro_material_picomatter_ShaderParameterEx_Release)
        {
        }

        internal MutableShaderParameterEx(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
