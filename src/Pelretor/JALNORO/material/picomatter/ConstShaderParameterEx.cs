/*
 * Wraps a native constant shader parameter described by an id, a name, a type string and a value
 * string. ImmutableConstShaderParameterEx reads all four through ConstShaderParameterExInterop.
 * MutableConstShaderParameterEx reads them the same way and can set everything except the id. Both
 * the type and the value travel as strings, so any parsing of the value into a typed constant
 * happens outside these wrappers.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;

namespace Pelretor.JALNORO.material.picomatter
{
    public class ImmutableConstShaderParameterEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetName(this.handle)
                );
            }
        }

        public string Type
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetType(this.handle)
                );
            }
        }

        /// <summary>
        /// Value is text, not a number or vector, and nothing here checks that it agrees with Type.
        /// </summary>
        public string Value
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetValue(this.handle)
                );
            }
        }

        internal ImmutableConstShaderParameterEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_Release))
        {}
        internal ImmutableConstShaderParameterEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }

    /// <summary>
    /// Editable form that shares every getter with the immutable class and adds setters for name,
    /// type and value.
    /// </summary>
    public class MutableConstShaderParameterEx : SG2Object
    {
        /// <summary>
        /// The id stays read-only, so the key GetConstShaderParameterById takes cannot be altered
        /// through this class.
        /// </summary>
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetName(this.handle)
                );
            }

            set
            {
                ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_SetName(this.handle, value);
            }
        }

        public string Type
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetType(this.handle)
                );
            }

            set
            {
                // Type and Value are set by separate calls, so changing a parameter's type and
                // value takes two sets with no combined update.
                ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_SetType(this.handle, value);
            }
        }

        public string Value
        {
            get
            {
                return Marshal.AsString(
                    ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_GetValue(this.handle)
                );
            }

            set
            {
                // Passed to native code as is; no format check is made against the current Type.
                ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_SetValue(this.handle, value);
            }
        }

        /// <summary>
        /// Uses the shared ConstShaderParameterEx Release function unless the second overload is
        /// given a releaser.
        /// </summary>
        internal MutableConstShaderParameterEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(ConstShaderParameterExInterop.jalnoro_material_picomatter_ConstShaderParameterEx_Release))
        {}
        internal MutableConstShaderParameterEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
