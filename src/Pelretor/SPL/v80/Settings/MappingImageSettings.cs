/*
 * Holds the mapping image options: the texture size, the UV generator and its chart aggregator options. Enabled, from BaseSettings, starts false.
 */
namespace Pelretor.SPL.v80.Settings
{
    /// <summary>
    /// Every property starts at its C# default until set: false for the bools, 0 for ints and
    /// doubles, null for the two strings and the zero value of each enum.
    /// </summary>
    public class MappingImageSettings : BaseSettings
    {
        public bool AllowTransparencyMapping { get; set; }

        /// <summary>
        /// Starts at 0.0 rather than 1.0 when nothing sets it.
        /// </summary>
        public double AutomaticTextureSizeMultiplier { get; set; }

        public bool ChartAggregatorLockUVRotation { get; set; }

        public Enum.ChartAggregatorMode ChartAggregatorMode { get; set; }

        public string ChartAggregatorOriginalChartProportionsChannel { get; set; }

        /// <summary>
        /// The level index and its name are separate properties, and nothing here keeps them
        /// consistent.
        /// </summary>
        public int ChartAggregatorOriginalTexCoordLevel { get; set; }

        public string ChartAggregatorOriginalTexCoordLevelName { get; set; }

        public bool ChartAggregatorSeparateOverlappingCharts { get; set; }

        public bool ForcePower2Texture { get; set; }

        public bool GenerateMappingImage { get; set; }

        public bool GenerateTangents { get; set; }

        public bool GenerateTexCoords { get; set; }

        public int GutterSpace { get; set; }

        /// <summary>
        /// Height and Width both start at 0. Nothing here checks that they are positive or, when
        /// ForcePower2Texture is set, that they are powers of two.
        /// </summary>
        public int Height { get; set; }

        public int MaximumLayers { get; set; }

        public int MultisamplingLevel { get; set; }

        public double ParameterizerMaxStretch { get; set; }

        public Enum.TexCoordGeneratorType TexCoordGeneratorType { get; set; }

        public int TexCoordLevel { get; set; }

        public bool UseAutomaticTextureSize { get; set; }

        public bool UseFullRetexturing { get; set; }

        public int Width { get; set; }
    }
}
