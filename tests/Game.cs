using System.Diagnostics;

// Runs the host as a user does: a first scene, a save file, typed commands in, printed lines out.
public static class Game
{
    // The host runs in the given locale, as a phone does in its owner's.
    public static string Run(string commands, string scene = "startscene", string save = null, string locale = "C")
    {
        // Without a save every run gets its own new file, so runs never share progress.
        save ??= NewSave();
        // The host loads Program.dll from the test output folder, starts on the given scene and
        // reads and writes progress in the given save file.
        var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Program.dll")}\" {scene} --prefs \"{save}\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            Environment = { ["LC_ALL"] = locale },
        };
        using var host = Process.Start(start);
        // Reading starts before writing, so a host that fills its output pipe cannot block while
        // commands are still being sent.
        var output = host.StandardOutput.ReadToEndAsync();
        // Each "; " becomes a line break, one command per line, so no single command may contain
        // "; ". The last command needs its own line break too.
        host.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
        // Closing input marks the end of the commands. Nothing more can be sent after this.
        host.StandardInput.Close();
        host.WaitForExit();
        return output.Result;
    }

    // From a new save: the start menu, the Menu scene and the first car of the shop (15500 of 18000).
    public const string BuyFirstCar = "wait 7; click Startscreen.startgame; wait 1; click GuiOpen.Carlot; wait 1; "
        + "click CarshopList.buycarwindow; click CarshopList.buycar; wait 1";
    // From Menu: the first event (front-wheel drive), then a race shifted by the clock and left for Postrace.
    public const string FirstEvent = "click EVENTS.setevent1; click EVENTS.seteventpart1";
    /// <summary>
    /// Gear-ups land at 12, 15.8, 20.3 and 25.3 seconds. The last wait of 11 seconds lets both cars
    /// finish.
    /// </summary>
    public const string Race = "wait 12; click Racelogic.gearup; wait 3.8; click Racelogic.gearup; wait 4.5; click Racelogic.gearup; "
        + "wait 5; click Racelogic.gearup; wait 11";
    public const string Round = Race + "; click Racelogic.goout; wait 0.1";
    // From a new save: the first car wins the first event's three rounds and sees the result.
    public const string WinFirstEvent = BuyFirstCar + "; " + FirstEvent + "; " + Round + "; " + Round + "; " + Round + "; wait 1";
    public const string Restart = "wait 7; click Startscreen.startgame; wait 1";

    // On a new save: the first car, 20000 from moneyrefill, then the shop's car `plusones` places on, which becomes the ride car.
    public static void BuyTwoCars(string save, int plusones)
    {
        Run(BuyFirstCar, save: save);
        Run("wait 1", "moneyrefill", save);
        Run(Restart + "; click GuiOpen.Carlot; wait 1; " + string.Concat(Enumerable.Repeat("click CarshopList.plusone; wait 0.5; ", plusones))
            + "click CarshopList.buycarwindow; click CarshopList.buycar; wait 1", save: save);
    }

    /// <summary>
    /// A GUID in the name keeps tests that run in parallel on separate files.
    /// </summary>
    public static string NewSave() => Path.Combine(Path.GetTempPath(), "save-" + Guid.NewGuid() + ".json");
}
