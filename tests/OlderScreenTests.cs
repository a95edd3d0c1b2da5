/*
 * Drives the game through Game.Run scripts of semicolon-separated wait, set, click and show
 * commands, then checks the captured output for shown values and scene changes, and in one case
 * the save file. The tests cover buying a shop car in the garage with money or with gold,
 * continuing a championship through three more rounds to its payout, the win labels of a quick
 * race, and the car and engine lookup tables. Each show writes a "Name = value" line, so shows run
 * one after another can be asserted together as one string joined by a newline.
 */
using Xunit;

public class OlderScreenTests
{
    /// <summary>
    /// Shared script that loads one shop car's fields into Carshop, opens it with getshopcar and,
    /// after half a second, clicks haveslots. The buy tests append their own steps after it, so it
    /// ends without a trailing semicolon.
    /// </summary>
    const string ShopGolf = "set Carshop.adress Prefabs/Racecar/VW/GolfGTI_92; set Carshop.tempbodyid 10; set Carshop.tempengineidt 5; "
        + "set Carshop.tempprice 9000; set Carshop.templevelcar 1; set Carshop.temprim 20; set Carshop.tempnamecar Kaiser Golfstrom '92; "
        + "click Carshop.getshopcar; wait 0.5; click CarshopLabels.haveslots";

    [Fact]
    public void OlderGarageBuysAShopCarAndResetsThePreviewToItsRim()
    {
        // A fresh save path is passed to Game.Run so the purchase is written there and can be read
        // back at the end of the test.
        var save = Game.NewSave();
        // After exit and a 0.1 second wait, getshopcar is clicked a second time to check that
        // Spawnstuff.Shopcar stays active. Only then does the script switch to the part shop to
        // read the player car's name and rims.
        var output = Game.Run("wait 1; click Nguitoggler.activategarage; show Nguitoggler.Garage; show Nguitoggler.Home; " + ShopGolf
            + "; show CarshopLabels.name; show CarshopLabels.popupinfoscreen; click CarshopLabels.checkoutopp; show Global.money; "
            + "show CarshopLabels.popgetin; click CarshopLabels.setaschosed; click Carshop.exit; wait 0.1; click Carshop.getshopcar; wait 0.5; "
            + "show Spawnstuff.Shopcar; click Carshop.exit; wait 0.5; click Nguitoggler.activatepartshop; "
            + "show Nguitoggler.Partshop; show Nguitoggler.Garage; wait 0.1; show GuiOpen.CarnameLabel; show Playercar.rims", "Cleangarage", save);
        // The two shows sit on consecutive lines, so one Contains checks both that the garage
        // opened and that the home panel closed.
        Assert.Contains("Nguitoggler.Garage = active\nNguitoggler.Home = inactive", output);
        Assert.Contains("CarshopLabels.name = Kaiser Golfstrom '92", output);
        Assert.Contains("CarshopLabels.popupinfoscreen = i'm ready for money!", output);
        Assert.Contains("Global.money = 109000", output);
        Assert.Contains("CarshopLabels.popgetin = active", output);
        // A shop car asked for right after leaving the shop stays.
        Assert.Contains("Spawnstuff.Shopcar = active", output);
        Assert.Contains("Nguitoggler.Partshop = active\nNguitoggler.Garage = inactive", output);
        Assert.Contains("GuiOpen.CarnameLabel = Kaiser Golfstrom '92", output);
        // The rim texture name ends in the value 20 that ShopGolf sets as temprim.
        Assert.Contains("Playercar.rims = RGBA(0.000, 0.000, 0.000, 0.000) Rimstexture/rim20", output);
        Assert.Contains("\"slot1carname\":\"s:Kaiser Golfstrom \\u002792\"", File.ReadAllText(save));
    }

    [Fact]
    public void OlderGarageSellsForGoldWhenMoneyIsShort()
    {
        // Money is cut to 100 before the shop opens, below the 9000 price, so checkout has to take
        // the gold route.
        var output = Game.Run("wait 1; set Global.money 100; " + ShopGolf + "; show CarshopLabels.popupinfoscreen; show CarshopLabels.popuppricetag; click CarshopLabels.checkoutopp; "
            + "show Global.gold; show Global.money; show CarshopLabels.popgetin", "Cleangarage");
        // The driver has the car's level; only the money is short.
        Assert.Contains("CarshopLabels.popupinfoscreen = Not have money?i'm ready for gold!", output);
        // The gold tag of 90 is one hundredth of the 9000 money price.
        Assert.Contains("CarshopLabels.popuppricetag = 90", output);
        // Gold drops by the 90 tag while money stays at 100, so only gold is charged.
        Assert.Contains("Global.gold = 999910", output);
        Assert.Contains("Global.money = 100", output);
        Assert.Contains("CarshopLabels.popgetin = active", output);
    }

    [Fact]
    public void OlderChampionshipRunsRoundsFourToSixAndPaysTheChampion()
    {
        // WinFirstEvent and the three Game.Round steps play the championship forward, and between
        // rounds changelist and next move through the Finishmenu screens.
        var output = Game.Run(Game.WinFirstEvent + "; click finscreentrue.gohome; wait 1; click GUIRun.Startrace; " + Game.Round
            + "; show Finishmenu.stats1screen; show Finishmenu.textpad4; show Finishmenu.rivalstats; click Finishmenu.changelist; show Finishmenu.event1; click Finishmenu.next; " + Game.Round
            + "; click Finishmenu.next; " + Game.Round + "; show Finishmenu.textpad6; click Finishmenu.next; wait 0.1; "
            + "click Champscreen.getcloserbool; show Champscreen.uplabel; show Global.money; click Champscreen.getcloserbool; wait 0.1; show Global.money");
        Assert.Contains("scene: Clean\nscene: Postrace", output);
        // Values with embedded line breaks are printed with them as the two characters \n, so the
        // expected text writes \\n.
        Assert.Contains("Perfect shift:  x1\\nGood shift:  x0\\nPerfect Win", output);
        Assert.Contains("Finishmenu.textpad4 = 20                      | 0.", output);
        Assert.DoesNotContain("Finishmenu.rivalstats = Sakura Sunshine", output);
        Assert.Contains("Finishmenu.event1 = active", output);
        Assert.Contains("scene: Track", output);
        Assert.Contains("| 1st |", output);
        // uplabel shows the 500 prize while money is still 3000. The second getcloserbool leads to
        // the garage, and the final show reads 3500, which includes the prize.
        Assert.Contains("Champscreen.uplabel = StreetLegal FWD\\n500#\nGlobal.money = 3000", output);
        Assert.Contains("scene: Cleangarage", output);
        Assert.EndsWith("Global.money = 3500\n", output);
    }

    [Fact]
    public void QuickRaceLostIsNoWinInTheRoundStats()
    {
        // Only one gear change is made and the race then runs for 40 seconds, a run the test
        // expects to end in Lose.
        var output = Game.Run(Game.BuyFirstCar + "; click GUIRun.Startrace; wait 12; click Racelogic.gearup; wait 40; show Racelogic.playerdo1; "
            + "click Racelogic.goout; wait 0.1; show Finishmenu.winz; show Finishmenu.p2win");
        Assert.Contains("scene: Clean", output);
        Assert.Contains("Racelogic.playerdo1 = Lose", output);
        // A lost round leaves winz blank apart from its line break, while p2win marks the
        // opponent's win.
        Assert.Contains("Finishmenu.winz =  \\n", output);
        Assert.Contains("Finishmenu.p2win = active", output);
        // A round won by exactly one second is a perfect win.
        output = Game.Run(Game.BuyFirstCar + "; click GUIRun.Startrace; " + Game.Race + "; set Global.playerbetween -1; click Racelogic.goout; wait 0.1; "
            + "show Finishmenu.winz");
        Assert.Contains("Finishmenu.winz = Perfect Win \\n", output);
    }

    [Fact]
    public void DataLookupsGiveTheFiguresOfTheChosenValue()
    {
        // Each set picks an index, the matching Recalculate or getcar click looks it up, and the
        // shows read the resulting fields. enginevalue is set twice to check the type of a second
        // entry.
        var output = Game.Run("wait 0.1; set DBCar.prefabvalue 4; click DBCar.Recalculateplayerfab; show DBCar.Playerfab; show Global.ridecarweight; "
            + "set DBCar.shopfabvalue 38; click DBCar.Recalculateshopfab; show DBCar.Shopfab; "
            + "set DBEngine.enginevalue 54; click DBEngine.RecalculateEngine; show DBEngine.enginename; show DBEngine.redline; show DBEngine.displ; "
            + "set DBEngine.enginevalue 29; click DBEngine.RecalculateEngine; show DBEngine.enginetype; "
            + "set Global.bodyid 46; click GUICalc.getcar; show Global.bodyfakename", "Menu");
        Assert.Contains("DBCar.Playerfab = Mustang_05", output);
        Assert.Contains("Global.ridecarweight = 1368", output);
        Assert.Contains("DBCar.Shopfab = GolfGTI_92", output);
        Assert.Contains("DBEngine.enginename = Chrysler B 383", output);
        Assert.Contains("DBEngine.redline = 6000", output);
        Assert.Contains("DBEngine.displ = 6.3", output);
        Assert.Contains("DBEngine.enginetype = V6", output);
        Assert.Contains("Global.bodyfakename = Greatsun Godzilla '02", output);
    }
}
