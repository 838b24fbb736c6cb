/*
 * Managed wrappers that each keep a native handle from their base class (SG2Object or
 * MaterialComponent) and forward every property read, write and method call to static functions on
 * a matching interop class, so no value is cached on the managed side. Most native types come as
 * an Immutable class with getters only and a Mutable class that adds setters, creation and
 * add/remove calls, and both variants call the same interop functions. A material hands out its
 * evaluation shader, and the shader owns lists of output channels, attributes, parameters, sampler
 * states, functions, code snippets and custom fields, which are read through list wrappers, grown
 * with Create* methods and looked up by id. Images hold layers that carry a file path, and
 * material models hold channels with a name and an attribute format. Every constructor gives its
 * base a release function, either the type's own one or a releaser passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Pelretor.JALNORO;

namespace Pelretor.JALNORO.material.picomatter
{
    /// <summary>
    /// Editable view of an evaluation shader: scalar settings are read and written straight through
    /// the handle, and each owned collection gets a list property, a Create* method and a Get*ById
    /// lookup.
    /// </summary>
    public class MutableEvaluationShaderEx : SG2Object
    {
        /// <summary>
        /// Id has no setter on this wrapper, unlike Name and the other string settings, so the id
        /// can only be read here.
        /// </summary>
        public string Id => Marshal.AsString(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetId(handle));
        public string Name
        {
            // Each read fetches the native string and converts it with Marshal.AsString, so two
            // reads make two native calls and two managed strings.
            get => Marshal.AsString(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetName(handle));
            // The managed string goes to the interop setter as is; this wrapper does no checks for
            // null, empty or duplicate names.
            set => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SetName(handle, value);
        }
        public EShaderLanguage ShaderLanguage
        {
            get => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderLanguage(handle);
            set => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SetShaderLanguage(handle, value);
        }
        /// <summary>
        /// Only a string id is stored; the setter does not look in CodeSnippets or call
        /// GetCodeSnippetById, so it accepts an id that names no snippet.
        /// </summary>
        public string HeaderCodeSnippetId
        {
            get => Marshal.AsString(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetHeaderCodeSnippetId(handle));
            set => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SetHeaderCodeSnippetId(handle, value);
        }
        /// <summary>
        /// Set in the same way as HeaderCodeSnippetId, with no lookup against CodeSnippets before
        /// the value is passed on.
        /// </summary>
        public string ShaderCodeSnippetId
        {
            get => Marshal.AsString(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderCodeSnippetId(handle));
            set => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SetShaderCodeSnippetId(handle, value);
        }
        /// <summary>
        /// This is a plain name string and is not tied to any MutableMaterialModelEx object in this
        /// file.
        /// </summary>
        public string MaterialModelName
        {
            get => Marshal.AsString(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetMaterialModelName(handle));
            set => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SetMaterialModelName(handle, value);
        }
        public string EntryPointName
        {
            get => Marshal.AsString(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetEntryPointName(handle));
            set => EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SetEntryPointName(handle, value);
        }
        /// <summary>
        /// Each read of the property fetches a fresh native list handle and builds a new
        /// ListWrapper_obj around it, with the count and value interop functions as delegates and
        /// the flag true. Store the result in a local before looping rather than reading the
        /// property once per index.
        /// </summary>
        public IReadOnlyList<MutableShaderOutputChannelEx> ShaderOutputChannels => new ListWrapper_obj<MutableShaderOutputChannelEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannels(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetValue, true);
        public IReadOnlyList<MutableAttributeEx> Attributes => new ListWrapper_obj<MutableAttributeEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetAttributes(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetValue, true);
        public IReadOnlyList<MutableBufferShaderParameterEx> BufferShaderParameters => new ListWrapper_obj<MutableBufferShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameters(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetValue, true);
        public IReadOnlyList<MutableTextureShaderParameterEx> TextureShaderParameters => new ListWrapper_obj<MutableTextureShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameters(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetValue, true);
        public IReadOnlyList<MutableSamplerShaderParameterEx> SamplerShaderParameters => new ListWrapper_obj<MutableSamplerShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameters(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetValue, true);
        public IReadOnlyList<MutableConstShaderParameterEx> ConstShaderParameters => new ListWrapper_obj<MutableConstShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameters(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetValue, true);
        /// <summary>
        /// Same pattern as the lists above: a new wrapper on every read, with items coming back as
        /// the mutable sampler state type, so their fields, Id included, can be set.
        /// </summary>
        public IReadOnlyList<MutableSamplerStateEx> SamplerStates => new ListWrapper_obj<MutableSamplerStateEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStates(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetValue, true);
        public IReadOnlyList<MutableEvaluationFunctionEx> EvaluationFunctions => new ListWrapper_obj<MutableEvaluationFunctionEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctions(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetValue, true);
        public IReadOnlyList<MutableCodeSnippetEx> CodeSnippets => new ListWrapper_obj<MutableCodeSnippetEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippets(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetValue, true);
        public IReadOnlyList<MutableCustomFieldEx> CustomFields => new ListWrapper_obj<MutableCustomFieldEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFields(handle), EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetCount, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetValue, true);
        /// <summary>
        /// Each Create* call asks the native side for a new element under this shader's handle and
        /// wraps it as a mutable object with the flag true, the same flag the list properties pass.
        /// The returned wrapper is the way to fill in the new element's fields.
        /// </summary>
        public MutableShaderOutputChannelEx CreateShaderOutputChannel() => Marshal.AsObject<MutableShaderOutputChannelEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateShaderOutputChannel(handle), true);
        public MutableAttributeEx CreateAttribute() => Marshal.AsObject<MutableAttributeEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateAttribute(handle), true);
        public MutableBufferShaderParameterEx CreateBufferShaderParameter() => Marshal.AsObject<MutableBufferShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateBufferShaderParameter(handle), true);
        public MutableTextureShaderParameterEx CreateTextureShaderParameter() => Marshal.AsObject<MutableTextureShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateTextureShaderParameter(handle), true);
        public MutableSamplerShaderParameterEx CreateSamplerShaderParameter() => Marshal.AsObject<MutableSamplerShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateSamplerShaderParameter(handle), true);
        public MutableConstShaderParameterEx CreateConstShaderParameter() => Marshal.AsObject<MutableConstShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateConstShaderParameter(handle), true);
        public MutableSamplerStateEx CreateSamplerState() => Marshal.AsObject<MutableSamplerStateEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateSamplerState(handle), true);
        public MutableEvaluationFunctionEx CreateEvaluationFunction() => Marshal.AsObject<MutableEvaluationFunctionEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateEvaluationFunction(handle), true);
        public MutableCodeSnippetEx CreateCodeSnippet() => Marshal.AsObject<MutableCodeSnippetEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateCodeSnippet(handle), true);
        public MutableCustomFieldEx CreateCustomField() => Marshal.AsObject<MutableCustomFieldEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_CreateCustomField(handle), true);
        /// <summary>
        /// The lookups wrap through Marshal.AsOptionalObject with the flag false and return a
        /// nullable Immutable type, so callers must handle null. The result is a read-only view;
        /// for the immutable types shown here, such as ImmutableSamplerStateEx, only getters exist,
        /// so changes go through the list properties or a Create* result.
        /// </summary>
        public ImmutableShaderOutputChannelEx? GetShaderOutputChannelById(string id) => Marshal.AsOptionalObject<ImmutableShaderOutputChannelEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannelById(handle, id), false);
        public ImmutableAttributeEx? GetAttributeById(string id) => Marshal.AsOptionalObject<ImmutableAttributeEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetAttributeById(handle, id), false);
        public ImmutableBufferShaderParameterEx? GetBufferShaderParameterById(string id) => Marshal.AsOptionalObject<ImmutableBufferShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameterById(handle, id), false);
        public ImmutableTextureShaderParameterEx? GetTextureShaderParameterById(string id) => Marshal.AsOptionalObject<ImmutableTextureShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameterById(handle, id), false);
        public ImmutableSamplerShaderParameterEx? GetSamplerShaderParameterById(string id) => Marshal.AsOptionalObject<ImmutableSamplerShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameterById(handle, id), false);
        public ImmutableConstShaderParameterEx? GetConstShaderParameterById(string id) => Marshal.AsOptionalObject<ImmutableConstShaderParameterEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameterById(handle, id), false);
        /// <summary>
        /// Returns ImmutableSamplerStateEx, whose members are all getters; to change a found state,
        /// take it from SamplerStates instead.
        /// </summary>
        public ImmutableSamplerStateEx? GetSamplerStateById(string id) => Marshal.AsOptionalObject<ImmutableSamplerStateEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStateById(handle, id), false);
        public ImmutableEvaluationFunctionEx? GetEvaluationFunctionById(string id) => Marshal.AsOptionalObject<ImmutableEvaluationFunctionEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctionById(handle, id), false);
        public ImmutableCodeSnippetEx? GetCodeSnippetById(string id) => Marshal.AsOptionalObject<ImmutableCodeSnippetEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippetById(handle, id), false);
        public ImmutableCustomFieldEx? GetCustomFieldById(string id) => Marshal.AsOptionalObject<ImmutableCustomFieldEx>(EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFieldById(handle, id), false);
        /// <summary>
        /// Internal, so these wrappers are made only inside the assembly from an existing handle;
        /// this overload pairs the handle with the EvaluationShaderEx release function.
        /// </summary>
        internal MutableEvaluationShaderEx(IntPtr handle) : base(handle, EvaluationShaderExInterop.jalnoro_material_picomatter_EvaluationShaderEx_Release)
        {
        }

        /// <summary>
        /// Same as above, but the caller supplies the releaser that the base class will use for the
        /// handle.
        /// </summary>
        internal MutableEvaluationShaderEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Read-only image view; it calls the same ImageExInterop getters as MutableImageEx but has no
    /// setters and no layer access.
    /// </summary>
    public class ImmutableImageEx : SG2Object
    {
        public EImageType Type => ImageExInterop.jalnoro_material_picomatter_ImageEx_GetType(handle);
        public EImageColorSpace ColorSpace => ImageExInterop.jalnoro_material_picomatter_ImageEx_GetColorSpace(handle);

        internal ImmutableImageEx(IntPtr handle) : base(handle, ImageExInterop.jalnoro_material_picomatter_ImageEx_Release)
        {
        }

        internal ImmutableImageEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Editable image holding a type, a color space and a list of layers managed by index.
    /// </summary>
    public class MutableImageEx : SG2Object
    {
        public EImageType Type
        {
            get => ImageExInterop.jalnoro_material_picomatter_ImageEx_GetType(handle);
            set => ImageExInterop.jalnoro_material_picomatter_ImageEx_SetType(handle, value);
        }
        public EImageColorSpace ColorSpace
        {
            get => ImageExInterop.jalnoro_material_picomatter_ImageEx_GetColorSpace(handle);
            set => ImageExInterop.jalnoro_material_picomatter_ImageEx_SetColorSpace(handle, value);
        }
        /// <summary>
        /// The layer is passed as its handle via Marshal.AsHandle; the int comes straight from the
        /// native call and is not checked or interpreted here.
        /// </summary>
        public int AddImageLayer(MutableImageLayerEx imageLayer) => ImageExInterop.jalnoro_material_picomatter_ImageEx_AddImageLayer(handle, Marshal.AsHandle(imageLayer));
        /// <summary>
        /// The bool is the native result for this layer handle and is returned unchanged.
        /// </summary>
        public bool RemoveImageLayer(MutableImageLayerEx imageLayer) => ImageExInterop.jalnoro_material_picomatter_ImageEx_RemoveImageLayer(handle, Marshal.AsHandle(imageLayer));
        /// <summary>
        /// The count is a uint while GetImageLayer takes an int index, so an index loop over the
        /// layers casts between the two types.
        /// </summary>
        public uint GetImageLayerCount() => ImageExInterop.jalnoro_material_picomatter_ImageEx_GetImageLayerCount(handle);
        /// <summary>
        /// The layer comes back as a mutable wrapper with the flag true, so its FilePath can be set
        /// through the result.
        /// </summary>
        public MutableImageLayerEx GetImageLayer(int index) => Marshal.AsObject<MutableImageLayerEx>(ImageExInterop.jalnoro_material_picomatter_ImageEx_GetImageLayer(handle, index), true);
        internal MutableImageEx(IntPtr handle) : base(handle, ImageExInterop.jalnoro_material_picomatter_ImageEx_Release)
        {
        }

        internal MutableImageEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Read-only layer view that exposes only its file path.
    /// </summary>
    public class ImmutableImageLayerEx : SG2Object
    {
        public string FilePath => Marshal.AsString(ImageLayerExInterop.jalnoro_material_picomatter_ImageLayerEx_GetFilePath(handle));

        internal ImmutableImageLayerEx(IntPtr handle) : base(handle, ImageLayerExInterop.jalnoro_material_picomatter_ImageLayerEx_Release)
        {
        }

        internal ImmutableImageLayerEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Editable layer; FilePath is its only setting.
    /// </summary>
    public class MutableImageLayerEx : SG2Object
    {
        public string FilePath
        {
            get => Marshal.AsString(ImageLayerExInterop.jalnoro_material_picomatter_ImageLayerEx_GetFilePath(handle));
            // The path string is forwarded unchanged; nothing here checks that it is non-empty or
            // that the file exists.
            set => ImageLayerExInterop.jalnoro_material_picomatter_ImageLayerEx_SetFilePath(handle, value);
        }
        internal MutableImageLayerEx(IntPtr handle) : base(handle, ImageLayerExInterop.jalnoro_material_picomatter_ImageLayerEx_Release)
        {
        }

        internal MutableImageLayerEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Read-only material that derives from MaterialComponent rather than SG2Object and adds access
    /// to its evaluation shader.
    /// </summary>
    public class ImmutableMaterialEx : MaterialComponent
    {
        /// <summary>
        /// Wrapped with Marshal.AsObject and the flag false, giving an ImmutableEvaluationShaderEx;
        /// the return type is not nullable, unlike the shader's Get*ById lookups.
        /// </summary>
        public ImmutableEvaluationShaderEx EvaluationShader => Marshal.AsObject<ImmutableEvaluationShaderEx>(MaterialExInterop.jalnoro_material_picomatter_MaterialEx_GetEvaluationShader(handle), false);

        internal ImmutableMaterialEx(IntPtr handle) : base(handle, MaterialExInterop.jalnoro_material_picomatter_MaterialEx_Release)
        {
        }

        internal ImmutableMaterialEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    public class MutableMaterialEx : MaterialComponent
    {
        /// <summary>
        /// The mutable material gives out the mutable shader, wrapped with the flag true, so shader
        /// settings and collections can be changed through it. Each read builds a new wrapper from
        /// the native getter.
        /// </summary>
        public MutableEvaluationShaderEx EvaluationShader => Marshal.AsObject<MutableEvaluationShaderEx>(MaterialExInterop.jalnoro_material_picomatter_MaterialEx_GetEvaluationShader(handle), true);
        internal MutableMaterialEx(IntPtr handle) : base(handle, MaterialExInterop.jalnoro_material_picomatter_MaterialEx_Release)
        {
        }

        internal MutableMaterialEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// One class serves both reading and editing channels; there is no Immutable/Mutable split, so
    /// GetChannel returns the same settable type.
    /// </summary>
    public class MaterialModelChannelEx : SG2Object
    {
        /// <summary>
        /// Public constructor: it calls the native _New function, takes the handle field of its
        /// result and pairs it with the channel release function. The new channel is not part of
        /// any model until it is passed to AddChannel.
        /// </summary>
        public MaterialModelChannelEx() : base(MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_New().handle, MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_Release) { }
        public string Name
        {
            get => Marshal.AsString(MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_GetName(handle));
            set => MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_SetName(handle, value);
        }
        /// <summary>
        /// The format is an EAttributeFormat value passed straight through, with no range check on
        /// the managed side.
        /// </summary>
        public EAttributeFormat Format
        {
            get => MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_GetFormat(handle);
            set => MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_SetFormat(handle, value);
        }
        internal MaterialModelChannelEx(IntPtr handle) : base(handle, MaterialModelChannelExInterop.jalnoro_material_picomatter_MaterialModelChannelEx_Release)
        {
        }

        internal MaterialModelChannelEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Exposes no members beyond its constructors; channel access exists only on
    /// MutableMaterialModelEx.
    /// </summary>
    public class ImmutableMaterialModelEx : SG2Object
    {
        internal ImmutableMaterialModelEx(IntPtr handle) : base(handle, MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_Release)
        {
        }

        internal ImmutableMaterialModelEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Editable material model that collects MaterialModelChannelEx objects.
    /// </summary>
    public class MutableMaterialModelEx : SG2Object
    {
        /// <summary>
        /// Public constructor built the same way as the channel one: native _New, then its handle
        /// paired with the model release function.
        /// </summary>
        public MutableMaterialModelEx() : base(MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_New().handle, MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_Release) { }
        /// <summary>
        /// The channel is passed as its handle; the int is the native result, returned unchanged.
        /// </summary>
        public int AddChannel(MaterialModelChannelEx channel) => MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_AddChannel(handle, Marshal.AsHandle(channel));
        public bool RemoveChannel(MaterialModelChannelEx channel) => MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_RemoveChannel(handle, Marshal.AsHandle(channel));
        /// <summary>
        /// The count is a uint while GetChannel takes an int index, as with the image layers.
        /// </summary>
        public uint GetChannelCount() => MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_GetChannelCount(handle);
        /// <summary>
        /// Wrapped with the flag true; because the channel type has setters, its Name and Format
        /// can be changed through the result.
        /// </summary>
        public MaterialModelChannelEx GetChannel(int index) => Marshal.AsObject<MaterialModelChannelEx>(MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_GetChannel(handle, index), true);
        internal MutableMaterialModelEx(IntPtr handle) : base(handle, MaterialModelExInterop.jalnoro_material_picomatter_MaterialModelEx_Release)
        {
        }

        internal MutableMaterialModelEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Read-only sampler parameter: four string getters, the same native functions the mutable form
    /// uses.
    /// </summary>
    public class ImmutableSamplerShaderParameterEx : SG2Object
    {
        public string Id => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetId(handle));
        public string Name => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetName(handle));
        /// <summary>
        /// Sampler state and texture image are referred to by id strings, not by object references.
        /// </summary>
        public string SamplerStateId => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetSamplerStateId(handle));
        public string TextureImageId => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetTextureImageId(handle));

        internal ImmutableSamplerShaderParameterEx(IntPtr handle) : base(handle, SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_Release)
        {
        }

        internal ImmutableSamplerShaderParameterEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Editable sampler parameter; Id stays read-only while the other three strings can be set.
    /// </summary>
    public class MutableSamplerShaderParameterEx : SG2Object
    {
        public string Id => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetId(handle));
        public string Name
        {
            get => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetName(handle));
            set => SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_SetName(handle, value);
        }
        public string SamplerStateId
        {
            get => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetSamplerStateId(handle));
            // The setter forwards the string only; it does not check that a sampler state with
            // this id exists.
            set => SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_SetSamplerStateId(handle, value);
        }
        public string TextureImageId
        {
            get => Marshal.AsString(SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_GetTextureImageId(handle));
            // Forwarded unchanged like SamplerStateId, with no check against any image.
            set => SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_SetTextureImageId(handle, value);
        }
        internal MutableSamplerShaderParameterEx(IntPtr handle) : base(handle, SamplerShaderParameterExInterop.jalnoro_material_picomatter_SamplerShaderParameterEx_Release)
        {
        }

        internal MutableSamplerShaderParameterEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Read-only sampler settings: filters, per-axis address modes and a coordinate flag.
    /// </summary>
    public class ImmutableSamplerStateEx : SG2Object
    {
        public string Id => Marshal.AsString(SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetId(handle));
        public string Name => Marshal.AsString(SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetName(handle));
        public ESamplerFilter MinFilter => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetMinFilter(handle);
        public ESamplerFilter MagFilter => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetMagFilter(handle);
        public ESamplerAddressMode AddressU => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetAddressU(handle);
        public ESamplerAddressMode AddressV => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetAddressV(handle);
        public ESamplerAddressMode AddressW => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetAddressW(handle);
        /// <summary>
        /// A plain bool read from native; the mutable form below can set it.
        /// </summary>
        public bool UnNormalizedCoordinates => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetUnNormalizedCoordinates(handle);

        internal ImmutableSamplerStateEx(IntPtr handle) : base(handle, SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_Release)
        {
        }

        internal ImmutableSamplerStateEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
    /// <summary>
    /// Editable sampler settings; unlike the other mutable wrappers in this file, Id has a setter
    /// here too.
    /// </summary>
    public class MutableSamplerStateEx : SG2Object
    {
        public string Id
        {
            get => Marshal.AsString(SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetId(handle));
            // The new id is written only to this state's handle; this setter makes no call that
            // touches SamplerStateId strings on sampler parameters.
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetId(handle, value);
        }
        public string Name
        {
            get => Marshal.AsString(SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetName(handle));
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetName(handle, value);
        }
        /// <summary>
        /// Minification and magnification filters are stored separately, so setting one leaves the
        /// other as it was.
        /// </summary>
        public ESamplerFilter MinFilter
        {
            get => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetMinFilter(handle);
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetMinFilter(handle, value);
        }
        public ESamplerFilter MagFilter
        {
            get => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetMagFilter(handle);
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetMagFilter(handle, value);
        }
        /// <summary>
        /// U, V and W each have their own address mode and are set with separate native calls.
        /// </summary>
        public ESamplerAddressMode AddressU
        {
            get => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetAddressU(handle);
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetAddressU(handle, value);
        }
        public ESamplerAddressMode AddressV
        {
            get => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetAddressV(handle);
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetAddressV(handle, value);
        }
        public ESamplerAddressMode AddressW
        {
            get => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetAddressW(handle);
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetAddressW(handle, value);
        }
        public bool UnNormalizedCoordinates
        {
            get => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_GetUnNormalizedCoordinates(handle);
            // Passed to native as a bool with no other setting changed alongside it.
            set => SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_SetUnNormalizedCoordinates(handle, value);
        }
        /// <summary>
        /// Same two constructor forms as the other wrappers: this one uses the SamplerStateEx
        /// release function, the next takes a releaser from the caller.
        /// </summary>
        internal MutableSamplerStateEx(IntPtr handle) : base(handle, SamplerStateExInterop.jalnoro_material_picomatter_SamplerStateEx_Release)
        {
        }

        internal MutableSamplerStateEx(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser)
        {
        }

    }
}
