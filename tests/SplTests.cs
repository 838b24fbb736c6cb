using System;
using System.IO;
using Newtonsoft.Json;
using Pelretor.SPL;
using Pelretor.SPL.v80;
using Xunit;

public class SplTests : IDisposable
{
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "spl-" + Guid.NewGuid())).FullName;

	public void Dispose() { Directory.Delete(dir, true); }

	string Write(string name, string text)
	{
		string path = Path.Combine(dir, name);
		File.WriteAllText(path, text);
		return path;
	}

	const string ReductionSpl = @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""ProcessNode"",
		""Processor"": { ""Type"": ""ReductionProcessor"", ""ReductionSettings"": { ""Enabled"": true, ""TriangleRatio"": 0.25, ""ReductionTargets"": ""SG_REDUCTIONTARGET_TRIANGLECOUNT"", ""TriangleCount"": 1200 } },
		""MaterialCaster"": [ { ""Type"": ""ColorCaster"", ""Channel"": ""Diffuse"", ""Dilation"": 7, ""OutputSRGB"": true } ],
		""Children"": [ { ""Type"": ""ProcessNode"", ""Processor"": { ""Type"": ""RemeshingProcessor"", ""RemeshingSettings"": { ""Enabled"": true, ""OnScreenSize"": 300 } } } ] } }";

	[Fact]
	public void SplWrittenByJsonReadsBackTheSame()
	{
		var spl = Pelretor.SPL.v80.SPL.Load(Write("a.spl", ReductionSpl));
		string again = Write("b.spl", JsonConvert.SerializeObject(spl));
		var back = Pelretor.SPL.v80.SPL.Load(again);

		var node = Assert.IsType<Pelretor.SPL.v80.Node.ProcessNode>(back.ProcessGraph);
		var reduction = Assert.IsType<Pelretor.SPL.v80.Processor.ReductionProcessor>(node.Processor);
		Assert.True(reduction.ReductionSettings.Enabled);
		Assert.Equal(0.25, reduction.ReductionSettings.TriangleRatio);
		Assert.Equal(1200, reduction.ReductionSettings.TriangleCount);
		Assert.Equal(Pelretor.SPL.v80.Enum.ReductionTargets.SG_REDUCTIONTARGET_TRIANGLECOUNT, reduction.ReductionSettings.ReductionTargets);
		Assert.False(reduction.BoneSettings.Enabled);
		var caster = Assert.IsType<Pelretor.SPL.v80.MaterialCaster.ColorCaster>(Assert.Single(node.MaterialCaster));
		Assert.Equal("Diffuse", caster.Channel);
		Assert.Equal(7, caster.Dilation);
		Assert.True(caster.OutputSRGB);
		var child = Assert.IsType<Pelretor.SPL.v80.Node.ProcessNode>(Assert.Single(node.Children));
		Assert.Equal(300, Assert.IsType<Pelretor.SPL.v80.Processor.RemeshingProcessor>(child.Processor).RemeshingSettings.OnScreenSize);
		Assert.Equal(File.ReadAllText(again), JsonConvert.SerializeObject(back));
	}

	[Theory]
	[InlineData("8.0.5", true)]
	[InlineData("8.x", true)]
	[InlineData("8.1", false)]
	public void ConverterPicksTheModelByMajorAndMinorVersion(string version, bool v80)
	{
		string error;
		var spl = SPLFactory.LoadSPLFromFile(Write("v.spl", @"{ ""header"": { ""splversion"": """ + version + @""" } }"), out error);
		Assert.Equal(v80, spl is Pelretor.SPL.v80.SPL);
		Assert.Equal(string.Empty, error);
	}

	[Fact]
	public void ConvertersMatchTypesIgnoringCaseAndHandleUnknownTypes()
	{
		var spl = Pelretor.SPL.v80.SPL.Load(Write("c.spl", @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""containernode"", ""Children"": [
			{ ""Type"": ""FooNode"" }, { ""Type"": ""processnode"", ""Processor"": { ""Type"": ""FooProcessor"" }, ""MaterialCaster"": [ { ""Type"": ""normalcaster"" }, { ""Type"": ""FooCaster"" } ] } ] } }"));

		Assert.IsType<Pelretor.SPL.v80.Node.ContainerNode>(spl.ProcessGraph);
		Assert.IsType<Pelretor.SPL.v80.Node.UnknownNode>(spl.ProcessGraph.Children[0]);
		var node = Assert.IsType<Pelretor.SPL.v80.Node.ProcessNode>(spl.ProcessGraph.Children[1]);
		Assert.Null(node.Processor);
		Assert.IsType<Pelretor.SPL.v80.MaterialCaster.NormalCaster>(node.MaterialCaster[0]);
		Assert.Null(node.MaterialCaster[1]);
	}

	[Fact]
	public void SplxIsReadAsXmlWithEnumNames()
	{
		string error;
		var spl = SPLFactory.LoadSPLFromFile(Write("x.SPLX", @"<SPL><Header><SPLVersion>8.0</SPLVersion></Header><ProcessGraph><Type>ProcessNode</Type>
			<Processor><Type>FoliageProcessor</Type><FoliageSettings><Enabled>true</Enabled><FoliageType>SG_FOLIAGETYPE_LEGACY_VEGETATIONPACKAGE</FoliageType><BillboardMaxPlaneCount>4</BillboardMaxPlaneCount></FoliageSettings></Processor></ProcessGraph></SPL>"), out error) as Pelretor.SPL.v80.SPL;

		Assert.Equal(string.Empty, error);
		var foliage = Assert.IsType<Pelretor.SPL.v80.Processor.FoliageProcessor>(((Pelretor.SPL.v80.Node.ProcessNode)spl.ProcessGraph).Processor).FoliageSettings;
		Assert.Equal(Pelretor.SPL.v80.Enum.FoliageType.SG_FOLIAGETYPE_LEGACY_VEGETATIONPACKAGE, foliage.FoliageType);
		Assert.Equal(4, foliage.BillboardMaxPlaneCount);
	}

	[Fact]
	public void MalformedSplGivesTheParserErrorAndLoadThrowsIt()
	{
		string path = Write("bad.spl", "{ \"Header\": ");
		string error;
		Assert.Null(SPLFactory.LoadSPLFromFile(path, out error));
		Assert.NotEqual(string.Empty, error);
		Assert.Equal(error, Assert.Throws<Exception>(() => Pelretor.SPL.v80.SPL.Load(path)).Message);
		string v9 = Write("v9.spl", "{ \"Header\": { \"SPLVersion\": \"9.0\" } }");
		Assert.Equal("No SPL 8.0 pipeline in " + v9, Assert.Throws<Exception>(() => Pelretor.SPL.v80.SPL.Load(v9)).Message);
	}

	[Fact]
	public void DirectoryLoadTriesSplBeforeSplxAndKeepsEarlierErrors()
	{
		string bad = Write("a.spl", "not json");
		string good = Write("b.splx", "<SPL><Header><SPLVersion>8.0</SPLVersion></Header></SPL>");
		string loaded, error;

		Assert.IsType<Pelretor.SPL.v80.SPL>(SPLFactory.LoadSPLFromDirectory(dir, out loaded, out error));
		Assert.Equal(good, loaded);
		Assert.StartsWith(bad + " error: ", error);
	}

#if WIP_spl
	[Fact]
	public void SplFileImportsIntoPipelineWithCascades()
	{
		var pipeline = RenneDex.SPL.Importer.Import(Write("p.spl", @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""ProcessNode"",
			""Processor"": { ""Type"": ""ReductionProcessor"", ""ReductionSettings"": { ""Enabled"": true, ""TriangleRatio"": 0.5, ""ReductionTargets"": ""SG_REDUCTIONTARGET_TRIANGLERATIO"" } },
			""MaterialCaster"": [ { ""Type"": ""ColorCaster"", ""Channel"": ""Diffuse"" } ],
			""Children"": [ { ""Type"": ""ProcessNode"", ""Processor"": { ""Type"": ""RemeshingProcessor"", ""RemeshingSettings"": { ""Enabled"": true, ""OnScreenSize"": 300, ""HardEdgeAngleInRadians"": 4.0 } } } ] } }"));

		Assert.Equal(RenneDex.EPelretorPipeline.ReductionPipeline, pipeline.PipelineType);
		Assert.Equal(0.5f, pipeline.ReductionSettings.ReductionTargetTriangleRatio);
		Assert.True(pipeline.ReductionSettings.ReductionTargetTriangleRatioEnabled);
		Assert.False(pipeline.ReductionSettings.ReductionTargetTriangleCountEnabled);
		Assert.Single(pipeline.MaterialCasters);
		Assert.True(pipeline.MappingImageSettings.GenerateMappingImage);
		var remeshing = Assert.Single(pipeline.CascadedPipelines);
		Assert.Equal(RenneDex.EPelretorPipeline.RemeshingPipeline, remeshing.PipelineType);
		Assert.Equal(300, remeshing.RemeshingSettings.OnScreenSize);
		Assert.Equal(180f, remeshing.RemeshingSettings.HardEdgeAngle);
		Assert.False(remeshing.MappingImageSettings.GenerateMappingImage);
	}

	[Fact]
	public void SplContainerOfSeveralNodesBecomesPassthroughAndUnsupportedProcessorThrows()
	{
		var pipeline = RenneDex.SPL.Importer.Import(Write("c.spl", @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""ContainerNode"", ""Children"": [
			{ ""Type"": ""ProcessNode"", ""Processor"": { ""Type"": ""AggregationProcessor"" } }, { ""Type"": ""WriteNode"" },
			{ ""Type"": ""ProcessNode"", ""Processor"": { ""Type"": ""FoliageProcessor"", ""FoliageSettings"": { ""FoliageType"": ""SG_FOLIAGETYPE_FLIPBOOK"" } } } ] } }"));
		Assert.Equal(RenneDex.EPelretorPipeline.Passthrough, pipeline.PipelineType);
		Assert.Equal(new[] { RenneDex.EPelretorPipeline.AggregationPipeline, RenneDex.EPelretorPipeline.FlipbookPipeline }, pipeline.CascadedPipelines.ConvertAll(p => p.PipelineType));

		string impostor = Write("i.spl", @"{ ""Header"": { ""SPLVersion"": ""8.0"" }, ""ProcessGraph"": { ""Type"": ""ProcessNode"", ""Processor"": { ""Type"": ""ImpostorProcessor"" } } }");
		Assert.Equal("No legacy import support for ImpostorProcessor", Assert.Throws<Exception>(() => RenneDex.SPL.Importer.Import(impostor)).Message);
	}

	const string Ini = @"[Root/AutoLODSection]
LODSwitchQuality=Normal
CascadedLODChain={0}
[Root/LODCollectionSection]
LODCount=2
[Root/LODCollectionSection/LOD0Section]
ProcessingType=MeshLOD
ReductionMetricType=Triangle Count
ReductionTriangleCount=500
[Root/LODCollectionSection/LOD0Section/MeshReductionQualitySection/FeaturePreservationSection]
GeometricImportance=High
[Root/LODCollectionSection/LOD1Section]
ProcessingType=ProxyLOD
SizeOnScreen=300
";

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void IniFileImportsOnePipelineEachLod(bool cascaded)
	{
		var root = RenneDex.INI.Importer.Import(Write("lod.ini", string.Format(Ini, cascaded)));

		var reduction = cascaded ? root : root.CascadedPipelines[0];
		var remeshing = cascaded ? Assert.Single(root.CascadedPipelines) : root.CascadedPipelines[1];
		Assert.Equal(cascaded ? RenneDex.EPelretorPipeline.ReductionPipeline : RenneDex.EPelretorPipeline.Passthrough, root.PipelineType);
		Assert.Equal(RenneDex.EPelretorPipeline.ReductionPipeline, reduction.PipelineType);
		Assert.True(reduction.ReductionSettings.ReductionTargetTriangleCountEnabled);
		Assert.False(reduction.ReductionSettings.ReductionTargetTriangleRatioEnabled);
		Assert.Equal(500, reduction.ReductionSettings.ReductionTargetTriangleCount);
		Assert.Equal(2.8f, reduction.ReductionSettings.GeometryImportance);
		Assert.Equal(RenneDex.EPelretorPipeline.RemeshingPipeline, remeshing.PipelineType);
		Assert.Equal(192, remeshing.RemeshingSettings.OnScreenSize);
	}

	[Fact]
	public void MalformedIniGivesTheParserError()
	{
		Assert.Throws<IniParser.Exceptions.ParsingException>(() => RenneDex.INI.Importer.Import(Write("bad.ini", "[Root/AutoLODSection]\ngarbage\n")));
	}
#endif

	[Fact]
	public void AVector3WrittenByItsConverterReadsBack()
	{
		var converter = new SPLVector3Converter();
		var back = JsonConvert.DeserializeObject<Vector3>(JsonConvert.SerializeObject(new Vector3 { X = 1.5, Y = 2, Z = 3 }, converter), converter);
		Assert.Equal((1.5, 2.0, 3.0), (back.X, back.Y, back.Z));
	}
}
