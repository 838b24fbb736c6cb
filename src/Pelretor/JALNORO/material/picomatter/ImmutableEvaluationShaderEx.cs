/*
 * Exposes a native evaluation shader read-only: its language, its header and shader code snippet
 * ids, its material model and entry point names, and ten collections of parts such as attributes,
 * shader parameters, sampler states, evaluation functions, code snippets and custom fields. Each
 * collection can be read whole through a list property or searched by id through a matching
 * Get...ById method, and both return Immutable wrapper types. Every list is a fresh
 * ListWrapper_obj and every lookup goes back to native code. All marshalling calls here pass false
 * as their final argument.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;
using System.Collections.Generic;

namespace Pelretor.JALNORO.material.picomatter
{
    /// <summary>
    /// Has getters only, and every object it hands out is an Immutable wrapper.
    /// </summary>
    public class ImmutableEvaluationShaderEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetName(this.handle)
                );
            }
        }

        public EShaderLanguage ShaderLanguage
        {
            get
            {
                // The language enum is returned straight from interop without a range check.
                return EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderLanguage(this.handle);
            }
        }

        public string HeaderCodeSnippetId
        {
            get
            {
                // Only an id string is returned, not the snippet. A caller needing the text has to
                // resolve it, for example through GetCodeSnippetById.
                return Marshal.AsString(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetHeaderCodeSnippetId(this.handle)
                );
            }
        }

        public string ShaderCodeSnippetId
        {
            get
            {
                // Same pattern as the header id: a string key that the caller resolves.
                return Marshal.AsString(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderCodeSnippetId(this.handle)
                );
            }
        }

        public string MaterialModelName
        {
            get
            {
                // A plain name string with no enum or validation behind it on the managed side.
                return Marshal.AsString(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetMaterialModelName(this.handle)
                );
            }
        }

        public string EntryPointName
        {
            get
            {
                // Nothing here links this name to the entry points held by the EvaluationFunctions
                // elements.
                return Marshal.AsString(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetEntryPointName(this.handle)
                );
            }
        }

        public IReadOnlyList<ImmutableShaderOutputChannelEx> ShaderOutputChannels
        {
            get
            {
                // A new ListWrapper_obj is built on each read around the handle from
                // GetShaderOutputChannels. The count and element functions are passed as method
                // groups, not called, so no element is fetched here. Read the property once and
                // reuse the list when iterating.
                return new ListWrapper_obj<ImmutableShaderOutputChannelEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannels(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableAttributeEx> Attributes
        {
            get
            {
                // Built the same way as ShaderOutputChannels: a fresh wrapper per read, with false
                // passed as the last argument.
                return new ListWrapper_obj<ImmutableAttributeEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetAttributes(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableBufferShaderParameterEx> BufferShaderParameters
        {
            get
            {
                // Reading the property twice yields two distinct list objects, so comparing the
                // lists themselves by reference tells nothing.
                return new ListWrapper_obj<ImmutableBufferShaderParameterEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameters(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableTextureShaderParameterEx> TextureShaderParameters
        {
            get
            {
                // Texture parameters are kept in their own list, separate from the sampler
                // parameters and sampler states below, each with its own count and element interop
                // functions.
                return new ListWrapper_obj<ImmutableTextureShaderParameterEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameters(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableSamplerShaderParameterEx> SamplerShaderParameters
        {
            get
            {
                // Built the same way; a single entry can be found with
                // GetSamplerShaderParameterById.
                return new ListWrapper_obj<ImmutableSamplerShaderParameterEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameters(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableConstShaderParameterEx> ConstShaderParameters
        {
            get
            {
                // Holds constant parameters, whose Type and Value are both strings on
                // ImmutableConstShaderParameterEx.
                return new ListWrapper_obj<ImmutableConstShaderParameterEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameters(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableSamplerStateEx> SamplerStates
        {
            get
            {
                // Sampler states form a separate collection from sampler shader parameters, with
                // their own count, value and lookup functions.
                return new ListWrapper_obj<ImmutableSamplerStateEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStates(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableEvaluationFunctionEx> EvaluationFunctions
        {
            get
            {
                // Each element carries its own Channel and EntryPoint strings, and this list does
                // not relate them to EntryPointName above.
                return new ListWrapper_obj<ImmutableEvaluationFunctionEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctions(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableCodeSnippetEx> CodeSnippets
        {
            get
            {
                // Each element's Code text is fetched from native code only when its Code property
                // is read.
                return new ListWrapper_obj<ImmutableCodeSnippetEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippets(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetValue,
                    false
                );
            }
        }

        public IReadOnlyList<ImmutableCustomFieldEx> CustomFields
        {
            get
            {
                // Each element's Data is an ImmutableUint8Array.
                return new ListWrapper_obj<ImmutableCustomFieldEx>(
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFields(this.handle),
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetCount,
                    EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetValue,
                    false
                );
            }
        }

        public ImmutableShaderOutputChannelEx? GetShaderOutputChannelById(string id)
        {
            // Looks the id up through its own interop function instead of scanning
            // ShaderOutputChannels. The nullable return means callers must handle null, for
            // example for an id the shader does not contain.
            var ret = Marshal.AsOptionalObject<ImmutableShaderOutputChannelEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannelById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableAttributeEx? GetAttributeById(string id)
        {
            // The id is passed as given, with no managed-side null or empty check before the
            // native search.
            var ret = Marshal.AsOptionalObject<ImmutableAttributeEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetAttributeById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableBufferShaderParameterEx? GetBufferShaderParameterById(string id)
        {
            // Returns the same Immutable type as the BufferShaderParameters list, so results from
            // either path can be handled alike.
            var ret = Marshal.AsOptionalObject<ImmutableBufferShaderParameterEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameterById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableTextureShaderParameterEx? GetTextureShaderParameterById(string id)
        {
            // Looks up a texture parameter and passes false, matching the TextureShaderParameters
            // list.
            var ret = Marshal.AsOptionalObject<ImmutableTextureShaderParameterEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameterById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableSamplerShaderParameterEx? GetSamplerShaderParameterById(string id)
        {
            // Goes through the sampler shader parameter interop function; sampler states need
            // GetSamplerStateById instead.
            var ret = Marshal.AsOptionalObject<ImmutableSamplerShaderParameterEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameterById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableConstShaderParameterEx? GetConstShaderParameterById(string id)
        {
            // A found constant comes back read-only, and its Value string still has to be parsed
            // by the caller.
            var ret = Marshal.AsOptionalObject<ImmutableConstShaderParameterEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameterById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableSamplerStateEx? GetSamplerStateById(string id)
        {
            // Looks up a sampler state through its own interop function, kept apart from
            // GetSamplerShaderParameterById.
            var ret = Marshal.AsOptionalObject<ImmutableSamplerStateEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStateById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableEvaluationFunctionEx? GetEvaluationFunctionById(string id)
        {
            // Returns the read-only function wrapper, whose Channel and EntryPoint are plain
            // strings.
            var ret = Marshal.AsOptionalObject<ImmutableEvaluationFunctionEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctionById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableCodeSnippetEx? GetCodeSnippetById(string id)
        {
            // HeaderCodeSnippetId and ShaderCodeSnippetId return plain id strings, and this is
            // where such ids can be resolved.
            var ret = Marshal.AsOptionalObject<ImmutableCodeSnippetEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippetById(this.handle, id),
                false
            );
            return ret;
        }

        public ImmutableCustomFieldEx? GetCustomFieldById(string id)
        {
            // The result's Data is read through its own Marshal.AsObject call with false.
            var ret = Marshal.AsOptionalObject<ImmutableCustomFieldEx>(
                EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFieldById(this.handle, id),
                false
            );
            return ret;
        }

        /// <summary>
        /// Binds the EvaluationShaderEx Release interop function as the default releaser; the
        /// overload below takes one from the caller.
        /// </summary>
        internal ImmutableEvaluationShaderEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_Release))
        {}
        internal ImmutableEvaluationShaderEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
