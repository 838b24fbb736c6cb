/*
 * Tests for the INI and SPL importers, which turn a level-of-detail description file into a
 * PelretorPipeline tree. Each test writes its input into a per-instance temporary directory and
 * passes the returned path to RenneDex.INI.Importer.Import or RenneDex.SPL.Importer.Import. The
 * tests check which pipeline types and values come out, and how cascading, unrecognised LODs and
 * bad input are handled.
 */
using System;
using System.IO;
using RenneDex;
using Xunit;

public class ImporterTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for every test, so each test gets its own GUID-named directory,
	/// and Dispose deletes it recursively afterwards.
	/// </summary>
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid())).FullName;

	public void Dispose() { Directory.Delete(dir, true); }

	/// <summary>
	/// Returns the full path so a test can hand it straight to an importer.
	/// </summary>
	string Write(string name, string text)
	{
		string path = Path.Combine(dir, name);
		File.WriteAllText(path, text);
		return path;
	}

	[Fact]
	public void IniFileBecomesACascadedChainOfPipelines()
	{
		// CascadedLODChain=true makes LOD0 the returned root and chains LOD1 beneath it. LOD0's
		// ReductionRatio=50 is expected as a 0.5 triangle ratio, with the ratio target enabled and
		// the count target disabled.
		string path = Write("lod.ini", @"[Root/AutoLODSection]
LODSwitchQuality=Normal
CascadedLODChain=true
[Root/LODCollectionSection]
LODCount=2
[Root/LODCollectionSection/LOD0Section]
ProcessingType=MeshLOD
ReductionMetricType=Reduction Ratio
ReductionRatio=50
[Root/LODCollectionSection/LOD1Section]
ProcessingType=ProxyLOD
");
		PelretorPipeline root = RenneDex.INI.Importer.Import(path);

		Assert.Equal(EPelretorPipeline.ReductionPipeline, root.PipelineType);
		Assert.True(root.ReductionSettings.ReductionTargetTriangleRatioEnabled);
		Assert.False(root.ReductionSettings.ReductionTargetTriangleCountEnabled);
		Assert.Equal(0.5f, root.ReductionSettings.ReductionTargetTriangleRatio);
		// The ProxyLOD section becomes a remeshing pipeline and is the root's only cascaded
		// pipeline.
		Assert.Equal(EPelretorPipeline.RemeshingPipeline, Assert.Single(root.CascadedPipelines).PipelineType);
	}

	[Fact]
	public void IniFileSubSectionsSetTheHardAngleAndTheCasterSettings()
	{
		// Deeper section paths under LOD0Section reach its normal-calculation settings and its
		// per-channel caster settings.
		string path = Write("sub.ini", @"[Root/AutoLODSection]
CascadedLODChain=true
[Root/LODCollectionSection]
LODCount=1
[Root/LODCollectionSection/LOD0Section]
ProcessingType=MeshLOD
[Root/LODCollectionSection/LOD0Section/MeshReductionQualitySection/MeshPostProcessingSection/NormalCalcSection]
IsEnabled=true
HardAngle=33
[Root/LODCollectionSection/LOD0Section/ReductionMappingSection/CastChannelsSection/Diffuse]
IsEnabled=true
sRGB=false
");
		PelretorPipeline pipeline = RenneDex.INI.Importer.Import(path);

		Assert.Equal(33f, pipeline.NormalCalculationSettings.HardEdgeAngle);
		// The Diffuse channel section yields exactly one caster, and sRGB=false reaches its
		// ColorCasterSettings.OutputSRGB.
		Assert.False(Assert.Single(pipeline.MaterialCasters).ColorCasterSettings.OutputSRGB);
	}

	[Fact]
	public void IniFileWithoutARecognisedLodGivesNull()
	{
		// With no cascade and no recognised ProcessingType, the importer returns null instead of
		// an empty pipeline.
		Assert.Null(RenneDex.INI.Importer.Import(Write("none.ini", "[Root/AutoLODSection]\nCascadedLODChain=false\n[Root/LODCollectionSection]\nLODCount=1\n[Root/LODCollectionSection/LOD0Section]\nProcessingType=Other\n")));
	}

	[Fact]
	public void MalformedIniFileRaisesTheParserError()
	{
		// The section header lacks its closing bracket.
		string path = Write("bad.ini", "[Root/AutoLODSection\nLODSwitchQuality=Normal\n");
		// The INI parser's own ParsingException reaches the caller unwrapped.
		Assert.Throws<IniParser.Exceptions.ParsingException>(() => RenneDex.INI.Importer.Import(path));
	}

	[Fact]
	public void SplFileBecomesAPipelineWithItsValuesAndCasters()
	{
		// The SPL version in the header is what the importer checks before it reads the process
		// graph.
		string path = Write("r.spl", @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""ProcessNode"",
			""Processor"": { ""Type"": ""ReductionProcessor"", ""ReductionSettings"": { ""Enabled"": true, ""TriangleRatio"": 0.25, ""TriangleCount"": 1200 } },
			""MaterialCaster"": [ { ""Type"": ""ColorCaster"", ""Channel"": ""Diffuse"" } ] } }");
		PelretorPipeline pipeline = RenneDex.SPL.Importer.Import(path);

		Assert.Equal(EPelretorPipeline.ReductionPipeline, pipeline.PipelineType);
		Assert.Equal(0.25f, pipeline.ReductionSettings.ReductionTargetTriangleRatio);
		Assert.Equal(1200, pipeline.ReductionSettings.ReductionTargetTriangleCount);
		Assert.Single(pipeline.MaterialCasters);
	}

	[Fact]
	public void SplFileWithAnUnsupportedProcessorRaisesTheImportError()
	{
		string path = Write("u.spl", @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""ProcessNode"", ""Processor"": { ""Type"": ""OcclusionMeshProcessor"" } } }");
		// Only the message is pinned down, and it must name the rejected processor type, so any
		// exception type passes.
		var error = Assert.ThrowsAny<Exception>(() => RenneDex.SPL.Importer.Import(path));
		Assert.Contains("OcclusionMeshProcessor", error.Message);
	}
}
