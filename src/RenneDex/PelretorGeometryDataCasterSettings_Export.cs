/*
 * Declares the enumerations used by the texture-baking settings, then adds to the settings class a
 * SaveJson override that turns its current values into a Newtonsoft JObject. SaveJson reads each
 * setting property in a fixed sequence and writes it under a key of the same name, with enum-typed
 * settings stored as integers rather than names. When the caller passes true, each setting is
 * followed by a key with a UI suffix holding the nested JSON returned by that setting's paired UI
 * member. The method only reads the object's properties; the sole ordering that matters is that
 * keys appear in the output in the order they are assigned.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    /// <summary>
    /// Represents SurfaceShaderValueType
    /// </summary>
    public enum PelretorSurfaceShaderValueType { 
        /// <summary>
        /// Unknown is listed first with no explicit value, so it is 0, the value any default or
        /// uninitialised field of this type holds, and the remaining members count up from it in
        /// order, ending with DataArray at 9.
        /// </summary>
        Unknown,
        /// <summary>
        /// Represents FloatValue
        /// </summary>
        FloatValue,
        /// <summary>
        /// Represents RGBColorValue
        /// </summary>
        RGBColorValue,
        /// <summary>
        /// Represents HSVColorValue
        /// </summary>
        HSVColorValue,
        /// <summary>
        /// Represents ColorValue
        /// </summary>
        ColorValue,
        /// <summary>
        /// Represents AnsiStringValue
        /// </summary>
        AnsiStringValue,
        /// <summary>
        /// Represents WideStringValue
        /// </summary>
        WideStringValue,
        /// <summary>
        /// Represents TextureValue
        /// </summary>
        TextureValue,
        /// <summary>
        /// Represents Dataset
        /// </summary>
        Dataset,
        /// <summary>
        /// Represents DataArray
        /// </summary>
        DataArray 
    }

    /// <summary>
    /// Represents PrimitiveType
    /// </summary>
    public enum PelretorPrimitiveType { 
        /// <summary>
        /// With no explicit values, Unknown is 0, Triangle 1 and Quad 2; inserting a member above
        /// Quad would shift Quad's number, which matters wherever a value of this type is stored as
        /// an integer.
        /// </summary>
        Unknown,
        /// <summary>
        /// Represents Triangle
        /// </summary>
        Triangle,
        /// <summary>
        /// Represents Quad
        /// </summary>
        Quad
    }

    /// <summary>
    /// Represents SurfaceConnectType
    /// </summary>
    public enum PelretorSurfaceConnectType { 
        /// <summary>
        /// Unknown takes 0 as the default member, so Equal is 1, Hard 2 and Combine 3 in
        /// declaration order.
        /// </summary>
        Unknown,
        /// <summary>
        /// Represents Equal
        /// </summary>
        Equal,
        /// <summary>
        /// Represents Hard
        /// </summary>
        Hard,
        /// <summary>
        /// Represents Combine
        /// </summary>
        Combine
    }

    /// <summary>
    /// Represents surface shader type, such as terrain or water
    /// </summary>
    public enum PelretorSurfaceShaderType { 
        /// <summary>
        /// Numbering follows declaration order: Unknown 0, Terrain 1, Water 2, Hologram 3, Halfedge
        /// 4, so new members belong at the end if stored integers must keep their meaning.
        /// </summary>
        Unknown,
        /// <summary>
        /// Represents a Terrain shader
        /// </summary>
        Terrain,
        /// <summary>
        /// Represents a Water shader
        /// </summary>
        Water,
        /// <summary>
        /// Represents a Hologram shader
        /// </summary>
        Hologram,
        /// <summary>
        /// Represents a Halfedge shader
        /// </summary>
        Halfedge
    }

    /// <summary>
    /// Represents channel types Diffuse or Emissive
    /// </summary>
    public enum PelretorMaterialChannel 
    {
        /// <summary>
        /// Represents Diffuse channel
        /// </summary>
        Diffuse,
        /// <summary>
        /// Represents Emissive channel
        /// </summary>
        Emissive
    };

    /// <summary>
    /// Represents how the pixels are filled to prevent seams when using filtering.
    /// </summary>
    public enum PelretorGeometryDataFillMode { 
        /// <summary>
        /// Represents Open mode
        /// </summary>
        Open,
        /// <summary>
        /// Represents ClosedOpenSource mode
        /// </summary>
        ClosedOpenSource,
        /// <summary>
        /// Represents OpenClosedTarget mode
        /// </summary>
        OpenClosedTarget,
        /// <summary>
        /// Represents Closed mode
        /// </summary>
        Closed
    }

    /// <summary>
    /// Represents the type of dither pattern to use during geometry caster. Bayer4x4 is
    /// a pattern that scatters pixels; Cluster8x8 is one that clusters pixels in the middle.
    /// </summary>
    public enum PelretorGeometryDataFillDitherType
    {
        /// <summary>
        /// Represents a Bayer4x4 dither type
        /// </summary>
        Bayer4x4,
        /// <summary>
        /// Represents a Cluster8x8 dither type
        /// </summary>
        Cluster8x8
    }

    /// <summary>
    /// Represents any UV channels (or generally any channels that interpolate vertex
    /// data) that could be baked using GeometryCaster.
    /// </summary>
    public enum PelretorGeometryDataFillOrientation
    {
        /// <summary>
        /// Represents a Xplus orientation
        /// </summary>
        Xplus,
        /// <summary>
        /// Represents a Xminus orientation
        /// </summary>
        Xminus,
        /// <summary>
        /// Represents a Yplus orientation
        /// </summary>
        Yplus,
        /// <summary>
        /// Represents a Yminus orientation
        /// </summary>
        Yminus,
        /// <summary>
        /// Represents a Zplus orientation
        /// </summary>
        Zplus,
        /// <summary>
        /// Represents a Zminus orientation
        /// </summary>
        Zminus
    }

    /// <summary>
    /// Represents the pixel bit depth for the baked material maps. For EightBit color
    /// materials the target material might actually use 16 bits per pixel but in 5:6:5
    /// format, which means the red & blue channels in the map only contain 32 values while
    /// the middle green channel contains 64 (such formats are often called 16-bit RGB).
    /// The same map could have 32-bit pixels which then have 8 bits for each channel (which
    /// then are called 32-bit RGBA or often simply just RGB).
    /// With extended bit depths you could use recently introduced texture formats such
    /// as 16-bit HDR floating point textures used by Unreal Engine.
    /// </summary>
    public enum PelretorPixelFormat
    {
        /// <summary>
        /// Represents R8G8B8A8
        /// </summary>
        R8G8B8A8,
        /// <summary>
        /// Represents R8G8B8
        /// </summary>
        R8G8B8,
        /// <summary>
        /// Represents A8R8G8B8
        /// </summary>
        A8R8G8B8,
        /// <summary>
        /// Represents X8R8G8B8
        /// </summary>
        X8R8G8B8,
        /// <summary>
        /// Represents A1R5G5B5
        /// </summary>
        A1R5G5B5,
        /// <summary>
        /// Represents X1R5G5B5
        /// </summary>
        X1R5G5B5,
        /// <summary>
        /// Represents A4R4G4B4
        /// </summary>
        A4R4G4B4,
        /// <summary>
        /// Represents X4R4G4B4
        /// </summary>
        X4R4G4B4,
        /// <summary>
        /// Represents A2B10G10R10
        /// </summary>
        A2B10G10R10,
        /// <summary>
        /// Represents A8B8G8R8
        /// </summary>
        A8B8G8R8,
        /// <summary>
        /// Represents X8B8G8R8
        /// </summary>
        X8B8G8R8,
        /// <summary>
        /// Represents A2R10G10B10
        /// </summary>
        A2R10G10B10,
        /// <summary>
        /// Represents R16G16
        /// </summary>
        R16G16,
        /// <summary>
        /// Represents G16R16
        /// </summary>
        G16R16,
        /// <summary>
        /// Represents A16B16G16R16
        /// </summary>
        A16B16G16R16,
        /// <summary>
        /// Represents Dxt1
        /// </summary>
        Dxt1,
        /// <summary>
        /// Represents Dxt2
        /// </summary>
        Dxt2,
        /// <summary>
        /// Represents Dxt3
        /// </summary>
        Dxt3,
        /// <summary>
        /// Represents Dxt4
        /// </summary>
        Dxt4,
        /// <summary>
        /// Represents Dxt5
        /// </summary>
        Dxt5,
        /// <summary>
        /// Represents _3Dc
        /// </summary>
        _3Dc,
        /// <summary>
        /// Represents UYVY
        /// </summary>
        UYVY,
        /// <summary>
        /// Represents R16F
        /// </summary>
        R16F,
        /// <summary>
        /// Represents G16R16F
        /// </summary>
        G16R16F,
        /// <summary>
        /// Represents A16B16G16R16F
        /// </summary>
        A16B16G16R16F,
        /// <summary>
        /// Represents R32F
        /// </summary>
        R32F,
        /// <summary>
        /// Represents G32R32F
        /// </summary>
        G32R32F,
        /// <summary>
        /// Represents A32B32G32R32F
        /// </summary>
        A32B32G32R32F,
        /// <summary>
        /// Represents PvrtcRgbA2bpp
        /// </summary>
        PvrtcRgbA2bpp,
        /// <summary>
        /// Represents PvrtcRgbA4bpp
        /// </summary>
        PvrtcRgbA4bpp,
        /// <summary>
        /// Represents Etc1Rgbc
        /// </summary>
        Etc1Rgbc
    }

    /// <summary>
    /// Represents source data field to use for texture baking
    /// </summary>
    public enum PelretorGeometryDataFieldType
    {
        /// <summary>
        /// Represents Position
        /// </summary>
        Position,
        /// <summary>
        /// Represents SkinWeights
        /// </summary>
        SkinWeights,
        /// <summary>
        /// Represents TensorWeights
        /// </summary>
        TensorWeights,
        /// <summary>
        /// Represents Normals
        /// </summary>
        Normals,
        /// <summary>
        /// Represents Tangents
        /// </summary>
        Tangents,
        /// <summary>
        /// Represents Bitangents
        /// </summary>
        Bitangents,
        /// <summary>
        /// Represents TextureCoordinates
        /// </summary>
        TextureCoordinates,
        /// <summary>
        /// Represents Colors
        /// </summary>
        Colors,
        /// <summary>
        /// Represents LightMapCoordinates
        /// </summary>
        LightMapCoordinates,
        /// <summary>
        /// Represents BlendWeights
        /// </summary>
        BlendWeights,
        /// <summary>
        /// Represents VertexData
        /// </summary>
        VertexData,
        /// <summary>
        /// Represents TriangleData
        /// </summary>
        TriangleData,
    }

    /// <summary>
    /// Represents image file format of Targa, PNG or JPEG.
    /// Set this before you bake, so the caster knows what type of image to generate.
    /// This is an alternative to WriteFile, which lets you write the file manually
    /// </summary>
    public enum PelretorGeometryDataImageFileOutputFormat
    {
        /// <summary>
        /// Tga file.
        /// </summary>
        TGA,
        /// <summary>
        /// PNG file.
        /// </summary>
        PNG,
        /// <summary>
        /// JPEG file.
        /// </summary>
        JPEG,
        /// <summary>
        /// DDS file.
        /// </summary>
        DDS
    }

    /// <summary>
    /// Represents various filtering types for filtering textures, from bilinear to cubic.
    /// </summary>
    public enum PelretorGeometryDataImageOutputFilteringAlgorithm
    {
        /// <summary>
        /// Nearest filtering algorithm
        /// </summary>
        Nearest,
        /// <summary>
        /// Linear filtering algorithm
        /// </summary>
        Linear,
        /// <summary>
        /// Bilinear filtering algorithm
        /// </summary>
        Bilinear,
        /// <summary>
        /// Bicubic filtering algorithm
        /// </summary>
        Bicubic
    }

    /// <summary>
    /// Represents the compression type of the image. Used to save texturer with DDS extension only
    /// </summary>
    public enum PelretorGeometryDataDDSCompressionType
    {
        /// <summary>
        /// NoCompression compression type
        /// </summary>
        NoCompression,
        /// <summary>
        /// Dxt1 compression type
        /// </summary>
        Dxt1,
        /// <summary>
        /// Dxt2 compression type
        /// </summary>
        Dxt2,
        /// <summary>
        /// Dxt3 compression type
        /// </summary>
        Dxt3,
        /// <summary>
        /// Dxt4 compression type
        /// </summary>
        Dxt4,
        /// <summary>
        /// Dxt5 compression type
        /// </summary>
        Dxt5
    }

    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        /// <param name="serializeUIComponents"></param>
        /// <returns></returns>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // The local is typed dynamic so that assigning an arbitrary member name, as in
            // JObject.MaterialChannel below, goes through JObject's dynamic support and adds a
            // property of that name; this runtime binding is why the C# runtime binder library is
            // needed. The local shares the type's name, so inside this method JObject refers to
            // the variable, not the class.
            dynamic JObject = new JObject();

            // Unlike the enum-typed settings below, this value is assigned without an int cast, so
            // it is written in whatever JSON form its runtime value takes when stored in the
            // object.
            JObject.MaterialChannel = MaterialChannel;
            // When serializeUIComponents is false the UI key is left out entirely rather than
            // written as null, so anything reading this JSON must accept its absence; when true,
            // the nested object comes from the paired UI member's own SaveJson.
            if (serializeUIComponents) JObject.MaterialChannelUI = MaterialChannelUI.SaveJson();
            JObject.OpacityChannel = OpacityChannel;
            // Each UI key is written directly after the setting it belongs to, so with UI output
            // on the object alternates setting and UI entries, keeping each pair adjacent in the
            // saved text.
            if (serializeUIComponents) JObject.OpacityChannelUI = OpacityChannelUI.SaveJson();
            // The int cast stores the enum's numeric value instead of its name; for an enum with
            // implicit values, its third member is written as 2, so reordering that enum's members
            // would change what previously saved files mean.
            JObject.OpacityChannelComponent = (int)OpacityChannelComponent;
            if (serializeUIComponents) JObject.OpacityChannelComponentUI = OpacityChannelComponentUI.SaveJson();
            // Stored as an integer like the other enum settings, so a loader has to cast the
            // number back to the same enum type for the value to round-trip.
            JObject.DitherType = (int)DitherType;
            if (serializeUIComponents) JObject.DitherTypeUI = DitherTypeUI.SaveJson();
            // Same integer encoding as the setting above; the number depends only on the member's
            // position in its enum declaration when no explicit values are given.
            JObject.FillMode = (int)FillMode;
            if (serializeUIComponents) JObject.FillModeUI = FillModeUI.SaveJson();
            // Dilation is written as held, with no cast and no range check at this point.
            JObject.Dilation = Dilation;
            if (serializeUIComponents) JObject.DilationUI = DilationUI.SaveJson();
            // Written as held, without a cast, followed by its UI entry when requested.
            JObject.UseMultisampling = UseMultisampling;
            if (serializeUIComponents) JObject.UseMultisamplingUI = UseMultisamplingUI.SaveJson();
            // Pixel-format settings are kept as numbers, so the saved value follows the member
            // order of the enum type this property uses, not the member's name.
            JObject.OutputPixelFormat = (int)OutputPixelFormat;
            if (serializeUIComponents) JObject.OutputPixelFormatUI = OutputPixelFormatUI.SaveJson();
            // Also stored as an integer; keeping the image file format apart from the DDS
            // compression setting below lets each be written with its own UI entry.
            JObject.OutputImageFileFormat = (int)OutputImageFileFormat;
            if (serializeUIComponents) JObject.OutputImageFileFormatUI = OutputImageFileFormatUI.SaveJson();
            // Written even when the chosen output file format does not use it, since this method
            // saves every setting regardless of the others.
            JObject.OutputDDSCompressionType = (int)OutputDDSCompressionType;
            if (serializeUIComponents) JObject.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.SaveJson();
            // The data field type is written as an integer, and the index saved just below is kept
            // as a separate key rather than combined with it.
            JObject.GeometryDataFieldType = (int)GeometryDataFieldType;
            if (serializeUIComponents) JObject.GeometryDataFieldTypeUI = GeometryDataFieldTypeUI.SaveJson();
            // Written as held; no bounds are applied here, so whatever index the property
            // currently holds is what gets saved.
            JObject.GeometryDataFieldIndex = GeometryDataFieldIndex;
            if (serializeUIComponents) JObject.GeometryDataFieldIndexUI = GeometryDataFieldIndexUI.SaveJson();
            // Saved as held, next to the data field settings, with its UI entry following when
            // requested.
            JObject.MappingLayerIndex = MappingLayerIndex;
            if (serializeUIComponents) JObject.MappingLayerIndexUI = MappingLayerIndexUI.SaveJson();
            // The mapping bounds are written per channel in R, G, B, A order, each lower bound key
            // immediately before its upper bound key, and the values are saved as held without
            // being compared or clamped.
            JObject.MappingInfR = MappingInfR;
            if (serializeUIComponents) JObject.MappingInfRUI = MappingInfRUI.SaveJson();
            // Upper bound for the red channel, paired with the lower bound written just before it.
            JObject.MappingSupR = MappingSupR;
            if (serializeUIComponents) JObject.MappingSupRUI = MappingSupRUI.SaveJson();
            // Green channel bounds follow the red pair, lower bound first.
            JObject.MappingInfG = MappingInfG;
            if (serializeUIComponents) JObject.MappingInfGUI = MappingInfGUI.SaveJson();
            // Upper bound for green, completing the second pair.
            JObject.MappingSupG = MappingSupG;
            if (serializeUIComponents) JObject.MappingSupGUI = MappingSupGUI.SaveJson();
            // Blue channel lower bound, starting the third pair.
            JObject.MappingInfB = MappingInfB;
            if (serializeUIComponents) JObject.MappingInfBUI = MappingInfBUI.SaveJson();
            // Upper bound for blue, paired with the key above.
            JObject.MappingSupB = MappingSupB;
            if (serializeUIComponents) JObject.MappingSupBUI = MappingSupBUI.SaveJson();
            // Alpha channel lower bound, the last pair written.
            JObject.MappingInfA = MappingInfA;
            if (serializeUIComponents) JObject.MappingInfAUI = MappingInfAUI.SaveJson();
            // Final setting key; when UI output is on, its UI entry is the last key in the object.
            JObject.MappingSupA = MappingSupA;
            if (serializeUIComponents) JObject.MappingSupAUI = MappingSupAUI.SaveJson();

            // The dynamic local holds a JObject at run time, so returning it as the declared
            // JObject type needs no conversion beyond the runtime check.
            return JObject;
        }
    }
}
