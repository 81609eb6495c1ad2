using System.Collections.Generic;
using System.Linq;
using Xunit;

public class MovieTests
{
    [Fact]
    public void TheMovieReachesItsEndWithTheDemoLevelLoadedInChinese()
    {
        string output = HostRun.Run("scene movie\nwait 30\nprint\nwait 30\nprint\n");
        var middle = HostRun.Print(output, 0);
        var end = HostRun.Print(output, 1);

        Assert.Contains("[Localization] loaded zh-TW", output);
        // Half way: the camera has come down to the board and the operation pieces have flown in.
        Assert.Equal("(0.0, -59.0, 1564.0)", HostRun.Value(middle, "camera"));
        Assert.Contains("text FinalNumber: 7", middle);
        // The end: the closing pan is done, the demo level (2 to 7) shows on the four buttons.
        Assert.Equal("movie", HostRun.Value(end, "scene"));
        Assert.Equal("(-9.5, 39.2, -277.0)", HostRun.Value(end, "camera"));
        Assert.Equal("FREE_1", HostRun.Value(end, "level"));
        Assert.Contains("text CenterNumber: 2", end);
        Assert.Equal(new[] { "+3", "-1", "×3", "+1" }, end.Where(l => l.StartsWith("text Label: ")).Select(l => l.Substring(12)));
        Assert.Contains("text Solved: SOLVED", end);
        Assert.DoesNotContain(output.Split('\n'), l => l.StartsWith("[Error]") || l.StartsWith("[Exception]"));
    }

    [Fact]
    public void SwipesDuringTheHintsPlayTheDemoLevel()
    {
        // ×3 and +1 solve it (2, 6, 7) and the orbit shrinks; the swipes then go off, so the last
        // one (+3) is refused. The trailer still runs to its end.
        string output = HostRun.Run("scene movie\nwait 27\nswipe up\nwait 0.5\nprint\nswipe down\nswipe left\nwait 0.5\nprint\nwait 30\nprint\n");
        var six = HostRun.Print(output, 0);
        Assert.Contains("text CenterNumber: 6", six);
        Assert.StartsWith("0.5", HostRun.Value(six, "orbit"));
        Assert.Contains("[Log] game successful: FREE_1", output);
        Assert.Contains("text CenterNumber: 7", HostRun.Print(output, 1));
        Assert.Equal("(-9.5, 39.2, -277.0)", HostRun.Value(HostRun.Print(output), "camera"));
        Assert.Contains("text CenterNumber: 7", HostRun.Print(output));
    }

    [Fact]
    public void TheMovieAfterTheMainSceneReachesNoScriptOfTheDroppedScene()
    {
        // The main scene's scripts are destroyed with it and leave the game's events, so the
        // movie's level, swipes and win reach only its own.
        string output = HostRun.Run("scene splash\nwait 8\nclick EnglishButton\nwait 1\nscene movie\nwait 27\nswipe up\nswipe down\nwait 33\nprint\n");
        var end = HostRun.Print(output);
        Assert.Equal(new[] { "+3", "-1", "×3", "+1" }, end.Where(l => l.StartsWith("text Label: ")).Select(l => l.Substring(12)));
        Assert.Contains("text CenterNumber: 7", end);
        Assert.Contains("text Solved: SOLVED", end);
        string movie = output.Substring(output.IndexOf("> scene movie"));
        Assert.DoesNotContain(movie.Split('\n'), l => l.StartsWith("[Error]") || l.StartsWith("[Exception]"));
    }

    // Wins FREE_1 (5 - 1 = 4, × 2 = 8, + 1 = 9) from the menu.
    const string winFree1 = "click MenuPlayButton\nwait 2\nclick StandardPackButton\nwait 2\nclick FREE_1\nwait 2\nclick LevelPlayButton\nwait 5\n"
        + "swipe right\nswipe up\nswipe left\n";

    // Prints every 0.2 s for 2 s after a win, then once more 2 s later.
    static readonly string watch = string.Concat(Enumerable.Repeat("wait 0.2\nprint\n", 10)) + "wait 2\nprint\n";

    // The emitter's line of each of those 11 prints (null while the pop-up is not up yet).
    static List<string> particles(string output) =>
        Enumerable.Range(0, 11).Select(n => HostRun.Value(HostRun.Print(output, n), "particles WinParticles")).ToList();

    [Fact]
    public void AWinBurstsTheEmitterAndItsParticlesReturnToThePool()
    {
        string prefs = HostRun.TempFile("prefs.json");
        // The first win (which also ranks up): a burst of numberOfParticles (6), all live within
        // their 1 s lifetime, then every one back in the pool while the pop-up still shows; the
        // emitter never took more than those 6.
        string first = HostRun.Run("scene splash\nwait 8\nclick EnglishButton\nwait 1\n" + winFree1 + watch + "wait 8\n", "--seed", "1", "--prefs", prefs);
        var emitted = particles(first);
        Assert.Contains("6 live, 6 used", emitted);
        Assert.Equal("GameWinPopUp", HostRun.Value(HostRun.Print(first), "popups"));
        Assert.Equal("0 live, 6 used", emitted.Last());

        // Win, retry, win again: the emitter's live count went back to 0, so the reopened pop-up
        // bursts again, and with the same six pooled particles.
        string second = HostRun.Run("scene splash\nwait 8\n" + winFree1 + "wait 10\nclick RetryButton\nwait 3\nswipe right\nswipe up\nswipe left\n" + watch, "--seed", "1", "--prefs", prefs);
        emitted = particles(second);
        Assert.Contains("6 live, 6 used", emitted);
        Assert.Equal("0 live, 6 used", emitted.Last());
        Assert.DoesNotContain("Removing Particle", first + second);
    }
}
