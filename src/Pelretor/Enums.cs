/*
 * The engine enums that the wrapper passes across the native boundary as int. Members are the ones
 * the code names, numbered in order.
 */
namespace Pelretor
{
    /// <summary>
    /// Native code receives these numbers, not the names, so changing or reordering a value here
    /// changes its meaning across the boundary while the C# still compiles.
    /// </summary>
    public enum EErrorCodes : int
    {
        /// <summary>
        /// Zero is also default(EErrorCodes), so an error field that was never set reads as
        /// NoError.
        /// </summary>
        NoError = 0,
    }
    /// <summary>
    /// Values run from 0 to 5 with no gaps, but any int can still be cast to this type, and such a
    /// value is passed on without a check.
    /// </summary>
    public enum EImageOutputFormat : int
    {
        BMP = 0,
        DDS = 1,
        JPEG = 2,
        PNG = 3,
        TGA = 4,
        TIFF = 5,
    }
    /// <summary>
    /// An enum with no members still has 0 as its default value, and ToString on it gives the
    /// number as text, for example "0".
    /// </summary>
    public enum EImageInputFormat : int
    {
    }
    public enum EPixelFormat : int
    {
        R8 = 0,
        R8G8B8 = 1,
        R8G8B8A8 = 2,
        R16 = 3,
        R16G16B16 = 4,
        R16G16B16A16 = 5,
    }
    public enum EColorComponent : int
    {
        Red = 0,
        Alpha = 1,
    }
    public enum EDitherPatterns : int
    {
        /// <summary>
        /// Because NoDither is 0, a field of this type that is left at its default selects no
        /// dithering.
        /// </summary>
        NoDither = 0,
        FloydSteinberg = 1,
        JarvisJudiceNinke = 2,
        Sierra = 3,
    }
    public enum EAtlasFillMode : int
    {
        NoFill = 0,
        NearestNeighbor = 1,
        Interpolate = 2,
    }
    public enum EDDSCompressionType : int
    {
        NoCompression = 0,
    }
    /// <summary>
    /// Like the other memberless enums here, only casts from int can produce values of this type,
    /// and nothing on the managed side limits which ints are used.
    /// </summary>
    public enum EBaseTypes : int
    {
    }
    public enum EReferenceExportMode : int
    {
        Embed = 0,
        Copy = 1,
    }
    public enum EPipelineRunMode : int
    {
        RunInThisProcess = 0,
    }
    public enum EChartAggregatorMode : int
    {
        TextureSizeProportions = 0,
        SurfaceArea = 1,
        OriginalPixelDensity = 2,
        UVSizeProportions = 3,
    }
    public enum EOpacityType : int
    {
        Opacity = 0,
    }
    public enum EGeometryDataFieldType : int
    {
        Coords = 0,
    }
    public enum EBillboardMode : int
    {
        OuterShell = 0,
        Foliage = 1,
    }
    public enum ERemeshingMode : int
    {
        Outside = 0,
        Manual = 1,
    }
    public enum ERemeshingTarget : int
    {
        OnScreenSize = 0,
        MaxDeviation = 1,
    }
    public enum EHoleFilling : int
    {
        Low = 0,
    }
    /// <summary>
    /// A default-valued field of this type holds OnlyUseOriginalData, because that member is 0.
    /// </summary>
    public enum EDataCreationPreferences : int
    {
        OnlyUseOriginalData = 0,
        PreferOriginalData = 1,
        PreferOptimizedResult = 2,
    }
    public enum EComputeCasterShaderCodeInputMode : int
    {
        Source = 0,
    }
    public enum EReductionHeuristics : int
    {
        Fast = 0,
        Consistent = 1,
    }
    public enum EOcclusionMode : int
    {
        Occluder = 0,
    }
    public enum EFlipBackfacingMode : int
    {
        PixelNormal = 0,
    }
    public enum EProcessStatus : int
    {
    }
    public enum EComputeVisibilityMode : int
    {
        DirectX = 0,
    }
    public enum EImpostorType : int
    {
        BillboardCloud = 0,
        Flipbook = 1,
        FromSingleView = 2,
    }
    public enum ELogLevel : int
    {
        Info = 0,
    }
    public enum EReductionPerformanceMode : int
    {
    }
    public enum EInputSceneValidationActionType : int
    {
    }
    public enum ECameraType : int
    {
    }
    public enum EAttributeTessellationDensityMode : int
    {
    }
    public enum EFlipFacesAndNormals : int
    {
    }
    public enum EBlendOperation : int
    {
    }
    public enum EModularSeamDetectionType : int
    {
    }
    public enum EManualModularSeamDetectionType : int
    {
    }
    public enum EAutomaticModularSeamDetectionType : int
    {
    }
}
