/*
 * Drives the game scripts through Scene, calling their methods by name and checking the shared UI
 * objects they write to. xUnit makes a new class instance for each test, so each test starts from
 * its own freshly built Scene with Start already run. The static list behind FindObjectOfType
 * still keeps objects from earlier scenes.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    private Scene scene = new Scene();

    [Fact]
    public void Tap()
    {
        // With nowmoney set to 2, three taps are expected to give exactly 2 coins and leave energy
        // at 0/20.
        scene.gameManager.nowmoney = 2;
        scene.Call("Chet");
        scene.Call("Chet");
        scene.Call("Chet");
        Assert.Equal(" 2 0/20", scene.score.text + " " + scene.txt.text);
    }

    [Fact]
    public void EnergyRefills()
    {
        scene.Call("Chet");
        // Sixty frames cover 1.2 seconds at 0.02 each, which is expected to refill the one spent
        // point.
        scene.Frames(60);
        Assert.Equal("20/20 20", scene.txt.text + " " + scene.bar.value);
        scene.Frames(120);
        Assert.Equal(20, scene.gameManager.nowmoney);
    }

    [Fact]
    public void TasksPayOnce()
    {
        scene.Call("TELEGRAM");
        scene.Call("YOUTUBE");
        scene.Call("WEBSITE");
        // Repeating a task must pay nothing more, so the three tasks total 30 coins.
        scene.Call("TELEGRAM");
        Assert.Equal(" 30", scene.score.text);
        Assert.False(scene.buttonTG.activeInHierarchy || scene.buttonYT.activeInHierarchy || scene.buttonWS.activeInHierarchy);
    }

    [Fact]
    public void Panels()
    {
        scene.Call("TASK");
        scene.Call("INVITE");
        Assert.False(scene.panelTask.activeInHierarchy);
        scene.Call("INVITE");
        Assert.False(scene.panelInvite.activeInHierarchy);
        scene.Call("TASK");
        Assert.True(scene.panelTask.activeInHierarchy);
        scene.Call("SPACE");
        Assert.False(scene.panelTask.activeInHierarchy);
    }

    [Fact]
    public void Menus()
    {
        scene.Call("ToggleMenu", 0);
        scene.Call("ToggleMenu", 1);
        Assert.True(!scene.animMenu[0].GetBool("Show") && scene.animMenu[1].GetBool("Show"));
        scene.Call("ToggleMenu", 1);
        Assert.False(scene.animMenu[1].GetBool("Show"));
    }

    [Fact]
    public void Link()
    {
        StringWriter output = new StringWriter();
        // Redirects the console so the stub's printed URL can be read back; the writer is not
        // restored afterwards.
        Console.SetOut(output);
        scene.Call("Link", "https://example.org");
        Assert.Equal("https://example.org", output.ToString().Trim());
    }
}
