using System;
using System.IO;
using Vuforia;
using Xunit;

// Each test drives the example's scene and reads what the stand-in printed. The stand-in keeps its live
// objects and the console in static state, so the tests stay in this one class and run one after another.
public class JobTests
{
    /// <summary>
    /// The console is left pointing at this writer afterwards, so anything printed later outside
    /// Output goes to a writer no test reads.
    /// </summary>
    static string Output(Action act)
    {
        var console = new StringWriter();
        Console.SetOut(console);
        act();
        return console.ToString();
    }

    /// <summary>
    /// The lines are joined with "\n" and split again by ReadLine, so no trailing newline is
    /// needed; each call builds a new Scene.
    /// </summary>
    static string Run(params string[] lines) => Output(() => new Scene().Run(new StringReader(string.Join("\n", lines))));

    /// <summary>
    /// "goto after" prints nothing because the quit line before it has already ended the run.
    /// </summary>
    [Fact]
    public void MenuLoadsSceneSaysUnknownLinesAndQuitEndsTheRun() =>
        Assert.Equal("load scene learn\nunknown: bogus\nquit\n", Run("goto learn", "bogus", "quit", "goto after"));

    [Fact]
    public void MenuToggleFlipsIsDisplayed() =>
        Assert.Equal("set isDisplayed True on menu panel\nset isDisplayed False on menu panel\n", Run("toggle", "toggle"));

    /// <summary>
    /// Each button is keyed by its script's object name, so the three clicks print three scene
    /// loads, one per script.
    /// </summary>
    [Fact]
    public void SceneButtonsLoadTheirScenes() =>
        Assert.Equal("load scene Scene1\nload scene vedio2\nload scene learn\n", Run("click Scene_home", "click klmat", "click play1"));

    /// <summary>
    /// One click for each web script, and the pages are expected in the same order as the clicks.
    /// </summary>
    [Fact]
    public void EachWebButtonOpensItsOwnPage() =>
        Assert.Equal(
            "open page http://www.partner-site.example\n" +
            "open page http://www.clinic-store.example/2015/09/blog-post_1.html\n" +
            "open page http://www.clinic-store.example/2014/08/equipment.html\n" +
            "open page https://www.facebook.com/example.page/\n" +
            "open page http://www.clinic-store.example/2015/02/Orobtrak.html\n" +
            "open page http://www.clinic-store.example/2014/08/blog-post_171.html\n" +
            "open page http://www.clinic-store.example/2014/08/blog-post_755.html\n" +
            "open page http://www.clinic-store.example/2014/08/blog-post_74.html\n" +
            "open page http://www.clinic-store.example/\n" +
            "open page http://www.clinic-store.example/2015/09/blog-post_58.html\n" +
            "open page http://www.clinic-store.example/2015/09/blog-post_27.html\n" +
            "open page https://twitter.com/example_account\n" +
            "open page https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID\n",
            Run("click web", "click web_cavition", "click web_elagtabee", "click web_fac", "click web_gem", "click web_kaashaf",
                "click web_masag", "click web_sawna", "click web_sit", "click web_takh", "click web_takhses", "click web_twater", "click web_you"));

    [Fact]
    public void PanelsOpenAndStayHiddenWhenClosedTwice()
    {
        // The second close prints hide again, because the stub prints on every SetActive call,
        // even when the object is already hidden.
        foreach (var panel in new[] { "Showabc", "overleyk" })
            Assert.Equal($"log: norritix\nshow {panel}.overley\nhide {panel}.overley\nhide {panel}.overley\n",
                Run("open " + panel, "close " + panel, "close " + panel));
    }

    [Fact]
    public void KimSpeaksOnTheAudioSourceItRequires() => Assert.Equal("play Kim's voice on Kim\n", Run("speak"));

    /// <summary>
    /// The second enter must print nothing, so only one line is expected.
    /// </summary>
    [Fact]
    public void PlaySoundPlaysOnlyOnTheFirstEntry() =>
        Assert.Equal("play once trigger sound at volume 0.5 on PlaySound\n", Run("enter", "enter"));

    [Fact]
    public void Karamen1ShowsTheCardPlaysItsLetterAndOnLossStopsEverySound()
    {
        // Speak comes first so that Kim's voice is playing when the card is lost, which lets the
        // test see a stop on another object.
        var output = Run("speak", "found karamen1 Rec_312", "lost karamen1 Rec_312");
        // On found, the overlay is shown before the model's renderer and collider are enabled, and
        // the letter sound plays after the log line.
        Assert.Contains("show Rec_312.overley\nenable renderer of Rec_312.model\nenable collider of Rec_312.model\n" +
            "log: Trackable Rec_312 found\nplay sounden1/A on Rec_312\n", output);
        Assert.Contains("disable renderer of Rec_312.model\ndisable collider of Rec_312.model\nlog: Trackable Rec_312 lost\n", output);
        Assert.Contains("stop Kim's voice on Kim\n", output);
        Assert.Contains("stop sounden1/A on Rec_312\n", output);
        // Hiding the overlay is the last thing printed.
        Assert.EndsWith("hide Rec_312.overley\n", output);
    }

    [Fact]
    public void Karamen2ShowsTheCardPlaysItsLetterAndOnLossStopsIt()
    {
        // Unlike karamen1, karamen2 prints no show or hide of an overlay, so the found and lost
        // lines follow each other directly.
        var output = Run("found karamen2 B", "lost karamen2 B");
        Assert.StartsWith("enable renderer of B.model\nenable collider of B.model\nlog: Trackable B found\nplay sounden2/B on B\n" +
            "disable renderer of B.model\ndisable collider of B.model\nlog: Trackable B lost\n", output);
        Assert.Contains("stop sounden2/B on B\n", output);
    }

    [Fact]
    public void DetectedAndExtendedTrackedCountAsFoundNotFoundAsLostAndAnUnknownCardPlaysNothing()
    {
        // The scene is built outside Output, and Target is called directly without going through
        // Handle.
        var scene = new Scene();
        var target = scene.Target("karamen2", "C");
        // DETECTED counts as found, and so does EXTENDED_TRACKED.
        Assert.EndsWith("found\nplay sounden2/C on C\n", Output(() => target.ChangeStatus(TrackableBehaviour.Status.DETECTED)));
        Assert.Contains("log: Trackable C lost\n", Output(() => target.ChangeStatus(TrackableBehaviour.Status.NOT_FOUND)));
        Assert.EndsWith("found\nplay sounden2/C on C\n", Output(() => target.ChangeStatus(TrackableBehaviour.Status.EXTENDED_TRACKED)));
        // The card B under karamen1 logs found but plays nothing, so the expected text ends at the
        // log line.
        Assert.Equal("show B.overley\nenable renderer of B.model\nenable collider of B.model\nlog: Trackable B found\n",
            Output(() => scene.Handle("found karamen1 B")));
    }
}
