/*
 * Wraps a native texture shader parameter, which carries a texture type and a list of texture ids
 * besides an id and a name. The read-only view exposes these values. The mutable view can also
 * change Name and Type and append ids through AddTextureId. TextureIds is served by a
 * ListWrapper_string built from the native list handle plus the native count and value functions.
 */
using System.Collections.Generic;

#nullable enable
namespace Pelretor.JALNORO.material.picomatter
{
    public class ImmutableTextureShaderParameterEx : SG2Object
    {
        public string Id => Marshal.AsString(TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetId(handle));

        public string Name => Marshal.AsString(TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetName(handle));

        public ETextureParameterType Type => TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetType(handle);

        /// <summary>
        /// Each read builds a fresh ListWrapper_string from the current native list handle, passing
        /// false as its last argument, the same as the mutable view does.
        /// </summary>
        public IReadOnlyList<string> TextureIds => new ListWrapper_string(
            TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetTextureIds(handle),
            TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_TextureIds_GetCount,
            TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_TextureIds_GetValue,
            false);

        internal ImmutableTextureShaderParameterEx(nint handle)
            : base(handle, TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_Release)
        {
        }

        internal ImmutableTextureShaderParameterEx(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableTextureShaderParameterEx : SG2Object
    {
        public string Id => Marshal.AsString(TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetId(handle));

        public string Name
        {
            get => Marshal.AsString(TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetName(handle));
            set => TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_SetName(handle, value);
        }

        public ETextureParameterType Type
        {
            get => TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetType(handle);
            set => TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_SetType(handle, value);
        }

        /// <summary>
        /// Like the read-only view, each access builds a new wrapper object, so a list taken before
        /// AddTextureId is a different object from one taken after.
        /// </summary>
        public IReadOnlyList<string> TextureIds => new ListWrapper_string(
            TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_GetTextureIds(handle),
            TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_TextureIds_GetCount,
            TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_TextureIds_GetValue,
            false);

        /// <summary>
        /// Returns the native result as is. The managed side does not check textureId for empty or
        /// repeated values before the call.
        /// </summary>
        public bool AddTextureId(string textureId)
        {
            return TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_AddTextureId(handle, textureId);
        }

        /// <summary>
        /// Unlike MutableShaderParameterEx, this type has no public constructor, so instances come
        /// only from internal code.
        /// </summary>
        internal MutableTextureShaderParameterEx(nint handle)
            : base(handle, TextureShaderParameterExInterop.jalnoro_material_picomatter_TextureShaderParameterEx_Release)
        {
        }

        internal MutableTextureShaderParameterEx(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
