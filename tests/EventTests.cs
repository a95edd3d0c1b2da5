/*
 * Checks events, races, rounds, event results and the menu's money and online features from end to
 * end, by matching the lines the game host prints. Each Game.Run starts a new host process on a
 * scene and a save file, so state carries from one run to the next only when a test passes the
 * same save path. The result, cheat and refill tests do this. Most scenarios chain Game's command
 * strings in order: BuyFirstCar, then FirstEvent, then Race or Round. Each string begins where the
 * previous one leaves the host.
 */
using Xunit;

public class EventTests
{
    [Fact]
    public void EventRefusesTheWrongDrivetrainAndStartsTheRightOne()
    {
        // The first car is front-wheel drive, so picking the second event's first race raises the
        // restriction error. After closing it, the first event still starts a race on the highway
        // scene as game type 1.
        var output = Game.Run(Game.BuyFirstCar + "; click EVENTS.setevent2; click EVENTS.seteventpart1; show EVENTS.error; "
            + "show EVENTS.restrictionerror; click EVENTS.closerror; " + Game.FirstEvent + "; show Global.rivname; show Global.Gametype");
        Assert.Contains("EVENTS.error = active", output);
        Assert.Contains("EVENTS.restrictionerror = Drivetype: RWD only", output);
        Assert.Contains("scene: highway", output);
        Assert.Contains("Global.rivname = Scott Norman", output);
        Assert.Contains("Global.Gametype = 1", output);
        // The front-wheel-drive event's first race takes front-wheel drive only; the rear-wheel-drive event says what it takes.
        output = Game.Run("wait 1; set Global.drivetype 3; click EVENTS.setevent2; click EVENTS.seteventpart1; show EVENTS.restriction1; "
            + "click EVENTS.closerror; " + Game.FirstEvent + "; show EVENTS.error", "Menu");
        // Menu is started directly, so no car is bought; drivetype is forced to 3 to stand for the
        // other drivetrain.
        Assert.Contains("Drivetype: RWD only", output);
        // EndsWith ties this error to the last step, the first event, rather than to the earlier
        // refusal.
        Assert.EndsWith("EVENTS.error = active\n", output);
    }

    [Fact]
    public void EventsNameTheirRivalsAndTheirFinish()
    {
        // Each call is a new host on Menu with drivetype 3. Only the event and race clicks differ
        // between calls.
        string Pick(string events) => Game.Run("wait 1; set Global.drivetype 3; " + events
            + "; show Global.rivcar1; show Global.rivpower2; show Global.rivpower3; show Global.eventnameforfinish", "Menu");
        Assert.Contains("Global.rivcar1 = Greatsun Godzilla '93", Pick("click EVENTS.setevent3; click EVENTS.seteventpart4"));
        Assert.Contains("Global.rivpower2 = 1457KG | 217HP\nGlobal.rivpower3 = 1417KG | 235HP", Pick("click EVENTS.setevent4; click EVENTS.seteventpart1"));
        Assert.Contains("Global.eventnameforfinish = AllStars", Pick("click EVENTS.setevent4; click EVENTS.seteventpart4"));
    }

    [Fact]
    public void RaceCountsDownRunsBothCarsAndShowsTheResult()
    {
        // The waits add up to 0.1 + 8.9 + 3 = 12 seconds. Substring(9) drops the leading "wait 12;
        // " (nine characters) from Game.Race, so its gear-up clicks keep the same timing after the
        // start.
        var output = Game.Run(Game.BuyFirstCar + "; " + Game.FirstEvent + "; wait 0.1; show Drivetrain.engageRPM; wait 8.9; show Racelogic.Startlabel; wait 3; "
            + Game.Race.Substring(9) + "; show Racelogic; click Racelogic.goout");
        Assert.Contains("Drivetrain.engageRPM = 3500", output);
        Assert.Contains("Racelogic.Startlabel = 2", output);
        // Only the whole seconds are matched, since the fractions of the race times can vary.
        Assert.Contains("Racelogic.time1 = 00:14:", output);
        Assert.Contains("Racelogic.time2 = 00:15:", output);
        Assert.Contains("Racelogic.speed14_1 = 15", output);
        // The doubled backslash matches a printed backslash followed by n, not a line break.
        Assert.Contains("Racelogic.reactionsingle = Player \\nReaction:0.", output);
        Assert.Contains("Racelogic.playerdo1 = Win", output);
        Assert.Contains("Racelogic.playerdo2 = Lose", output);
        Assert.Contains("Racelogic.playercar = Sakura Sunshine '92", output);
        Assert.Contains("Racelogic.rivalcar = Kaiser Golfstrom '92", output);
        Assert.Contains("Racelogic.finscreen = active", output);
        Assert.Contains("scene: Postrace", output);
    }

    [Fact]
    public void GearUpBeforeGoIsAFalseStart()
    {
        // Five seconds after the event starts is still before the go signal, so the first gear-up
        // counts as a false start. The second gear-up comes after the false start and only shifts.
        var output = Game.Run(Game.BuyFirstCar + "; set Global.cleanredline 8400; " + Game.FirstEvent + "; wait 5; show Racelogic.numb8; "
            + "click Racelogic.gearup; wait 0.1; show Racelogic.Startlabel; show Global.statusreact1; click Racelogic.gearup; show Drivetrain.gear; wait 4");
        Assert.Contains("Racelogic.Startlabel = Falstart!", output);
        Assert.Contains("Global.statusreact1 = early", output);
        // After the false start the start is used: gear-up shifts and starts no second false start.
        Assert.Contains("Drivetrain.gear = 3", output);
        // A false start still goes through the race and ends it as a loss: Postrace, then
        // afterrace.
        Assert.Contains("scene: Postrace\nscene: afterrace", output);
        // Above 8000 rpm the tachometer counts in 1.5k steps.
        Assert.Contains("Racelogic.numb8 = 10.5", output);
    }

    [Fact]
    public void MorePowerGivesAShorterTime()
    {
        string Time(string tune)
        {
            var output = Game.Run(Game.BuyFirstCar + "; " + tune + Game.FirstEvent + "; " + Game.Race + "; show Racelogic.playerfinishedtime");
            // The offset 21 is the length of "playerfinishedtime = ", so what is left is the
            // printed time.
            return output.Substring(output.IndexOf("playerfinishedtime = ") + 21).Trim();
        }
        // The run with the bought tuning part (seto5) has to finish faster than the run with no
        // tuning on the same car and race.
        Assert.True(float.Parse(Time("click GUITuning.seto5; click GUITuning.getbuy; ")) < float.Parse(Time("")));
    }

    [Fact]
    public void AWonRoundGoesOnToTheNextRival()
    {
        // One Round is a full Race followed by leaving Postrace, which returns to the highway for
        // the next rival.
        var output = Game.Run(Game.BuyFirstCar + "; " + Game.FirstEvent + "; " + Game.Round + "; "
            + "show Global.eventnum; show Global.rivname; show Global.chosedrivpower");
        Assert.Contains("scene: Postrace\nscene: highway", output);
        // After one won round the event counter moves from 1 to 2. The rival's name and
        // weight/power line change with it.
        Assert.Contains("Global.eventnum = 2", output);
        Assert.Contains("Global.rivname = Kazuki Fujimoto", output);
        Assert.Contains("Global.chosedrivpower = 1238KG | 163HP", output);
        // Two rounds in a fresh host move on to the third rival.
        output = Game.Run(Game.BuyFirstCar + "; " + Game.FirstEvent + "; " + Game.Round + "; " + Game.Round + "; "
            + "show Global.rivname; show Global.chosedrivpower");
        Assert.Contains("Global.rivname = Afiya Hossain", output);
        Assert.Contains("Global.chosedrivpower = 1256KG | 173HP", output);
    }

    [Fact]
    public void ALostRoundEndsTheEventWithoutItsFlag()
    {
        var save = Game.NewSave();
        // Only one gear-up at the go, then 30 seconds in first gear, so the rival wins.
        var output = Game.Run(Game.BuyFirstCar + "; " + Game.FirstEvent + "; wait 12; click Racelogic.gearup; wait 30; show Racelogic.playerdo1; "
            + "click Racelogic.goout; wait 1; show finscreentrue.placeother; click finscreentrue.gohome; wait 1", save: save);
        Assert.Contains("Racelogic.playerdo1 = Lose", output);
        Assert.Contains("scene: Postrace\nscene: afterrace", output);
        // A lost event shows a place suffix instead of the first-place panel.
        Assert.Contains("thPLACE", output);
        // The save is read after the host has exited, so a lost event is proved to write no
        // completion key.
        Assert.DoesNotContain("eventcomplete_2", File.ReadAllText(save));
    }

    [Fact]
    public void EventResultPaysSavesAndReturnsToTheGarage()
    {
        var save = Game.NewSave();
        // WinFirstEvent ends on the result screen after three won rounds.
        var output = Game.Run(Game.WinFirstEvent + "; show finscreentrue.first; show finscreentrue.prize; show finscreentrue.postpoint; "
            + "click finscreentrue.gohome; wait 1; show Global.money", save: save);
        Assert.Contains("scene: afterrace", output);
        Assert.Contains("finscreentrue.first = active", output);
        Assert.Contains("finscreentrue.prize = #500 MNY.", output);
        Assert.Contains("finscreentrue.postpoint = 600", output);
        // 2500 left after the car plus the 500 prize gives 3000.
        Assert.Contains("Global.money = 3000", output);
        // The save stores each value as a typed string, here "i:" for an integer.
        Assert.Contains("\"eventcomplete_2\":\"i:1\"", File.ReadAllText(save));
        // A second host on the same save must read back the money and the completion flag.
        output = Game.Run(Game.Restart + "; show Global.money; show Global.eventcomplete_2; show GuiOpen.drivlevel", save: save);
        Assert.Contains("Global.money = 3000", output);
        Assert.Contains("Global.eventcomplete_2 = 1", output);
        Assert.DoesNotContain("GuiOpen.drivlevel = 1lvl.", output);
    }

    [Fact]
    public void GooglePlayKeepsTheRaceTimeAndTheAchievements()
    {
        var output = Game.Run(Game.WinFirstEvent + "; click finscreentrue.records; click finscreentrue.gohome; wait 1; click GuiOpen.mile14; "
            + "click GuiOpen.mile12; click GUITuning.seto1; click GUITuning.getbuy; click GuiOpen.achive; show Achive.winnum");
        Assert.Contains("log: YOUR_QUARTER_MILE_LEADERBOARD_ID  score15", output);
        Assert.Contains("log: Leader boards loadedYOUR_HALF_MILE_LEADERBOARD_ID not found in leader boards list", output);
        Assert.Contains("log: ACHIEVEMENT_ID_FIRST_WIN", output);
        Assert.Contains("log: Total Achievements:2", output);
        // Splitting on the marker and subtracting one counts its occurrences, so the achievements
        // UI opened exactly once.
        Assert.Equal(1, output.Split("log: achievements UI").Length - 1);
        Assert.Contains("Achive.winnum = 3", output);
    }

    [Fact]
    public void GooglePlayOfflineAnswersWithAnError()
    {
        // Without BuyFirstCar or a sign-in, the leaderboard and achievement buttons log their
        // offline errors.
        var output = Game.Run("wait 1; click GuiOpen.mile14; click GuiOpen.achive", "Menu");
        Assert.Contains("log: Leader-Boards Loaded error: not connected", output);
        Assert.Contains("log: noachive", output);
    }

    [Fact]
    public void FreeMoneyPrizeIsPaidOnceAndSaved()
    {
        var save = Game.NewSave();
        // The second click on the free-money button must pay nothing more.
        var output = Game.Run(Game.Restart + "; show GuiOpen.videoadz; click GuiOpen.getfreemoney; click GuiOpen.getfreemoney; "
            + "show GuiOpen.videoadz; show Global.money", save: save);
        Assert.Contains("GuiOpen.videoadz = active", output);
        Assert.Contains("GuiOpen.videoadz = inactive", output);
        // A new save starts with 18000 (as the coins test shows), so one payment of 1000 gives
        // 19000.
        Assert.Contains("Global.money = 19000", output);
        Assert.Contains("\"money\":\"i:19000\"", File.ReadAllText(save));
    }

    [Fact]
    public void CoinsPurchaseIsUnpaidAndLeavesMoneyAsItWas()
    {
        // An unpaid store purchase logs the refusal and leaves the starting 18000 untouched.
        var output = Game.Run(Game.Restart + "; click GuiOpen.getmoney20000; show Global.money");
        Assert.Contains("log: billing: small_coins_bag not paid", output);
        Assert.Contains("Global.money = 18000", output);
    }

    [Fact]
    public void CheatedMoneyIsTakenAway()
    {
        var save = Game.NewSave();
        // Money is set on the start scene before the game starts, so the check at Menu finds it
        // too high, resets it to 300 and counts the catch in the save.
        var output = Game.Run("wait 7; set Global.money 30000000; click Startscreen.startgame; wait 1; show GuiOpen.cheater; show Global.money; "
            + "click GuiOpen.cheattestclose; show GuiOpen.cheater", save: save);
        Assert.Contains("GuiOpen.cheater = active", output);
        Assert.Contains("Global.money = 300", output);
        Assert.Contains("GuiOpen.cheater = inactive", output);
        Assert.Contains("\"championsup\":\"i:1\"", File.ReadAllText(save));
        // Caught a second time: the close button wipes the save and starts over.
        output = Game.Run("wait 7; set Global.money 30000000; click Startscreen.startgame; wait 1; click GuiOpen.cheattestclose; wait 1", save: save);
        // Matching after the first "scene: Menu" skips the opening startscene line, so only the
        // return to startscene counts.
        Assert.Contains("scene: startscene", output.Substring(output.IndexOf("scene: Menu")));
        Assert.Contains("\"championsup\":\"i:2\"", File.ReadAllText(save));
    }

    [Fact]
    public void MoneyRefillAddsOnlyOnce()
    {
        var save = Game.NewSave();
        Game.Run(Game.BuyFirstCar, save: save);
        // The moneyrefill scene started on the same save adds 20000 to the 2500 left after the
        // car: 22500. A second start only shows "only once".
        Assert.Contains("moneyrefill.moneyadd = Money after:22500 - Close this app", Game.Run("wait 0.1; show moneyrefill.moneyadd", "moneyrefill", save));
        Assert.Contains("moneyrefill.moneyadd = only once - Close this app", Game.Run("wait 0.1; show moneyrefill.moneyadd", "moneyrefill", save));
        Assert.Contains("Global.money = 22500", Game.Run(Game.Restart + "; show Global.money", save: save));
    }
}
