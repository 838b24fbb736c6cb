/*
 * Tests for the settings rows inside groups. They cover nested values surviving a pipeline's JSON
 * round trip, defaults for absent or out-of-bounds keys, bounds that only narrow, and the
 * tile-size row joining the tree only once UV tiling is on. They also cover deep copies editing
 * only themselves and rows drawing when a pipeline file lacks a nested group.
 */
using Newtonsoft.Json.Linq;
using RenneDex;
using UnityEditor.IMGUI.Controls;
using Xunit;

public class SettingsRowTests
{
	[Fact]
	public void SettingsSetOnAPipelineComeBackFromItsSavedJson()
	{
		var pipeline = new PelretorPipeline(EPelretorPipeline.ReductionPipeline);
		pipeline.BoneSettings.UseBoneReducer = true;
		pipeline.BoneSettings.BoneReductionTargetBoneCount = 42;
		// The chart aggregator group sits inside the mapping-image settings, so this checks that
		// nesting is saved and loaded too.
		pipeline.MappingImageSettings.ChartAggregatorSettings.ChartAggregatorMode = Pelretor.EChartAggregatorMode.SurfaceArea;

		var loaded = new PelretorPipeline("", JObject.Parse(pipeline.SaveJson(true).ToString()));

		Assert.True(loaded.BoneSettings.UseBoneReducer);
		Assert.Equal(42, loaded.BoneSettings.BoneReductionTargetBoneCount);
		Assert.Equal(Pelretor.EChartAggregatorMode.SurfaceArea, loaded.MappingImageSettings.ChartAggregatorSettings.ChartAggregatorMode);
	}

	[Fact]
	public void LoadingKeepsTheDefaultForAnAbsentKeyAndRejectsAValueOutsideTheBounds()
	{
		// The absent GeometryCullingPrecision keeps 0.5, a tile size of 500 is refused and 1 kept,
		// and 100000 bones per vertex is refused and 16 kept.
		var aggregation = new PelretorAggregationSettings(JObject.Parse("{\"MergeGeometries\": true, \"SubdivisionTileSize\": 500}"));
		var bones = new PelretorBoneSettings(JObject.Parse("{\"RemoveUnusedBones\": true, \"MaxBonePerVertex\": 100000}"));

		Assert.True(aggregation.MergeGeometries);
		Assert.Equal(0.5f, aggregation.GeometryCullingPrecision);
		Assert.Equal(1, aggregation.SubdivisionTileSize);
		Assert.True(bones.RemoveUnusedBones);
		Assert.Equal(16, bones.MaxBonePerVertex);
	}

	[Fact]
	public void BoundsReadFromJsonOnlyNarrowARowsRange()
	{
		// The row is built directly from JSON holding only bounds: -3 cannot go below the built-in
		// 0, while 50 narrows the maximum.
		var row = new PelretorAggregationSettings.PelretorSubdivisionTileSizeEx(JObject.Parse("{\"MinValue\": -3, \"MaxValue\": 50}"));

		Assert.Equal(0, row.MinValue);
		Assert.Equal(50, row.MaxValue);
	}

	[Fact]
	public void TheTileSizeRowJoinsTheTreeRightAfterTheUVTilesRowOnceTilingIsOn()
	{
		var settings = new PelretorAggregationSettings();
		var root = new TreeViewItem();

		// With tiling off, CreateUI leaves the tile-size row out; after it is switched on, a
		// second call puts the row right after the UV tiles row and attaches the group to the
		// root.
		settings.CreateUI(null, root, false);
		Assert.DoesNotContain(settings.SubdivisionTileSizeUI, settings.children);

		settings.SubdivideGeometryBasedOnUVTilesUI.Value = true;
		settings.CreateUI(null, root, false);
		Assert.Equal(settings.children.IndexOf(settings.SubdivideGeometryBasedOnUVTilesUI) + 1, settings.children.IndexOf(settings.SubdivisionTileSizeUI));
		Assert.Contains(settings, root.children);
	}

	[Fact]
	public void ACopiedGroupsRowsEditTheCopyOnly()
	{
		// The cast picks the constructor that takes the mapping-image parent, here null.
		var settings = new PelretorChartAggregatorSettings((PelretorMappingImageSettings)null);
		var copy = (PelretorChartAggregatorSettings)settings.DeepCopy(null);

		copy.LockUVRotationUI.Value = true;

		Assert.True(copy.LockUVRotation);
		Assert.False(settings.LockUVRotation);
	}

	[Fact]
	public void ABillboardPipelineSavedWithoutFoliageSettingsDrawsAndResets()
	{
		// With only BillboardMode set, drawing the row must still work, the stored 1 reads back as
		// Foliage, and Reset gives OuterShell.
		var pipeline = new PelretorPipeline("", JObject.Parse("{ \"Pipeline\": \"BillboardCloud\", \"Version\": \"10.3\", \"Settings\": { \"ImpostorProcessor\": { \"ImpostorSettings\": { \"BillboardCloudSettings\": { \"BillboardMode\": 1 } } } } }"));
		var billboard = pipeline.BillboardCloudSettings;

		billboard.BillboardModeUI.ShowUI(new UnityEngine.Rect());
		Assert.Equal(Pelretor.EBillboardMode.Foliage, billboard.BillboardMode);
		billboard.Reset();
		Assert.Equal(Pelretor.EBillboardMode.OuterShell, billboard.BillboardMode);
	}

	[Fact]
	public void AReductionPipelineSavedWithoutTheChartAggregatorGroupDrawsItsGeneratorRow()
	{
		// The stored generator type 1 reads back as ChartAggregator, and drawing its row must work
		// without a saved chart aggregator group.
		var pipeline = new PelretorPipeline("", JObject.Parse("{ \"Pipeline\": \"Reduction\", \"Version\": \"10.3\", \"Settings\": { \"ReductionProcessor\": { \"MappingImageSettings\": { \"TexCoordGeneratorType\": 1 } } } }"));
		var mappingImage = pipeline.MappingImageSettings;

		mappingImage.TexCoordGeneratorTypeUI.ShowUI(new UnityEngine.Rect());
		Assert.Equal(Pelretor.ETexcoordGeneratorType.ChartAggregator, mappingImage.TexCoordGeneratorType);
	}
}
