using Xunit;

public class StartTests
{
    [Fact]
    public void StartUpLoadsANewSaveAndOpensTheMenu()
    {
        var output = Game.Run("wait 7; show Startscreen.startscreen3; click Startscreen.startgame; wait 1; show GuiOpen.money; show Global.online");
        Assert.Contains("Startscreen.startscreen3 = active", output);
        Assert.Contains("scene: Menu", output);
        Assert.Contains("GuiOpen.money = 18000", output);
        Assert.Contains("Global.online = True", output);
        Assert.DoesNotContain("exception", output);
    }
}
