/*
 * Provides read-only and editable wrappers for a native buffer shader parameter with an id, a
 * name, a field id and a type string. Both classes forward this.handle to the same
 * BufferShaderParameterExInterop getters. MutableBufferShaderParameterEx adds setters for name,
 * field id and type while leaving the id fixed. Values are converted through Marshal.AsString on
 * every read and nothing is cached.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;

namespace Pelretor.JALNORO.material.picomatter
{
    /// <summary>
    /// This form is what the evaluation shader's BufferShaderParameters list and
    /// GetBufferShaderParameterById return.
    /// </summary>
    public class ImmutableBufferShaderParameterEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetName(this.handle)
                );
            }
        }

        public string FieldId
        {
            get
            {
                // FieldId is returned as a plain string rather than a resolved object; matching it
                // to anything else is up to the caller.
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetFieldId(this.handle)
                );
            }
        }

        public string Type
        {
            get
            {
                // Type is a free-form string, not an enum, so no set of allowed values is enforced
                // on the managed side.
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetType(this.handle)
                );
            }
        }

        internal ImmutableBufferShaderParameterEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_Release))
        {}
        internal ImmutableBufferShaderParameterEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }

    public class MutableBufferShaderParameterEx : SG2Object
    {
        /// <summary>
        /// Read-only here as in the immutable form, so the key used by GetBufferShaderParameterById
        /// cannot be changed through this wrapper.
        /// </summary>
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetName(this.handle)
                );
            }

            set
            {
                // The Name, FieldId and Type setters each pass the value to native code as given,
                // with no checking in managed code.
                BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_SetName(this.handle, value);
            }
        }

        public string FieldId
        {
            get
            {
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetFieldId(this.handle)
                );
            }

            set
            {
                BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_SetFieldId(this.handle, value);
            }
        }

        public string Type
        {
            get
            {
                return Marshal.AsString(
                    BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_GetType(this.handle)
                );
            }

            set
            {
                BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_SetType(this.handle, value);
            }
        }

        /// <summary>
        /// Pairs the handle with the shared BufferShaderParameterEx Release function; the overload
        /// below accepts another releaser.
        /// </summary>
        internal MutableBufferShaderParameterEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(BufferShaderParameterExInterop.jalnoro_material_picomatter_BufferShaderParameterEx_Release))
        {}
        internal MutableBufferShaderParameterEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
