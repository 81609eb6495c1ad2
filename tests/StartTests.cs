using Xunit;

public class StartTests
{
    [Fact]
    public void TheSplashReachesTheMainMenu()
    {
        string output = HostRun.Run("scene splash\nwait 8\nprint\n");
        var print = HostRun.Print(output);
        Assert.Equal("MAINMENU", HostRun.Value(print, "screen"));
        Assert.Equal("stopped", HostRun.Value(print, "loading bar"));
    }
}
