/*
 * Offers two views of one kind of native shader attribute, which carries an id, a name, an
 * attribute format, a geometry field type and a field name. ImmutableAttributeEx only reads these
 * values. MutableAttributeEx reads them through the same AttributeExInterop getters and adds
 * setters for everything except the id. Neither class holds state beyond the handle kept by
 * SG2Object, and the evaluation shader's Attributes list and GetAttributeById hand out the
 * immutable form.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;

namespace Pelretor.JALNORO.material.picomatter
{
    /// <summary>
    /// Read-only view that differs from MutableAttributeEx only in lacking setters, since both call
    /// the same interop getters on the handle.
    /// </summary>
    public class ImmutableAttributeEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetName(this.handle)
                );
            }
        }

        public EAttributeFormat Format
        {
            get
            {
                // The enum comes straight from interop with no range check, so a native value
                // outside the declared EAttributeFormat members would pass through as is.
                return AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetFormat(this.handle);
            }
        }

        public EGeometryFieldType FieldType
        {
            get
            {
                return AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetFieldType(this.handle);
            }
        }

        public string FieldName
        {
            get
            {
                return Marshal.AsString(
                    AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetFieldName(this.handle)
                );
            }
        }

        internal ImmutableAttributeEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(AttributeExInterop.jalnoro_material_picomatter_AttributeEx_Release))
        {}
        internal ImmutableAttributeEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }

    public class MutableAttributeEx : SG2Object
    {
        /// <summary>
        /// Id has no setter here either, so the key accepted by GetAttributeById cannot be changed
        /// through this wrapper.
        /// </summary>
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetName(this.handle)
                );
            }

            set
            {
                // Forwarded to native code unchanged; no null or empty check is made on the
                // managed side.
                AttributeExInterop.jalnoro_material_picomatter_AttributeEx_SetName(this.handle, value);
            }
        }

        public EAttributeFormat Format
        {
            get
            {
                return AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetFormat(this.handle);
            }

            set
            {
                AttributeExInterop.jalnoro_material_picomatter_AttributeEx_SetFormat(this.handle, value);
            }
        }

        public EGeometryFieldType FieldType
        {
            get
            {
                return AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetFieldType(this.handle);
            }

            set
            {
                // FieldType and FieldName are written by separate native calls with no combined
                // update, so changing both takes two sets.
                AttributeExInterop.jalnoro_material_picomatter_AttributeEx_SetFieldType(this.handle, value);
            }
        }

        public string FieldName
        {
            get
            {
                return Marshal.AsString(
                    AttributeExInterop.jalnoro_material_picomatter_AttributeEx_GetFieldName(this.handle)
                );
            }

            set
            {
                AttributeExInterop.jalnoro_material_picomatter_AttributeEx_SetFieldName(this.handle, value);
            }
        }

        /// <summary>
        /// Binds the shared AttributeEx Release function, the same one ImmutableAttributeEx uses.
        /// </summary>
        internal MutableAttributeEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(AttributeExInterop.jalnoro_material_picomatter_AttributeEx_Release))
        {}
        internal MutableAttributeEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
