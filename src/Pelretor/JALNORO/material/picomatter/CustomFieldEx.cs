/*
 * Wraps a native custom field: an id, a name, and a byte payload held as a Uint8Array container.
 * The immutable class returns the payload as ImmutableUint8Array and passes false to
 * Marshal.AsObject. The mutable class returns MutableUint8Array and passes true. It can replace
 * the payload only through SetData, because Data has no setter.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;
using Pelretor.JALNORO.containers;

namespace Pelretor.JALNORO.material.picomatter
{
    public class ImmutableCustomFieldEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_GetName(this.handle)
                );
            }
        }

        public ImmutableUint8Array Data
        {
            get
            {
                // Marshal.AsObject is used rather than AsOptionalObject, so the payload is typed
                // as never null.
                return Marshal.AsObject<ImmutableUint8Array>(
                    CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_GetData(this.handle),
                    false
                );
            }
        }

        internal ImmutableCustomFieldEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_Release))
        {}
        internal ImmutableCustomFieldEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }

    public class MutableCustomFieldEx : SG2Object
    {
        /// <summary>
        /// Id has no setter, so the key GetCustomFieldById takes cannot be changed through this
        /// wrapper.
        /// </summary>
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_GetName(this.handle)
                );
            }

            set
            {
                CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_SetName(this.handle, value);
            }
        }

        public MutableUint8Array Data
        {
            get
            {
                // Uses the same interop getter as the immutable form; only the wrapper type and
                // the flag given to AsObject differ.
                return Marshal.AsObject<MutableUint8Array>(
                    CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_GetData(this.handle),
                    true
                );
            }
        }

        /// <summary>
        /// Only the native handle of val, taken with Marshal.AsHandle, crosses to native code; the
        /// wrapper object itself is not stored here.
        /// </summary>
        public void SetData(MutableUint8Array val)
        {
            CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_SetData(this.handle, Marshal.AsHandle(val));
        }

        /// <summary>
        /// Binds the shared CustomFieldEx Release function as the default releaser.
        /// </summary>
        internal MutableCustomFieldEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(CustomFieldExInterop.jalnoro_material_picomatter_CustomFieldEx_Release))
        {}
        internal MutableCustomFieldEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
