/*
 * Tests for PelretorPipeline. They cover creating every template offered by the pipeline dropdown
 * and JSON round trips of edited values, row visibility and cascaded pipelines. They also check
 * that material casters switch mapping-image generation, that missing keys load defaults, that
 * documents lacking a type or version are rejected and that out-of-bounds values are refused.
 * Reload is the shared round trip: it saves to text and parses that text into a fresh pipeline.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using RenneDex;
using UnityEditor.IMGUI.Controls;
using Xunit;

/// <summary>
/// xUnit runs tests in the same collection one at a time, which keeps tests that set the static
/// Pick selection on the menu classes from overlapping.
/// </summary>
[Collection("Engine")]
public class PipelineTests
{
	static PelretorPipeline Reload(PelretorPipeline pipeline)
	{
		// Going through a string means the loaded pipeline shares no JToken with the original, and
		// the empty path stands in for a file name.
		return new PelretorPipeline("", JObject.Parse(pipeline.SaveJson(true).ToString()));
	}

	[Fact]
	public void EachPipelineTheDropdownOffersIsCreatedAndSavedJsonLoadsBackTheSame()
	{
		// Each pick in the dropdown below appends the chosen template to this passthrough host as
		// a cascaded pipeline.
		var host = new PelretorPipeline(EPelretorPipeline.Passthrough);
		var templates = PelretorPipelineDatabase.PipelineTemplates.ToList();
		foreach (var template in templates)
		{
			// Pick is static and must be set before Show, which then selects the item at that menu
			// path.
			AdvancedDropdown.Pick = template.MenuPath;
			new PelretorPipelineDropdown(host).Show(new UnityEngine.Rect());
		}

		// The cascaded pipelines must keep the order of PipelineTemplates, one per template.
		Assert.Equal(templates.Select(t => t.PipelineType), host.CascadedPipelines.Select(p => p.PipelineType));
		foreach (var pipeline in host.CascadedPipelines)
		{
			Assert.NotEmpty(pipeline.Settings);
			var loaded = Reload(pipeline);
			Assert.Equal(pipeline.PipelineType, loaded.PipelineType);
			Assert.Equal(pipeline.Settings.Select(s => s.GetType()), loaded.Settings.Select(s => s.GetType()));
			// The saved JSON from SaveJson(false) must match as a whole, and MenuPath is the
			// failure message, so a failure names the template.
			Assert.True(JToken.DeepEquals(pipeline.SaveJson(false), loaded.SaveJson(false)), pipeline.MenuPath);
		}
	}

	[Fact]
	public void ChangedValuesHiddenRowsAndCascadedPipelinesSurviveSaveAndLoad()
	{
		var pipeline = new PelretorPipeline(EPelretorPipeline.ReductionPipeline, "Template/Basic/Reduction");
		pipeline.ReductionSettings.ReductionTargetTriangleRatio = 0.25f;
		pipeline.VisibilitySettings.HemisphereUpVector = Pelretor.EUpVector.PositiveZ;
		// AddCascadedPipeline returns the new child, so it can be configured in the same
		// expression.
		pipeline.AddCascadedPipeline(EPelretorPipeline.OcclusionMeshPipeline).OcclusionMeshSettings.OnScreenSize = 640;

		var loaded = Reload(pipeline);

		Assert.Equal(0.25f, loaded.ReductionSettings.ReductionTargetTriangleRatio);
		Assert.Equal(Pelretor.EUpVector.PositiveZ, loaded.VisibilitySettings.HemisphereUpVector);
		// Row visibility is saved and restored too: for this template the heuristics row comes
		// back hidden and the ratio row visible.
		Assert.False(loaded.ReductionSettings.ReductionHeuristicsUI.Visible);
		Assert.True(loaded.ReductionSettings.ReductionTargetTriangleRatioUI.Visible);
		Assert.Equal(640, Assert.Single(loaded.CascadedPipelines).OcclusionMeshSettings.OnScreenSize);
	}

	[Fact]
	public void MaterialCastersSwitchMappingImageGenerationAndAChannelIsCastOnce()
	{
		var pipeline = new PelretorPipeline(EPelretorPipeline.ReductionPipeline);
		var caster = pipeline.AddMaterialCaster(EPelretorMaterialCaster.ColorCaster, "AlbedoMap");

		// A second request for the same caster type and channel returns the existing caster, so
		// only one caster is saved.
		Assert.Same(caster, pipeline.AddMaterialCaster(EPelretorMaterialCaster.ColorCaster, "AlbedoMap"));
		Assert.True(pipeline.MappingImageSettings.GenerateMappingImage);
		Assert.Single(Reload(pipeline).MaterialCasters);

		pipeline.RemoveAllMaterialCasters();
		// Removing every caster switches mapping-image generation back off.
		Assert.False(pipeline.MappingImageSettings.GenerateMappingImage);
	}

	[Fact]
	public void ThePipelineWrittenForProcessingNamesNoTexCoordFieldByDefault()
	{
		var json = new PelretorPipeline(EPelretorPipeline.ReductionPipeline).SaveJson(false);

		// The processing form places MappingImageSettings under ReductionProcessor and writes
		// TexCoordName as an empty string by default.
		Assert.Equal("", (string)json["Settings"]["ReductionProcessor"]["MappingImageSettings"]["TexCoordName"]);
	}

	[Fact]
	public void APipelineFileWithoutMappingImageSettingsLoadsTheirDefaults()
	{
		var json = new PelretorPipeline(EPelretorPipeline.ReductionPipeline).SaveJson(false);
		((JObject)json["Settings"]["ReductionProcessor"]).Remove("MappingImageSettings");

		// With the MappingImageSettings key deleted, loading falls back to a freshly constructed
		// group's values.
		var loaded = new PelretorPipeline("a.json", json);

		Assert.Equal(new PelretorMappingImageSettings().MaximumLayers, loaded.MappingImageSettings.MaximumLayers);
	}

	[Fact]
	public void PipelineDocumentWithoutTypeOrVersionIsRejected()
	{
		// Both failures throw a plain Exception with an exact message: Version alone gives no
		// type, and Pipeline alone gives no version.
		var noType = Assert.Throws<Exception>(() => new PelretorPipeline("a.json", JObject.Parse("{ \"Version\": \"10.3\" }")));
		Assert.Equal("Invalid pipeline - pipeline type could not be resolved.", noType.Message);
		var noVersion = Assert.Throws<Exception>(() => new PelretorPipeline("a.json", JObject.Parse("{ \"Pipeline\": \"Reduction\" }")));
		Assert.Equal("Invalid pipeline - pipeline version could not be resolved.", noVersion.Message);
	}

	[Fact]
	public void LoadedValuesOutsideTheirBoundsKeepTheDefault()
	{
		// An OnScreenSize of 10 is refused and the default 100 kept, 50 is accepted, and a
		// MaxValue of 8000 cannot raise the row's limit above 5000.
		var settings = new PelretorOcclusionMeshSettings(JObject.Parse("{ \"OnScreenSize\": 10, \"OnScreenErrorTolerance\": 50, \"OnScreenSizeUI\": { \"MaxValue\": 8000 } }"));

		Assert.Equal(100, settings.OnScreenSize);
		Assert.Equal(50, settings.OnScreenErrorTolerance);
		Assert.Equal(5000, settings.OnScreenSizeUI.MaxValue);
	}
}
