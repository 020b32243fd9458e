/*
 * Drives the game only through Program.Run and checks the text it returns: menu moves, vertical
 * speed under held and released input, sword spawn timing, position and scale, and animator speed
 * rising over time.
 */
using System.Linq;
using Xunit;
using static Program;

public class GameTests
{
    /// <summary>
    /// Drops the text before the first sword, leaving one "x y scale)" entry per sword.
    /// </summary>
    static string[] Swords(string line) => line.Split(" sword(")[1..];

    [Fact]
    public void MenuPlaysShowsHowToAndEscapeGoesToStart()
    {
        Assert.Equal("jam vy=0.00 speed=1", Run("jam"));
        Assert.Equal("mjam", Run("howto"));
        Assert.Equal("sta", Run("esc"));
    }

    [Fact]
    public void PlayerSpeedsUpHeldAndSlowsReleased()
    {
        Run("jam");
        Assert.StartsWith("jam vy=1.50 ", Run("up 0.04"));
        Assert.StartsWith("jam vy=1.53 ", Run("idle 0.04"));
    }

    [Fact]
    public void SwordsSpawnFromOneSecondEveryTwoAndLeaveEightSecondsLater()
    {
        Run("jam");
        Assert.Empty(Swords(Run("idle 0.98")));
        var first = Assert.Single(Swords(Run("idle 0.02")));
        Assert.Single(Swords(Run("idle 1.98")));
        Assert.Equal(first, Swords(Run("idle 6"))[0]);
        // Frame 450 is 9 s at 0.02 s per frame, 8 s after the first sword appeared at frame 50, so
        // it must be gone.
        Assert.DoesNotContain(first, Swords(Run("idle 0.02")));
        float last = 0, largest = 0;
        for (int i = 0; i < 60; i++)
        {
            var v = Swords(Run("idle 2")).Last().TrimEnd(')').Split(' ').Select(float.Parse).ToArray();
            Assert.NotEqual(last, v[0]);
            Assert.InRange(v[1], -1.6f, 1.6f);
            // Only swords at x 11 may scale past 2.6.
            Assert.InRange(v[2], 1f, v[0] == 11 ? 4.6f : 2.6f);
            last = v[0];
            largest = float.Max(largest, v[2]);
        }
        Assert.True(largest > 2.6f);
    }

    [Fact]
    public void BackgroundSpeedsUpOverTime()
    {
        Run("jam");
        foreach (var (seconds, speed) in new[] { (9.9, 1), (0.2, 3), (19.8, 3), (0.2, 5), (29.8, 5), (0.2, 7), (59.8, 7), (0.2, 9) })
            Assert.Contains($"speed={speed} ", Run($"idle {seconds}"));
    }
}
