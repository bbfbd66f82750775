/*
 * Runs Program.Main with Console redirected to a StringWriter and checks its output lines: the
 * first line is the sprite picked at Start, each later one the screen after one state argument.
 */
using System;
using System.IO;
using Xunit;

public class NightScoreControllerTests
{
    private static string[] Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        // RemoveEmptyEntries drops the empty piece after the last newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Theory]
    [InlineData("BOY", "NONE", "boy")]
    [InlineData("GURL", "NONE", "girl")]
    [InlineData("BOY", "GATINEO", "boy-cat")]
    [InlineData("GURL", "GATINEO", "girl-cat")]
    [InlineData("2", "GATINEO", "boy")]
    public void StartPicksTheCharacterBackground(string sexo, string pet, string sprite) =>
        Assert.Equal(sprite, Run(sexo, pet, "3", "12")[0]);

    [Theory]
    [InlineData("GATINEO", "end-cat")]
    [InlineData("NONE", "end")]
    public void EndShowsThePetsFinalPictureWithRetryAndExit(string pet, string sprite) =>
        Assert.Equal($"END: {sprite} day 3 logs 12 retry exit", Run("GURL", pet, "3", "12", "END")[1]);

    [Fact]
    public void ScoreAfterEndRestoresTheBackgroundWithNextDay() =>
        Assert.Equal("SCORE: girl-cat day 3 logs 12 nextDay", Run("GURL", "GATINEO", "3", "12", "END", "SCORE")[2]);

    [Fact]
    public void OtherStateHidesAndLeavesTheScreenAsItWas() =>
        Assert.Equal("PLAYING: end-cat day 3 logs 12 retry exit hidden", Run("GURL", "GATINEO", "3", "12", "END", "PLAYING")[2]);
}
