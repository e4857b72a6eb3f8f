/*
 * Runs Host.Main with console output captured and compares the whole log with the expected lines,
 * in order.
 */
using Xunit;

public class Tests {
	[Fact]
	public void HostRunsTheJobs() {
		var log = new StringWriter();
		Console.SetOut(log);
		Host.Main();
		Assert.Equal("ScreenShot1created\nLoaded scene Loader\nEnter Other\nExit Other\nEnter Gate\nVector3 { x = 0, y = 0, z = 5000 } True False\nEnter Gate\nVector3 { x = 0, y = 0, z = 5000 } True False\nFalse\nTrue\n", log.ToString());
	}
}
