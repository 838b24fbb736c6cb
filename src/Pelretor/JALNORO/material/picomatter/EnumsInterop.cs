/*
 * Defines the enumerations that the interop calls exchange with the native library: attribute
 * formats, geometry field types and frequencies, sampler address and filter modes, shader types
 * and texture parameter types. Their numeric values cross the boundary unchanged, as GetFormat and
 * SetFieldType in AttributeExInterop show, so renumbering or reordering a member changes what the
 * native side receives. EAttributeFormat is uint-based with explicit, non-contiguous values. Every
 * other enum is int-based and counts up from 0.
 */
using Pelretor.JALNORO.material.picomatter;
using System;
using System.Collections.Generic;

namespace Pelretor.JALNORO.material.picomatter
{
    using SgReal4 = System.Single;
    using SgReal8 = System.Double;
    using SgVec2f = System.Numerics.Vector2;
    using SgVec3f = System.Numerics.Vector3;
    using SgVec4f = System.Numerics.Vector4;
    using SgVec2d = System.Numerics.Vector2;
    using SgVec3d = System.Numerics.Vector3;
    using SgVec4d = System.Numerics.Vector4;
    using SgRealVec3 = System.Numerics.Vector3;
    using SgRealVec4 = System.Numerics.Vector4;
    using SgIntVector = System.Collections.Generic.List<System.Int64>;
    using SgRealVector = System.Collections.Generic.List<System.Double>;
    using SgRealVec3Vector = System.Collections.Generic.List<System.Numerics.Vector3>;
    using SgRealVec4Vector = System.Collections.Generic.List<System.Numerics.Vector4>;
    using SgStringVector = System.Collections.Generic.List<System.String>;

    //Enum
    /// <summary>
    /// Supported attribute content formats
    /// </summary>
    public enum EAttributeFormat : uint
    {
        /// <summary>
        /// Each value is explicit, so a new format needs its value chosen deliberately. The next
        /// integer after a member may belong to another member; for example, U8 + 1 is 0x1002,
        /// which is U16. default(EAttributeFormat) is 0, which no member uses.
        /// </summary>
        U8 = 0x1001,
        S8 = 0x1101,
        U8vec2 = 0x2001,
        S8vec2 = 0x2101,
        U8vec3 = 0x3001,
        S8vec3 = 0x3101,
        U8vec4 = 0x4001,
        S8vec4 = 0x4101,
        U16 = 0x1002,
        S16 = 0x1102,
        U16vec2 = 0x2002,
        S16vec2 = 0x2102,
        U16vec3 = 0x3002,
        S16vec3 = 0x3102,
        U16vec4 = 0x4002,
        S16vec4 = 0x4102,
        U32 = 0x1004,
        S32 = 0x1104,
        /// <summary>
        /// Declaration order has no effect here because every value is written out.
        /// </summary>
        F32 = 0x1204,
        U32vec2 = 0x2004,
        S32vec2 = 0x2104,
        F32vec2 = 0x2204,
        U32vec3 = 0x3004,
        S32vec3 = 0x3104,
        F32vec3 = 0x3204,
        U32vec4 = 0x4004,
        S32vec4 = 0x4104,
        F32vec4 = 0x4204,
        /// <summary>
        /// Among the 64-bit members only F64 has vector forms; there is no U64 or S64 vector
        /// member.
        /// </summary>
        U64 = 0x1008,
        S64 = 0x1108,
        F64 = 0x1208,
        F64vec2 = 0x2208,
        F64vec3 = 0x3208,
        F64vec4 = 0x4208,
    };

    /// <summary>
    /// Supported Geometry Field types. Each type defines whether an attribute
    /// is bound to triangle collapsed indices or per-triangle corner indices
    /// </summary>
    public enum EGeometryFieldType : int
    {
        /// <summary>
        /// Later members take implicit values counting up from here, so TexCoords is 1 and
        /// CustomField is 12, and inserting a member shifts every value after it.
        /// </summary>
        Coords = 0,
        TexCoords,
        Normals,
        Tangents,
        Bitangents,
        Colors,
        TriangleIds,
        MaterialIds,
        VertexIds,
        UserVertexField,
        UserCornerField,
        UserTriangleField,
        /// <summary>
        /// Represents untyped data in arbitrary number of chunks. This is suitable for keeping generic custom data.
        /// </summary>
        CustomField,
    };

    /// <summary>
    /// Supported Geometry Field frequencies. Each defines whether an attribute
    /// is bound per vertex, per triangle corner or per triangle
    /// </summary>
    public enum EGeometryFieldTypeFrequency : int
    {
        /// <summary>
        /// The values run from 0 to 3, so default(EGeometryFieldTypeFrequency) is PerVertex. No
        /// code here maps an EGeometryFieldType to its frequency.
        /// </summary>
        PerVertex = 0,
        PerCorner,
        PerTriangle,
        Custom,
    };

    /// <summary>
    /// Determines how the sampler will react to texture coordinates out of its range
    /// </summary>
    public enum ESamplerAddressMode : int
    {
        /// <summary>
        /// Repeat is 0, so a zero-initialised field means Repeat, and ClampToEdge is 3.
        /// </summary>
        Repeat = 0,
        Mirror,
        ClampToBorder,
        ClampToEdge,
    };

    /// <summary>
    /// Specifies the filtering modes to be used for the sampler object
    /// </summary>
    public enum ESamplerFilter : int
    {
        /// <summary>
        /// Nearest is 0 and Linear is 1, so the default value selects Nearest.
        /// </summary>
        Nearest = 0,
        Linear,
    };

    /// <summary>
    /// Specifies the type of shader
    /// </summary>
    public enum EShaderType : int
    {
        /// <summary>
        /// Vertex is 0, Fragment 1 and Compute 2; default(EShaderType) is Vertex.
        /// </summary>
        Vertex = 0,
        Fragment,
        Compute,
    };

    /// <summary>
    /// Specifies the parameter types which are used in the shader parameter interface
    /// </summary>
    public enum ETextureParameterType : int
    {
        /// <summary>
        /// Single is 0, Array 1 and ArrayTexture 2, so an unset field reads as Single.
        /// </summary>
        Single = 0,
        Array,
        ArrayTexture,
    };
}
