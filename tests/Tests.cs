/*
 * Captures console output to check what WMFlurryManager sends to the printing agent stub.
 */
#:package xunit.v3@3.2.2
using UnityEngine;
using Xunit;

public class WMFlurryManagerTests
{
	private readonly StringWriter output = new();

	/// <summary>
	/// xUnit creates a new instance for each test, so each test reads only its own writer.
	/// </summary>
	public WMFlurryManagerTests()
	{
		Console.SetOut(output);
	}

	[Fact]
	public void SessionStartsAndEnds()
	{
		WMFlurryManager.instance.startSession();
		WMFlurryManager.instance.endSession();
		Assert.Equal("session start YOUR_FLURRY_API_KEY\nsession end\n", output.ToString());
	}

	[Fact]
	public void TestLogFiresOn300thFrameOnly()
	{
		Time.frameCount = 299;
		WMFlurryManager.instance.fireTestLog();
		Assert.Equal("", output.ToString());
		Time.frameCount = 300;
		WMFlurryManager.instance.fireTestLog();
		Assert.Equal("test update\n", output.ToString());
	}

	[Fact]
	public void EventIsLoggedWithParameters()
	{
		WMFlurryManager.instance.fireEvent("level_won", new() { ["level"] = "3" });
		// string.Join prints each dictionary entry as a KeyValuePair, here giving [level, 3].
		Assert.Equal("level_won [level, 3]\n", output.ToString());
	}
}
