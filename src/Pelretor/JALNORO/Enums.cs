/*
 * Declares the numeric codes shared with the native library: scalar base types, the class tags
 * carried in HandleAndType and returned by jalnoro_SG2Object_GetClassType, image and shader
 * descriptors, and a second namespace of processing-setting enums. P/Invoke passes an enum as its
 * underlying integer, so each member's value, not its name, is what crosses the native boundary.
 * Every enum here except EBaseType has a member at 0, which is what default(T) or a zeroed field
 * yields. Two enums are named EShaderLanguage, one per namespace, with equal values but different
 * underlying types.
 */
namespace Pelretor.JALNORO
{
    /// <summary>
    /// No member is 0, so default(EBaseType) names nothing. The values follow fixed arithmetic:
    /// each Int value is the Uint value of equal width plus 256, and each Float value is that Uint
    /// value plus 512, e.g. Int16 = 2 + 256 = 258 and Float16 = 2 + 512 = 514.
    /// </summary>
    public enum EBaseType : uint
    {
        Uint8 = 1,
        Int8 = 257,
        Uint16 = 2,
        Int16 = 258,
        Float16 = 514,
        Uint32 = 4,
        Int32 = 260,
        Float32 = 516,
        Uint64 = 8,
        Int64 = 264,
        Float64 = 520,
    }
    /// <summary>
    /// Values run from 0 to 99 with no gaps, one per member. Inserting or renumbering a member
    /// would shift which native tag each name maps to. Code that reads a handle can branch on this
    /// tag.
    /// </summary>
    public enum EClassType : uint
    {
        /// <summary>
        /// A zeroed HandleAndType reports SG2Object, because its classType field defaults to 0.
        /// </summary>
        SG2Object = 0,
        Component = 1,
        FieldData = 2,
        Transform = 3,
        Log = 4,
        /// <summary>
        /// A prefix and an underscore come before each class name. The containers_ block spans 5 to
        /// 53. It is grouped by scalar kind and, within each kind, ordered Array, Vec2, Vec3, Vec4.
        /// </summary>
        containers_Array = 5,
        containers_Uint8Array = 6,
        containers_Uint8Vec2Array = 7,
        containers_Uint8Vec3Array = 8,
        containers_Uint8Vec4Array = 9,
        containers_Uint16Array = 10,
        containers_Uint16Vec2Array = 11,
        containers_Uint16Vec3Array = 12,
        containers_Uint16Vec4Array = 13,
        containers_Uint32Array = 14,
        containers_Uint32Vec2Array = 15,
        containers_Uint32Vec3Array = 16,
        containers_Uint32Vec4Array = 17,
        containers_Uint64Array = 18,
        containers_Uint64Vec2Array = 19,
        containers_Uint64Vec3Array = 20,
        containers_Uint64Vec4Array = 21,
        containers_Int8Array = 22,
        containers_Int8Vec2Array = 23,
        containers_Int8Vec3Array = 24,
        containers_Int8Vec4Array = 25,
        containers_Int16Array = 26,
        containers_Int16Vec2Array = 27,
        containers_Int16Vec3Array = 28,
        containers_Int16Vec4Array = 29,
        containers_Int32Array = 30,
        containers_Int32Vec2Array = 31,
        containers_Int32Vec3Array = 32,
        containers_Int32Vec4Array = 33,
        containers_Int64Array = 34,
        containers_Int64Vec2Array = 35,
        containers_Int64Vec3Array = 36,
        containers_Int64Vec4Array = 37,
        /// <summary>
        /// The float blocks interleave Quat and matrix members, so the Float32 run goes Array 38,
        /// Quat 39, Vec2 40, Mat2 41, Vec3 42, Mat3 43, Vec4 44, Mat4 45.
        /// </summary>
        containers_Float32Array = 38,
        containers_Float32QuatArray = 39,
        containers_Float32Vec2Array = 40,
        containers_Float32Mat2Array = 41,
        containers_Float32Vec3Array = 42,
        containers_Float32Mat3Array = 43,
        containers_Float32Vec4Array = 44,
        containers_Float32Mat4Array = 45,
        containers_Float64Array = 46,
        containers_Float64QuatArray = 47,
        containers_Float64Vec2Array = 48,
        containers_Float64Mat2Array = 49,
        containers_Float64Vec3Array = 50,
        containers_Float64Mat3Array = 51,
        containers_Float64Vec4Array = 52,
        containers_Float64Mat4Array = 53,
        /// <summary>
        /// The datastore_, scene_, mesh_, material_, texture_, transcoding_ and apitest_ blocks
        /// continue contiguously from 54 to 99. The material_ block holds nested prefixes such as
        /// material_picomatter_.
        /// </summary>
        datastore_EntityReference = 54,
        datastore_Entity = 55,
        datastore_ExternalResource = 56,
        datastore_EntityHandler = 57,
        scene_MeshInstanceComponent = 58,
        scene_CameraComponent = 59,
        scene_Node = 60,
        scene_Skin = 61,
        scene_SelectionSet = 62,
        scene_Scene = 63,
        scene_SceneHelper = 64,
        mesh_Geometry = 65,
        mesh_Mesh = 66,
        material_MaterialComponent = 67,
        material_Material = 68,
        material_picomatter_AttributeEx = 69,
        material_picomatter_BufferShaderParameterEx = 70,
        material_picomatter_CodeSnippetEx = 71,
        material_picomatter_ConstShaderParameterEx = 72,
        material_picomatter_CustomFieldEx = 73,
        material_picomatter_EvaluationShaderEx = 74,
        material_picomatter_EvaluationFunctionEx = 75,
        material_picomatter_ImageLayerEx = 76,
        material_picomatter_ImageEx = 77,
        material_picomatter_MaterialEx = 78,
        material_picomatter_MaterialModelChannelEx = 79,
        material_picomatter_MaterialModelEx = 80,
        material_picomatter_SamplerShaderParameterEx = 81,
        material_picomatter_SamplerStateEx = 82,
        material_picomatter_ShaderOutputChannelEx = 83,
        material_picomatter_ShaderParameterEx = 84,
        material_picomatter_TextureShaderParameterEx = 85,
        material_pelretor_PelretorCastMaterial = 86,
        material_pelretor_PelretorCastMaterialChannel = 87,
        material_unity_UnityURPMaterial = 88,
        texture_ImageLayer = 89,
        texture_Image = 90,
        texture_Texture = 91,
        transcoding_SceneImporter = 92,
        transcoding_SceneExporter = 93,
        apitest_ListAPI = 94,
        apitest_DictionaryAPI = 95,
        apitest_ItemBase = 96,
        apitest_ItemA = 97,
        apitest_ItemB = 98,
        apitest_ItemContainer = 99,
    }
    public enum EImageColorSpace : int
    {
        Undefined = 0,
        Linear = 1,
        sRGB = 2,
    }
    /// <summary>
    /// Undefined = 0, as in EImageColorSpace, so a zeroed value reads as Undefined rather than as
    /// any real image type.
    /// </summary>
    public enum EImageType : int
    {
        Undefined = 0,
        Img1D = 1,
        Img2D = 2,
        Img3D = 3,
        Cubemap = 4,
        Layered = 5,
    }
    /// <summary>
    /// Bare HLSL and GLSL sit at 0 and 1. The versioned members use large fixed codes. The HLSL_6_x
    /// codes rise by 16 per minor version, from 24576 for 6.0 to 24576 + 7 × 16 = 24688 for 6.7.
    /// </summary>
    public enum EShaderLanguage : uint
    {
        HLSL = 0,
        GLSL = 1,
        GLSL_4_50 = 17185,
        GLSL_4_60 = 17345,
        HLSL_6_0 = 24576,
        HLSL_6_1 = 24592,
        HLSL_6_2 = 24608,
        HLSL_6_3 = 24624,
        HLSL_6_4 = 24640,
        HLSL_6_5 = 24656,
        HLSL_6_6 = 24672,
        HLSL_6_7 = 24688,
    }
}
namespace Pelretor
{
    public enum ESamplerAddressMode : int
    {
        Repeat = 0,
        MirrorRepeat = 1,
        ClampToBorder = 2,
        ClampToEdge = 3,
    }
    public enum ESamplerFilter : int
    {
        Nearest = 0,
        Linear = 1,
    }
    /// <summary>
    /// The five members after Invalid are named for plain types. From 6 on, each member is named
    /// after an enum type, and several of those are declared below, e.g. EStopCondition = 11 and
    /// EUpVector = 46. No member has value 7, so (ESettingValueType)7 compiles but matches no name.
    /// </summary>
    public enum ESettingValueType : int
    {
        Invalid = 0,
        Bool = 1,
        Int = 2,
        Uint = 3,
        Double = 4,
        String = 5,
        EPipelineRunMode = 6,
        EChartAggregatorMode = 8,
        ETexcoordGeneratorType = 9,
        EOcclusionMode = 10,
        EStopCondition = 11,
        EDataCreationPreferences = 12,
        EReductionHeuristics = 13,
        EWeightsFromColorMode = 14,
        ESurfaceTransferMode = 15,
        ERemeshingMode = 16,
        ETangentSpaceMethod = 17,
        EGeometryDataFieldType = 18,
        EAtlasFillMode = 19,
        EDitherPatterns = 20,
        EComputeVisibilityMode = 21,
        ESurfaceAreaScale = 22,
        EImpostorType = 23,
        ESymmetryAxis = 24,
        EPixelFormat = 25,
        EColorComponent = 26,
        EHoleFilling = 27,
        EImageInputFormat = 28,
        EImageOutputFormat = 29,
        EDDSCompressionType = 30,
        EBillboardMode = 31,
        EOpacityType = 32,
        EInputSceneValidationActionType = 33,
        EAttributeTessellationDensityMode = 34,
        EBlendOperation = 35,
        EAttributeFormat = 36,
        ETransformationSpace = 37,
        EReferenceExportMode = 38,
        EImageColorSpace = 39,
        EReductionPerformanceMode = 40,
        EAttributeTessellationFieldType = 41,
        EFlipBackfacingMode = 42,
        EComputeCasterShaderCodeInputMode = 43,
        ERemeshingTarget = 44,
        EVisibilityCameraMode = 45,
        EUpVector = 46,
    }
    /// <summary>
    /// Inside namespace Pelretor.JALNORO, the plain name EShaderLanguage resolves to the uint enum
    /// declared there. Code in that namespace must write Pelretor.EShaderLanguage to reach this int
    /// one. The member values are equal, so a cast in either direction keeps each number.
    /// </summary>
    public enum EShaderLanguage : int
    {
        HLSL = 0,
        GLSL = 1,
        GLSL_4_50 = 17185,
        GLSL_4_60 = 17345,
        HLSL_6_0 = 24576,
        HLSL_6_1 = 24592,
        HLSL_6_2 = 24608,
        HLSL_6_3 = 24624,
        HLSL_6_4 = 24640,
        HLSL_6_5 = 24656,
        HLSL_6_6 = 24672,
        HLSL_6_7 = 24688,
    }
    /// <summary>
    /// Any = 0, so a zeroed value reads as Any rather than All.
    /// </summary>
    public enum EStopCondition : int
    {
        Any = 0,
        All = 1,
    }
    public enum ESurfaceAreaScale : int
    {
        LargestInstance = 0,
        SmallestInstance = 1,
        Average = 2,
    }
    public enum ESurfaceTransferMode : int
    {
        Fast = 0,
        Accurate = 1,
    }
    public enum ESymmetryAxis : int
    {
        X = 0,
        Y = 1,
        Z = 2,
    }
    /// <summary>
    /// The values are fixed and not in alphabetical order. A new method would take 5, because
    /// reordering would change numbers already passed to native code.
    /// </summary>
    public enum ETangentSpaceMethod : int
    {
        OrthonormalRightHanded = 0,
        Autodesk3dsMax = 1,
        OrthonormalLeftHanded = 2,
        MikkTSpace = 3,
        ImplicitOrthonormalRightHandedCompatible = 4,
    }
    public enum ETexcoordGeneratorType : int
    {
        Parameterizer = 0,
        ChartAggregator = 1,
    }
    public enum ETextureBlendType : int
    {
        Replace = 0,
        Add = 1,
        Subtract = 2,
        Multiply = 3,
        Alpha = 4,
        PreMultipliedAlpha = 5,
        Over = 6,
        In = 7,
        Out = 8,
        /// <summary>
        /// Values 9 to 11 are the WAlpha forms of Add, Subtract and Multiply, each equal to its
        /// base value plus 8, e.g. AddWAlpha = 1 + 8 = 9.
        /// </summary>
        AddWAlpha = 9,
        SubtractWAlpha = 10,
        MultiplyWAlpha = 11,
    }
    public enum ETextureWrapMode : int
    {
        Wrap = 0,
        Clamp = 1,
        Mirror = 2,
    }
    public enum ETransformationSpace : int
    {
        Global = 0,
        Local = 1,
        Tangent = 2,
        View = 3,
    }
    /// <summary>
    /// Positive directions take even values and negative ones odd values. Integer halving gives 0,
    /// 1, 2 for X, Y, Z, matching ESymmetryAxis, e.g. NegativeY = 3 and 3 / 2 = 1 = Y.
    /// </summary>
    public enum EUpVector : int
    {
        PositiveX = 0,
        NegativeX = 1,
        PositiveY = 2,
        NegativeY = 3,
        PositiveZ = 4,
        NegativeZ = 5,
    }
    public enum EValidationFrequency : int
    {
        Normal = 0,
        Core = 1,
        Ultra = 2,
    }
    public enum EVisibilityCameraMode : int
    {
        Manual = 0,
        Sphere = 1,
        Hemisphere = 2,
    }
    public enum EWeightsFromColorMode : int
    {
        Standard = 0,
        High = 1,
        Low = 2,
    }
}
