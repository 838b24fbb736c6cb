/*
 * Tests for individual settings groups. They cover the material-caster menu adding and removing
 * casters on a pipeline, JSON round trips of high-density reduction values, and the rule that
 * loaded values or row bounds outside the built-in range are refused or clamped. They also cover
 * deep copies that edit only themselves and Reset restoring defaults. The class shares the Engine
 * collection because it drives the static GenericMenu.Pick.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Pelretor;
using RenneDex;
using UnityEditor;
using Xunit;

[Collection("Engine")]
public class SettingsGroupTests
{
	[Fact]
	public void MaterialCasterPickedInTheMenuJoinsThePipelineAndItsSavedSettings()
	{
		var pipeline = new PelretorPipeline(EPelretorPipeline.ReductionPipeline);
		var menu = new GenericMenu();
		// BuildItems fills the menu, and the item is chosen only when ShowAsContext runs with Pick
		// already set.
		new PelretorMaterialCasterDropdownFactory(pipeline).BuildItems(menu);
		GenericMenu.Pick = "Template/Advanced/NormalCaster";
		menu.ShowAsContext();

		var caster = Assert.Single(pipeline.MaterialCasters);
		Assert.Equal(EPelretorMaterialCaster.NormalCaster, caster.MaterialCasterType);
		Assert.Equal("NormalMap", caster.MaterialChannelName);
		// The menu creates the caster with its default channel, NormalMap, and links it back to
		// the owning pipeline.
		Assert.Same(pipeline, caster.Pipeline);
		var loaded = new PelretorPipeline("", JObject.Parse(pipeline.SaveJson(true).ToString()));
		Assert.Equal(EPelretorMaterialCaster.NormalCaster, Assert.Single(loaded.MaterialCasters).MaterialCasterType);

		// The same menu is reused; its "Remove all" item clears every caster.
		GenericMenu.Pick = "Remove all";
		menu.ShowAsContext();
		Assert.Empty(pipeline.MaterialCasters);
	}

	[Fact]
	public void HighDensityValuesSurviveSaveAndLoadAndOutOfBoundsValuesKeepTheDefault()
	{
		var settings = new PelretorHighDensityMeshReductionSettings();
		settings.OnScreenSize = 300;
		settings.MaxDeviationEnabled = true;
		settings.MaxDeviation = 2.5f;
		settings.StopCondition = EStopCondition.Any;

		var loaded = new PelretorHighDensityMeshReductionSettings(JObject.Parse(settings.SaveJson(true).ToString()));
		Assert.Equal(300, loaded.OnScreenSize);
		Assert.True(loaded.MaxDeviationEnabled);
		Assert.Equal(2.5f, loaded.MaxDeviation);
		Assert.Equal(EStopCondition.Any, loaded.StopCondition);

		// OnScreenSize 0 and MaxDeviation -1 are both refused, so the defaults 100 and 1 remain.
		var outOfBounds = new PelretorHighDensityMeshReductionSettings(JObject.Parse("{ \"OnScreenSize\": 0, \"MaxDeviation\": -1 }"));
		Assert.Equal(100, outOfBounds.OnScreenSize);
		Assert.Equal(1f, outOfBounds.MaxDeviation);
	}

	[Fact]
	public void RowBoundsFromJsonOnlyNarrowTheBuiltInRange()
	{
		// A MinValue of 0 cannot push the limit below the built-in 1, while a MaxValue of 5000 is
		// kept.
		var highDensity = new PelretorHighDensityMeshReductionSettings(JObject.Parse("{ \"OnScreenSizeUI\": { \"MinValue\": 0, \"MaxValue\": 5000 } }"));
		Assert.Equal(1, highDensity.OnScreenSizeUI.MinValue);
		Assert.Equal(5000, highDensity.OnScreenSizeUI.MaxValue);

		var impostor = new PelretorImpostorFromSingleViewSettings(JObject.Parse("{ \"ViewDirectionXUI\": { \"MinValue\": -2, \"MaxValue\": 0.5 } }"));
		// Likewise -2 cannot widen the minimum past -1, but 0.5 narrows the maximum.
		Assert.Equal(-1f, impostor.ViewDirectionXUI.MinValue);
		Assert.Equal(0.5f, impostor.ViewDirectionXUI.MaxValue);
	}

	[Fact]
	public void OutputMaterialSettingsLoadWithinBoundsAndACopyEditsOnlyItself()
	{
		var mapping = new PelretorMappingImageSettings();
		// This group belongs to the mapping settings, and the loading constructor and DeepCopy
		// both take that parent.
		var output = mapping.OutputMaterialSettings;
		output.TextureWidth = 2048;
		var json = output.SaveJson(true);
		// 20000 is refused on load, so the height stays at 1024, while the saved width of 2048 is
		// kept.
		json["TextureHeight"] = 20000;

		var loaded = new PelretorMappingImageOutputMaterialSettings(mapping, JObject.Parse(json.ToString()));
		Assert.Equal(2048, loaded.TextureWidth);
		Assert.Equal(1024, loaded.TextureHeight);

		var copy = (PelretorMappingImageOutputMaterialSettings)output.DeepCopy(mapping);
		// Setting a row's Value changes the group property it backs, here only on the copy; the
		// original keeps 4.
		copy.GutterSpaceUI.Value = 8;
		Assert.Equal(8, copy.GutterSpace);
		Assert.Equal(4, output.GutterSpace);
	}

	[Fact]
	public void ReductionResetPutsAnEditedGroupImportanceBack()
	{
		var settings = new PelretorReductionSettings();
		settings.GroupImportance = 3f;

		settings.Reset();
		Assert.Equal(1f, settings.GroupImportance);
	}

	[Fact]
	public void NormalCalculationLoadsItsFlagsRejectsAWideAngleAndResetsToDefaults()
	{
		// A HardEdgeAngle of 200 is refused and the row's DefaultValue kept, while both flags load
		// as given and Reset restores them.
		var settings = new PelretorNormalCalculationSettings(JObject.Parse("{ \"HardEdgeAngle\": 200, \"ScaleByArea\": false, \"ReorthogonalizeTangentSpace\": true }"));
		Assert.Equal(settings.HardEdgeAngleUI.DefaultValue, settings.HardEdgeAngle);
		Assert.False(settings.ScaleByArea);
		Assert.True(settings.ReorthogonalizeTangentSpace);

		settings.Reset();
		Assert.True(settings.ScaleByArea);
		Assert.False(settings.ReorthogonalizeTangentSpace);
	}
}
