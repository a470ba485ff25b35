/*
 * Feeds Player.Main console input from a string and checks the lines it prints.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	/// <summary>
	/// Each input line is one frame; args are width, height, total time, x, y.
	/// </summary>
	static string Run(string input, params string[] args)
	{
		StringWriter output = new();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Player.Main(args);
		return output.ToString();
	}

	[Fact]
	public void MultiresStretchesWidthAndPositionToTheAspect()
	{
		// Screen is static, so orientation is reset before the run.
		Screen.orientation = ScreenOrientation.Unknown;
		Assert.EndsWith("\n1:30 LandscapeLeft 1.0666667 1 106.666664 \n", Run("\n", "1920", "1080", "90", "100", "50"));
	}

	[Fact]
	public void UtilsMapsTheLayoutToPixels()
	{
		// Empty input ends the loop at once, leaving only the coordinate line.
		Assert.Equal("640 360\n", Run("", "1280", "720", "90", "400", "240"));
	}

	[Fact]
	public void BackKeyEndsTheFrames()
	{
		Assert.Single(Run("\nEscape\n\n", "800", "480", "90", "0", "0").Split('\n'), line => line.Contains(':'));
	}

	[Fact]
	public void ClockCountsDownToTheGameOver()
	{
		Assert.Contains("\n2:05 ", Run("\n", "800", "480", "125.7", "0", "0"));
		Assert.Matches("0:02 .*\n0\n0:01 .*\n0\n0:00 .* \n0\n0:00 .* \n0:00 .* Game over: TimeUp\n$", Run("\n\n\n\n\n", "800", "480", "2.5", "0", "0"));
	}
}
