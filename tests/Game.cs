using System.Diagnostics;

// Runs the host as a user does: a first scene, a save file, typed commands in, printed lines out.
public static class Game
{
    public static string Run(string commands, string scene = "startscene", string save = null)
    {
        save ??= NewSave();
        var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Program.dll")}\" {scene} --prefs \"{save}\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var host = Process.Start(start);
        var output = host.StandardOutput.ReadToEndAsync();
        host.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
        host.StandardInput.Close();
        host.WaitForExit();
        return output.Result;
    }

    // From a new save: the start menu, the Menu scene and the first car of the shop (15500 of 18000).
    public const string BuyFirstCar = "wait 7; click Startscreen.startgame; wait 1; click GuiOpen.Carlot; wait 1; "
        + "click CarshopList.buycarwindow; click CarshopList.buycar; wait 1";
    // From Menu: the first event (any drivetrain), then a race shifted by the clock and left for Postrace.
    public const string FirstEvent = "click EVENTS.setevent1; click EVENTS.seteventpart1";
    public const string Race = "wait 12; click Racelogic.gearup; wait 3.8; click Racelogic.gearup; wait 4.5; click Racelogic.gearup; "
        + "wait 5; click Racelogic.gearup; wait 11";
    public const string Restart = "wait 7; click Startscreen.startgame; wait 1";

    public static string NewSave() => Path.Combine(Path.GetTempPath(), "save-" + Guid.NewGuid() + ".json");
}
