using Xunit;

public class SmokeTests
{
	[Fact]
	public void PluginAssemblyLoads()
	{
		Assert.NotNull(typeof(UnityEngine.Object).Assembly);
	}
}
