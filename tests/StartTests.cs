/*
 * Checks start-up and save handling by running scripted sessions through Game.Run. Some tests run
 * twice on the same save path, so that the second run, started with Game.Restart, sees what the
 * first one stored.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void StartUpLoadsANewSaveAndOpensTheMenu()
    {
        // The 7 second wait lets the start screen reach startscreen3 before startgame is clicked.
        var output = Game.Run("wait 7; show Startscreen.startscreen3; click Startscreen.startgame; wait 1; show GuiOpen.money; show Global.online");
        Assert.Contains("Startscreen.startscreen3 = active", output);
        Assert.Contains("scene: Menu", output);
        Assert.Contains("GuiOpen.money = 18000", output);
        Assert.Contains("Global.online = True", output);
        Assert.DoesNotContain("exception", output);
    }

    [Fact]
    public void StartUpLoadsTheSavedCarAndItsParts()
    {
        var save = Game.NewSave();
        // seto1 and getbuy buy a tuning part on top of the first car, and the restarted run checks
        // exhaust and cleanpower for it.
        Game.Run(Game.BuyFirstCar + "; click GUITuning.seto1; click GUITuning.getbuy", save: save);
        var output = Game.Run(Game.Restart + "; show GuiOpen.money; show GuiOpen.CarnameLabel; show Global.exhaust; show Global.cleanpower", save: save);
        Assert.Contains("GuiOpen.money = 1750", output);
        Assert.Contains("GuiOpen.CarnameLabel = Sakura Sunshine '92", output);
        Assert.Contains("Global.exhaust = 1", output);
        Assert.Contains("Global.cleanpower = 165", output);
    }

    [Fact]
    public void FirstRunAsksForACarAndDeleteDataWipesTheSave()
    {
        var save = Game.NewSave();
        var output = Game.Run(Game.BuyFirstCar + "; click GUIVariables.deletedata; wait 1", save: save);
        // Searching only after the first Menu scene proves that deletedata loads startscene again,
        // rather than matching the load at start-up.
        Assert.Contains("scene: startscene", output.Substring(output.IndexOf("scene: Menu")));
        // The reloaded start screen hears the connection once; the one it replaced no longer does.
        Assert.Equal(2, output.Split("log: Connected!").Length - 1);
        // After the wipe, the restart finds a fresh save again, with no car and the starting
        // 18000.
        output = Game.Run(Game.Restart + "; show GUIVariables.helpertext; show GuiOpen.CarnameLabel; show GuiOpen.money", save: save);
        Assert.Contains("GUIVariables.helpertext = Buy yout first car", output);
        Assert.Contains("GuiOpen.CarnameLabel = No Car", output);
        Assert.Contains("GuiOpen.money = 18000", output);
    }
}
