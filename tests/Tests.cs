using UnityEngine;
using Xunit;

// One class: the tests share the console and the engine's statics, so they must not run at once.
public class Tests
{
	static string[] Run(string input, params string[] args)
	{
		StringWriter output = new();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Player.Main(args);
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void MultiresStretchesWidthAndPositionToTheAspect()
	{
		Screen.orientation = ScreenOrientation.Unknown;
		Assert.Equal("1:30 LandscapeLeft 1.0666667 1 106.666664", Run("\n", "1920", "1080", "90", "100", "50")[2]);
	}

	[Fact]
	public void UtilsMapsTheLayoutToPixels()
	{
		Assert.Equal("640 360", Run("", "1280", "720", "90", "400", "240")[0]);
	}

	[Fact]
	public void BackKeyEndsTheFrames()
	{
		Assert.Single(Run("\nEscape\n\n", "800", "480", "90", "0", "0"), line => line.Contains(':'));
	}
}
