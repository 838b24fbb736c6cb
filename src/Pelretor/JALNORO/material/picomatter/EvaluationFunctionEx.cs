/*
 * Wraps a native evaluation function with an id, a name, a channel string and an entry point
 * string. Both classes call the same EvaluationFunctionExInterop getters on this.handle.
 * MutableEvaluationFunctionEx also offers setters for name, channel and entry point, while the id
 * can only be read. The evaluation shader's EvaluationFunctions list and GetEvaluationFunctionById
 * hand out the immutable form.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;

namespace Pelretor.JALNORO.material.picomatter
{
    public class ImmutableEvaluationFunctionEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetName(this.handle)
                );
            }
        }

        public string Channel
        {
            get
            {
                // Channel is a plain string, and nothing here ties it to a shader output channel
                // or checks that it exists.
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetChannel(this.handle)
                );
            }
        }

        public string EntryPoint
        {
            get
            {
                // EntryPoint is likewise returned as a bare string, with no check that it names
                // anything in the shader code.
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetEntryPoint(this.handle)
                );
            }
        }

        internal ImmutableEvaluationFunctionEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_Release))
        {}
        internal ImmutableEvaluationFunctionEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }

    public class MutableEvaluationFunctionEx : SG2Object
    {
        /// <summary>
        /// No setter, as in the immutable form, so this wrapper cannot change the id
        /// GetEvaluationFunctionById searches by.
        /// </summary>
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetName(this.handle)
                );
            }

            set
            {
                EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_SetName(this.handle, value);
            }
        }

        public string Channel
        {
            get
            {
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetChannel(this.handle)
                );
            }

            set
            {
                // Forwarded unchanged; the managed side does not verify that the channel exists.
                EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_SetChannel(this.handle, value);
            }
        }

        public string EntryPoint
        {
            get
            {
                return Marshal.AsString(
                    EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_GetEntryPoint(this.handle)
                );
            }

            set
            {
                // Forwarded unchanged; no null or empty check is made before the native call.
                EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_SetEntryPoint(this.handle, value);
            }
        }

        /// <summary>
        /// Binds the shared EvaluationFunctionEx Release function, the same one the immutable
        /// constructor uses.
        /// </summary>
        internal MutableEvaluationFunctionEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(EvaluationFunctionExInterop.jalnoro_material_picomatter_EvaluationFunctionEx_Release))
        {}
        internal MutableEvaluationFunctionEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
