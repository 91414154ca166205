/*
 * Runs Scene.Main with argument lists, captures its console output in a StringWriter, and checks
 * that output for the expected per-argument lines.
 */
using Xunit;

public class SceneTests
{
    static string Run(params string[] args)
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        Scene.Main(args);
        return output.ToString();
    }

    [Fact]
    public void Heart()
    {
        var output = Run("heart", "heart", "0.1", "heart", "0.3", "heart");
        Assert.Contains(": 24 [HP+12 HP+12] 0 ", output);
        Assert.Contains(": 36 [HP+12] 0.1 ", output);
        Assert.Contains(": 48 [HP+12] 0 ", output);
    }

    [Fact]
    public void Label()
    {
        Assert.Contains("1: 12 [] ", Run("heart", "1"));
    }

    [Fact]
    public void Sound()
    {
        // The last three fields are sprite index, bgm mute and gang mute; four sound clicks should
        // cycle the index 1, 2, 0, 1.
        Assert.Matches("1 True False\n.*2 True True\n.*0 False False\n.*1 True False", Run("sound", "sound", "sound", "sound"));
    }
}
