/*
 * Checks the core SDK wrapper: a reduction pipeline keeps the triangle ratio it is given and runs
 * a newly created scene without error, repeated Dispose calls on one interface leave a later
 * interface working, and a disposed SafeCast wrapper reports an empty class name.
 */
using Pelretor;
using Xunit;

[Collection("Engine")]
public class CoreTests
{
	[Fact]
	public void ReductionPipelineKeepsItsSettingAndRunsOnAScene()
	{
		using IPelretor sdk = Pelretor.Pelretor.InitializePelretor();
		Assert.NotNull(sdk);
		spReductionPipeline pipeline = sdk.CreateReductionPipeline();
		pipeline.GetReductionSettings().SetReductionTargetTriangleRatio(0.25f);
		Assert.Equal(0.25f, pipeline.GetReductionSettings().GetReductionTargetTriangleRatio());
		spScene scene = sdk.CreateScene();
		Assert.Equal(EErrorCodes.NoError, pipeline.RunScene(scene, EPipelineRunMode.RunInThisProcess));
	}

	[Fact]
	public void DisposingAnInterfaceAgainLeavesTheNextOneLive()
	{
		IPelretor first = Pelretor.Pelretor.InitializePelretor();
		first.Dispose();
		first.Dispose();
		using IPelretor second = Pelretor.Pelretor.InitializePelretor();
		// Disposing the first interface again after the second exists must not tear down the
		// second, which still creates scenes.
		first.Dispose();
		Assert.Equal("spScene", second.CreateScene().GetClass());
	}

	[Fact]
	public void ADisposedSafeCastWrapperLetsGoOfItsObject()
	{
		using IPelretor sdk = Pelretor.Pelretor.InitializePelretor();
		spObject scene = spObject.SafeCast(sdk.CreateScene());
		scene.Dispose();
		Assert.Equal("", scene.GetClass());
	}
}
