/*
 * Checks two settings behaviours without the editor: flipbook values set on a pipeline survive a
 * save to JSON and a load back, and the billboard-cloud foliage area threshold row is visible only
 * while trunk and foliage separation is on.
 */
using Newtonsoft.Json.Linq;
using RenneDex;
using Xunit;

public class FlipbookAndFoliageSettingsTests
{
	[Fact]
	public void FlipbookSettingsSetOnAPipelineComeBackFromItsSavedJson()
	{
		var pipeline = new PelretorPipeline(EPelretorPipeline.FlipbookPipeline);
		pipeline.FlipbookSettings.NumberOfColumns = 4;
		pipeline.FlipbookSettings.ViewDirectionZ = -0.25f;
		pipeline.FlipbookSettings.UpVectorZ = 0.5f;
		pipeline.FlipbookSettings.PivotAroundOrigin = true;

		// The saved JSON is turned into text and parsed again, so the load reads a fresh object
		// rather than the one SaveJson returned.
		var loaded = new PelretorPipeline("", JObject.Parse(pipeline.SaveJson(true).ToString()));

		Assert.Equal(4, loaded.FlipbookSettings.NumberOfColumns);
		Assert.Equal(-0.25f, loaded.FlipbookSettings.ViewDirectionZ);
		Assert.Equal(0.5f, loaded.FlipbookSettings.UpVectorZ);
		Assert.True(loaded.FlipbookSettings.PivotAroundOrigin);
	}

	[Fact]
	public void FoliageRowsShowOnlyWhileTrunkAndFoliageAreSeparated()
	{
		var foliage = new PelretorPipeline(EPelretorPipeline.BillboardCloudVegetationPipeline).BillboardCloudSettings.FoliageSettings;

		foliage.SeparateTrunkAndFoliageUI.Value = false;
		Assert.False(foliage.SeparateFoliageAreaThresholdUI.Visible);
		// Maintaining leaf connections stays visible while separation is off.
		Assert.True(foliage.MaintainLeafConnectionsUI.Visible);

		foliage.SeparateTrunkAndFoliageUI.Value = true;
		Assert.True(foliage.SeparateFoliageAreaThresholdUI.Visible);
	}
}
