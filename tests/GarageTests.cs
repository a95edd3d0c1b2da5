/*
 * Checks the garage menu, car figures, car shop, garage slots and the tuning, swap, gearbox and
 * paint shops. Like the event tests, it drives host processes through Game.Run and matches printed
 * lines. A new save starts with 18000, and BuyFirstCar spends 15500 of it, so many money checks
 * start from 2500. Tests that pass the same save to a later run, or use Game.BuyTwoCars, check
 * what the save file carries between hosts. Paths under the shop's list need a short wait after
 * each step click before the next show is reliable.
 */
using Xunit;

public class GarageTests
{
    [Fact]
    public void GarageMenuOpensPanelsAndSavesTheQuality()
    {
        var save = Game.NewSave();
        // One run opens the tuner, car stats and map panels in turn. Opening car stats closes the
        // tuning page.
        var output = Game.Run(Game.BuyFirstCar + "; click GuiOpen.tuner; show GuiOpen.tuningpage; click GuiOpen.carstats; "
            + "show GuiOpen.carstats_page; show GuiOpen.tuningpage; click GuiOpen.Maptrue; show GuiOpen.map_page; show Lang.menubut; "
            + "show GuiOpen.classcarname; show GuiOpen.carclass; click GuiOpen.changequality; show GuiOpen.qualityz", save: save);
        Assert.Contains("GuiOpen.tuningpage = active", output);
        Assert.Contains("GuiOpen.carstats_page = active", output);
        Assert.Contains("GuiOpen.tuningpage = inactive", output);
        Assert.Contains("GuiOpen.map_page = active", output);
        Assert.Contains("Lang.menubut = career", output);
        Assert.Contains("GuiOpen.carclass = 322pts", output);
        Assert.Contains("GuiOpen.qualityz = Medium", output);
        // A new host on the same save must show the quality chosen in the first run, not the
        // starting Low.
        Assert.Contains("GuiOpen.qualityz = Medium", Game.Run(Game.Restart + "; show GuiOpen.qualityz", save: save));
    }

    [Fact]
    public void MapNeedsACar()
    {
        // Menu with a new save has no car, so the map stays closed and the helper shows instead.
        var output = Game.Run("wait 1; click GuiOpen.Maptrue; show GuiOpen.map_page; show GUIVariables.helper", "Menu");
        Assert.Contains("GuiOpen.map_page = inactive", output);
        Assert.Contains("GUIVariables.helper = active", output);
    }

    [Fact]
    public void QualityCyclesLowMediumHigh()
    {
        // From Low, two clicks reach High and a third wraps back to Low. This shows a cycle of
        // three settings, Low, Medium and High.
        var output = Game.Run("wait 7; click Startscreen.startgame; wait 1; show GuiOpen.qualityz; click GuiOpen.changequality; "
            + "click GuiOpen.changequality; show GuiOpen.qualityz; click GuiOpen.changequality; show GuiOpen.qualityz");
        Assert.Contains("GuiOpen.qualityz = Low\nGuiOpen.qualityz = High\nGuiOpen.qualityz = Low", output);
    }

    [Fact]
    public void LevelBonusIsPaidOnce()
    {
        var save = Game.NewSave();
        // The Menu scene runs on a named save so that the second updatelevels click reads the
        // already paid level. That click must leave the new-level label hidden.
        var output = Game.Run("wait 1; set Global.driverexp 500; click GuiOpen.updatelevels; show GuiOpen.newlevel; show GuiOpen.moneyget; "
            + "show GuiOpen.driverexp; click GuiOpen.newlabelhide; show GuiOpen.newlevel; show Global.money; "
            + "click GuiOpen.updatelevels; show GuiOpen.newlevel", "Menu", save);
        Assert.Contains("GuiOpen.newlevel = active", output);
        // The level bonus shown is 100. The later money line checks that it was paid only once.
        Assert.Contains("GuiOpen.moneyget = 100", output);
        Assert.Contains("GuiOpen.driverexp = 0.625", output);
        Assert.Contains("Global.money = 118100", output);
        Assert.EndsWith("GuiOpen.newlevel = inactive\n", output);
    }

    [Fact]
    public void CarFiguresComeFromBodyEngineAndParts()
    {
        // Setting engineid and clicking getengine recomputes the torque from engine 53 in the same
        // run.
        var output = Game.Run(Game.BuyFirstCar + "; show Global.cleanpower; show Global.cleantorque; show Global.chasisweight; "
            + "show Global.carclass; show GuiOpen.carclass; show Playercar.Bodycolor; click GUIsetcalctext.showspec; show GUIsetcalctext.carspec; "
            + "set Global.engineid 53; click GUICalc.getengine; show Global.cleantorque");
        // These are the first car's base figures with no parts: 158 hp, 152 Nm, 980 kg and class
        // 322.
        Assert.Contains("Global.cleanpower = 158", output);
        Assert.Contains("Global.cleantorque = 152", output);
        Assert.Contains("Global.chasisweight = 980", output);
        Assert.Contains("Global.carclass = 322", output);
        Assert.Contains("GuiOpen.carclass = 322pts", output);
        Assert.Contains("Playercar.Bodycolor", output);
        // The doubled backslashes match a printed backslash followed by n in the spec text.
        Assert.Contains("Power:158hp@7600RPM\\nTorque:152nm@7100RPM\\nWeight/Drivetrain:980kg/FWD", output);
        // Engine 53 pulls the torque its label and the shop show.
        Assert.Contains("Global.cleantorque = 296", output);
    }

    [Fact]
    public void CarShopSellsACarIntoAFreeSlot()
    {
        var save = Game.NewSave();
        // The save is named so that the restart below can check that the purchase persisted.
        var output = Game.Run(Game.BuyFirstCar + "; show GuiOpen.money; show GuiOpen.CarnameLabel; show Global.Chosedslot", save: save);
        // 18000 minus the 15500 price leaves 2500.
        Assert.Contains("GuiOpen.money = 2500", output);
        Assert.Contains("GuiOpen.CarnameLabel = Sakura Sunshine '92", output);
        Assert.Contains("Global.Chosedslot = 1", output);
        // After a restart the chosen car and money come back from the save. The garage is opened
        // and stepped back from slot 1.
        output = Game.Run(Game.Restart + "; show GuiOpen.money; show GuiOpen.CarnameLabel; click GuiOpen.Garage; wait 0.1; show Garagerlogic.aboutslots; "
            + "click Garagerlogic.prevslot; wait 0.5; click Garagerlogic.showsellinfo; show Garagerlogic.sellprice", save: save);
        Assert.Contains("GuiOpen.money = 2500", output);
        Assert.Contains("GuiOpen.CarnameLabel = Sakura Sunshine '92", output);
        // One owned car out of ten slots leaves 9 free.
        Assert.Contains("Garagerlogic.aboutslots = free slots: 9/10", output);
        // Stepping back from the first slot stays on it.
        Assert.Contains("Garagerlogic.sellprice = Sell price:13950.cr", output);
    }

    [Fact]
    public void CarShopRefusesACarThatCostsMoreThanTheMoney()
    {
        // Two plusone steps reach a car priced 19000, above the 18000 on hand. Two minusone steps
        // return to the first car, whose window is cancelled once and then used to buy.
        var output = Game.Run("wait 7; click Startscreen.startgame; wait 1; click GuiOpen.Carlot; wait 1; click CarshopList.plusone; wait 0.5; "
            + "click CarshopList.plusone; wait 0.5; show CarshopList.carname; show CarshopList.carprice; click CarshopList.buycarwindow; "
            + "show CarshopList.nomoney; show CarshopList.buyscreen; show Global.money; click CarshopList.cancelbuy; "
            + "click CarshopList.minusone; wait 0.5; click CarshopList.minusone; wait 0.5; click CarshopList.buycarwindow; click CarshopList.cancelbuy; "
            + "click CarshopList.buycarwindow; click CarshopList.buycar; wait 1");
        // The third car in the list and its price show what the refused purchase would have cost.
        Assert.Contains("CarshopList.carname = Ahura 33 '05", output);
        Assert.Contains("CarshopList.carprice = CR:19000", output);
        Assert.Contains("CarshopList.nomoney = active", output);
        // With no money, the buy window stays closed and the no-money panel opens instead.
        Assert.Contains("CarshopList.buyscreen = inactive", output);
        Assert.Contains("Global.money = 18000", output);
        // Neither the refused car nor the cancelled window kept a slot.
        Assert.EndsWith("slot1\n", output);
    }

    [Fact]
    public void CarShopShowsNoSlotsWhenTheGarageIsFull()
    {
        // Ten purchases of the first listed car fill all ten garage slots.
        var buy = string.Concat(Enumerable.Repeat("click CarshopList.buycarwindow; click CarshopList.buycar; wait 0.5; ", 10));
        // After the full garage refuses an eleventh car, slot 3 is sold in the garage and the shop
        // buys once more.
        var output = Game.Run("wait 7; set Global.money 200000; click Startscreen.startgame; wait 1; click GuiOpen.Carlot; wait 1; " + buy
            + "click CarshopList.buycarwindow; show CarshopList.noslots; show CarshopList.buyscreen; show Global.money; click CarshopList.cancelbuy; "
            + "click GuiOpen.Garage; wait 0.5; click Garagerlogic.get3; click Garagerlogic.calcsup; wait 0.5; click GuiOpen.Carlot; wait 1; "
            + "click CarshopList.buycarwindow; click CarshopList.buycar; wait 0.5");
        // The tenth purchase logs slot10, so the garage really was full.
        Assert.Contains("slot10\n", output);
        Assert.Contains("CarshopList.noslots = active", output);
        Assert.Contains("CarshopList.buyscreen = inactive", output);
        // Ten cars at 15500 cost 155000, so 200000 leaves 45000. The refused eleventh takes
        // nothing.
        Assert.Contains("Global.money = 45000", output);
        // A sold car's slot is free again at once.
        Assert.EndsWith("slot3\n", output);
    }

    [Fact]
    public void CarShopAndGarageWorkInACommaDecimalLocale()
    {
        var save = Game.NewSave();
        // Both runs set LC_ALL to a French locale, where the decimal separator is a comma, so
        // saving and reading numbers is tested under that format.
        var output = Game.Run(Game.BuyFirstCar + "; show GuiOpen.CarnameLabel", save: save, locale: "fr_FR.UTF-8")
            + Game.Run(Game.Restart + "; show GuiOpen.CarnameLabel; click GuiOpen.Garage; wait 0.5; click Garagerlogic.get1; show GuiOpen.CarnameLabel",
                save: save, locale: "fr_FR.UTF-8");
        // No printed exception from either host is allowed.
        Assert.DoesNotContain("exception", output);
        // The label must show the car three times: once after buying and twice after the restart,
        // before and after picking slot 1.
        Assert.Equal(3, output.Split("GuiOpen.CarnameLabel = Sakura Sunshine '92").Length - 1);
    }

    [Fact]
    public void CarShopListEndsAtItsSixtyThirdCar()
    {
        // Sixty-four steps are more than the list has left, so the position must stop at its end.
        var clicks = string.Concat(Enumerable.Repeat("click CarshopList.plusone; wait 0.5; ", 64));
        var output = Game.Run("wait 1; click GuiOpen.Carlot; wait 1; click CarshopList.plusone; click CarshopList.plusone; wait 1; show CarshopList.carslot; "
            + clicks + "show CarshopList.carslot; show CarshopList.carname; show CarshopList.next", "Menu");
        // Two quick taps move one car.
        Assert.Contains("CarshopList.carslot = 2", output);
        // From 2, another 64 steps would pass 63. The list stops at 63 and hides its next button.
        Assert.Contains("CarshopList.carslot = 63", output);
        Assert.Contains("CarshopList.carname = Dei toro Cordoba '05", output);
        Assert.Contains("CarshopList.next = inactive", output);
    }

    [Fact]
    public void CarShopSavesTheSpecsItShows()
    {
        var save = Game.NewSave();
        // Thirteen plusone steps reach an all-wheel-drive car, bought with the 50000 set on the
        // start scene.
        var clicks = string.Concat(Enumerable.Repeat("click CarshopList.plusone; wait 0.5; ", 13));
        var output = Game.Run("wait 7; set Global.money 50000; click Startscreen.startgame; wait 1; click GuiOpen.Carlot; wait 1; " + clicks
            + "show CarshopList.discription; click CarshopList.buycarwindow; click CarshopList.buycar; wait 1", save: save);
        // The description's power and torque figures must match what the save stores for slot 1
        // below.
        Assert.Contains("250hp@5800rpm  352nm@2100rpm", output);
        Assert.Contains("\"1garagesting\":\"s:250hp 352nm 1535kg AWD\"", File.ReadAllText(save));
    }

    [Fact]
    public void GarageSlotsDriveAndSellCarsButNotTheLastOne()
    {
        var save = Game.NewSave();
        // The shared save gets the first car, the 20000 refill and the car one plusone step
        // further on.
        Game.BuyTwoCars(save, 1);
        var output = Game.Run(Game.Restart + "; click GuiOpen.Garage; wait 0.5; show Garagerlogic.aboutslots; show GuiOpen.CarnameLabel; "
            + "click Garagerlogic.nextslot; wait 0.5; show GuiOpen.CarnameLabel; click Garagerlogic.get1; wait 0.5; "
            + "click Garagerlogic.showsellinfo; show Garagerlogic.sellprice; click Garagerlogic.calcsup; wait 0.5; show Global.money; show Garagerlogic.aboutslots; "
            + "click Garagerlogic.prevslot; wait 0.5; click Garagerlogic.showsellinfo; show Garagerlogic.sellprice", save: save);
        // Two owned cars leave 8 of 10 slots free.
        Assert.Contains("Garagerlogic.aboutslots = free slots: 8/10", output);
        // The garage opens on the chosen car; stepping back past the sold first slot stays on the car that is left.
        Assert.True(output.IndexOf("GuiOpen.CarnameLabel = Sakura CVC '97") < output.IndexOf("GuiOpen.CarnameLabel = Sakura Sunshine '92"));
        // Slot 1's first car sells for 13950, nine tenths of its 15500 price.
        Assert.Contains("Garagerlogic.sellprice = Sell price:13950.cr", output);
        // 22500 minus the second car gives some amount, and adding 13950 gives 16450. So the
        // second car cost 20000, and its 18000 sell price below is also nine tenths.
        Assert.Contains("Global.money = 16450", output);
        // The sale frees a slot: 9 of 10.
        Assert.Contains("Garagerlogic.aboutslots = free slots: 9/10", output);
        Assert.EndsWith("Garagerlogic.sellprice = Sell price:18000.cr\n", output);
        // In a new host the only car left is offered for sale. The last-car panel shows and the
        // money stays at 16450.
        output = Game.Run(Game.Restart + "; show GuiOpen.CarnameLabel; click GuiOpen.Garage; wait 0.5; click Garagerlogic.calcsup; "
            + "show Garagerlogic.lastcar; show Global.money", save: save);
        Assert.Contains("GuiOpen.CarnameLabel = Sakura CVC '97", output);
        Assert.Contains("Garagerlogic.lastcar = active", output);
        Assert.Contains("Global.money = 16450", output);
    }

    [Fact]
    public void RestartAndEventKeepTheChosenCar()
    {
        var save = Game.NewSave();
        // Two plusone steps buy the 19000 car into slot 2, which becomes the chosen car.
        Game.BuyTwoCars(save, 2);
        var output = Game.Run(Game.Restart + "; show GuiOpen.CarnameLabel; show Global.Chosedslot; click EVENTS.setevent4; click EVENTS.seteventpart1; "
            + Game.Round + "; " + Game.Round + "; " + Game.Round + "; wait 1; click finscreentrue.gohome; wait 1; show GuiOpen.CarnameLabel", save: save);
        // The restart reads the chosen slot from the save before any event is entered.
        Assert.Contains("GuiOpen.CarnameLabel = Ahura 33 '05\nGlobal.Chosedslot = 2", output);
        // After three won rounds and the trip home, Menu still shows the slot 2 car, not the first
        // one.
        Assert.EndsWith("scene: Menu\nlog: 250\nGuiOpen.CarnameLabel = Ahura 33 '05\n", output);
    }

    [Fact]
    public void PartsTuningBuysTheNextStageAndUnlocksAchievementThree()
    {
        var save = Game.NewSave();
        // The first exhaust stage costs 750, so 2500 becomes 1750, and the power rises from 158 to
        // 165.
        var output = Game.Run(Game.BuyFirstCar + "; click GUITuning.seto1; show GUITuning.price; click GUITuning.getbuy; show Global.money; "
            + "show Global.exhaust; show Global.cleanpower; show GUITuning.parttag; show Achive.achive3; click GuiOpen.achive; "
            + "set Global.Langv 2; click GUITuning.seto3; show GUITuning.partdiscr", save: save);
        Assert.Contains("GUITuning.price = 750", output);
        Assert.Contains("Global.money = 1750", output);
        Assert.Contains("Global.cleanpower = 165", output);
        Assert.Contains("GUITuning.parttag = Sport Exhaust kit", output);
        Assert.Contains("Achive.achive3 = 1", output);
        Assert.Contains("log: Total Achievements:1", output);
        // Setting Global.Langv to 2 switches the part description to another language's text.
        Assert.Contains("GUITuning.partdiscr = В пакет апгрейда топливной системы", output);
        // The exhaust stage and achievement 3 must come back after a restart on the same save.
        output = Game.Run(Game.Restart + "; show Global.exhaust; show Achive.achive3", save: save);
        Assert.Contains("Global.exhaust = 1", output);
        Assert.Contains("Achive.achive3 = 1", output);
    }

    [Fact]
    public void PartsTuningWithoutTheMoneyShowsNoCash()
    {
        // The first getbuy on seto6 takes 2000 (2500 to 500). The next stage costs 6000, more than
        // what is left, so the no-cash panel shows and money stays at 500.
        var output = Game.Run(Game.BuyFirstCar + "; click GUITuning.seto6; click GUITuning.getbuy; show GUITuning.price; click GUITuning.getbuy; "
            + "show GUITuning.nocash; show Global.money; show Global.blockz");
        Assert.Contains("GUITuning.price = 6000", output);
        Assert.Contains("GUITuning.nocash = active", output);
        Assert.Contains("Global.money = 500", output);
        Assert.Contains("Global.blockz = 1", output);
    }

    [Fact]
    public void PartAtItsTopStageIsNotSoldAgain()
    {
        // Forcing the exhaust to stage 4 makes getbuy show Installed and take nothing.
        var output = Game.Run(Game.BuyFirstCar + "; set Global.exhaust 4; click GUITuning.seto1; click GUITuning.getbuy; show GUITuning.parttag; "
            + "show Global.money; show Global.exhaust; click GUITuning.seto2; click GUITuning.popupvis; click GUITuning.popuphide; "
            + "click GUITuning.seto1; click GUITuning.popupvis; show GUITuning.money; show GUITuning.popmoney");
        Assert.Contains("GUITuning.parttag = Installed", output);
        // Money stays at 2500 because nothing was bought.
        Assert.Contains("Global.money = 2500", output);
        Assert.Contains("Global.exhaust = 4", output);
        // An installed part shows no price and the popup offers no purchase.
        Assert.Contains("GUITuning.money = inactive\nGUITuning.popmoney = inactive", output);
    }

    [Fact]
    public void EngineSwapInstallsTheEngineAndPaysTheFirstSwapBonus()
    {
        var save = Game.NewSave();
        // The first swap engine costs more than the 2500 left, so the no-money panel shows.
        var output = Game.Run(Game.BuyFirstCar + "; wait 0.1; click Swaplist.plus; show Swaplist.enginename; click Swaplist.getengine; "
            + "show Swaplist.nomoney; show Global.money", save: save);
        Assert.Contains("Swaplist.enginename = SakuraK20A", output);
        Assert.Contains("Swaplist.nomoney = active", output);
        Assert.Contains("Global.money = 2500", output);
        // The moneyrefill scene adds 20000 on the shared save, giving 22500 for the retry.
        Game.Run("wait 1", "moneyrefill", save);
        output = Game.Run(Game.Restart + "; wait 0.1; click Swaplist.plus; click Swaplist.getengine; show Global.money; show Global.cleanpower; "
            + "show Achive.achive4", save: save);
        // The swap brings money from 22500 to 11000 and power from 158 to 217. It also sets
        // achievement 4.
        Assert.Contains("Global.money = 11000", output);
        Assert.Contains("Global.cleanpower = 217", output);
        Assert.Contains("Achive.achive4 = 1", output);
        // A third host must read engine id 2 and the same money back from the save.
        output = Game.Run(Game.Restart + "; show Global.engineid; show Global.money", save: save);
        Assert.Contains("Global.engineid = 2", output);
        Assert.Contains("Global.money = 11000", output);
    }

    [Fact]
    public void EngineSwapPageSixteenIsTheTwoRR()
    {
        // Fifteen plusone clicks move from page 1 to page 16.
        var clicks = string.Concat(Enumerable.Repeat("click Swaplist.plus; ", 15));
        var output = Game.Run("wait 0.1; " + clicks + "show Swaplist.enginename; show Swaplist.enginecache", "Menu");
        Assert.Contains("Swaplist.enginename = Kabushiki 2RR-SE 5.0l", output);
        Assert.Contains("Swaplist.enginecache = 69", output);
    }

    [Fact]
    public void EngineFineTuningKeepsTheSlidersWhereTheyWereSet()
    {
        // The sliders are set before calculate and must read the same values after basis reloads
        // the page. Buying the part on tuning page 5 lets the boost buttons work.
        var output = Game.Run(Game.BuyFirstCar + "; set Enginetuningz.Redline 0.75; set Enginetuningz.AF 0.6; click Enginetuningz.calculate; "
            + "show Global.rpmtuning; click Enginetuningz.basis; show Enginetuningz.Redline; show Enginetuningz.AF; show Enginetuningz.data; "
            + "set GUITuning.page 5; click GUITuning.pager; click GUITuning.getbuy; click Enginetuningz.basis; click Enginetuningz.addbar; "
            + "show Enginetuningz.pressure; " + string.Concat(Enumerable.Repeat("click Enginetuningz.minusbar; ", 8)) + "show Enginetuningz.pressure");
        // Redline slider 0.75 gives an rpm tuning of 1000.
        Assert.Contains("Global.rpmtuning = 1000", output);
        Assert.Contains("Enginetuningz.Redline = 0.75", output);
        Assert.Contains("Enginetuningz.AF = 0.6", output);
        Assert.Contains("Enginetuningz.data = Power: 158hp@RPM7600\\nTorque: 152nm@RPM7100", output);
        // One addbar click shows 10. The eight minusbar clicks that follow must not pass 0.
        Assert.Contains("Enginetuningz.pressure = 10", output);
        // Stepping the boost down stops at zero.
        Assert.EndsWith("Enginetuningz.pressure = 0\n", output);
    }

    [Fact]
    public void FuelMixtureAndGradeAreSetInTheOlderGarage()
    {
        // The Cleangarage scene starts directly. The fuel slider at 0.8 is applied, and then the
        // HO grade.
        var output = Game.Run("wait 1; set fuelair.slider 0.8; wait 0.1; click fuelair.OnClick; show Global.ridecarfueltuning; show Nguitoggler.Home; "
            + "set changepetrol.HO true; click changepetrol.OnClick; show Global.ridecargazoline; "
            + "set changepetrol.enabled false; set changepetrol.NM true; click changepetrol.OnClick; show Global.ridecargazoline", "Cleangarage");
        // The applied mixture reads 0.9 for a slider at 0.8.
        Assert.Contains("Global.ridecarfueltuning = 0.9", output);
        Assert.Contains("Nguitoggler.Home = active", output);
        Assert.Contains("Global.ridecargazoline = 0.75", output);
        // A disabled button changes no grade.
        Assert.DoesNotContain("Global.ridecargazoline = 0.65", output);
    }

    [Fact]
    public void GearboxTuningPaysAndWritesTheGearing()
    {
        var save = Game.NewSave();
        // One final-drive step is priced at 200, and adding a ratio as well brings it to 700.
        // Applying takes that 700 from 2500, leaving 1800.
        var output = Game.Run(Game.BuyFirstCar + "; click geartune.get; click geartune.plusfinal; show geartune.price; click geartune.addratio; "
            + "show geartune.price; click geartune.set; show Global.money; show Global.finalDriveRatio; show Global.gearRatios; "
            + "click geartune.set; click geartune.get; show geartune.price; click geartune.set; show Global.money; "
            + "click geartune.plusfinal; click geartune.get; show geartune.price", save: save);
        Assert.Contains("geartune.price = 200", output);
        Assert.Contains("geartune.price = 700", output);
        Assert.Contains("Global.money = 1800", output);
        // The final drive becomes 4.36 and is written to the save under slot 1's key.
        Assert.Contains("Global.finalDriveRatio = 4.36", output);
        // The list holds a negative ratio, a zero and the first forward ratio.
        Assert.Contains("Global.gearRatios = -4.324 0 3.26", output);
        Assert.Contains("\"slot1cfinal\":\"f:4.36", File.ReadAllText(save));
        // A change is paid once: applying again, or reopening after the purchase, costs nothing; reopening drops an unpaid change.
        Assert.EndsWith("geartune.price = 0\nGlobal.money = 1800\ngeartune.price = 0\n", output);
    }

    [Fact]
    public void GearCountStaysBetweenThreeAndSeven()
    {
        // Three plus clicks reach 7. Five minus clicks from 7 would reach 2 but stop at 3.
        var output = Game.Run(Game.BuyFirstCar + "; click geartune.get; click geartune.allgplus; click geartune.allgplus; click geartune.allgplus; "
            + "show geartune.allg; click geartune.allgminus; click geartune.allgminus; click geartune.allgminus; click geartune.allgminus; "
            + "click geartune.allgminus; show geartune.allg; click geartune.set; show Global.ridecargearboxallgear; show Global.gearRatios");
        Assert.Contains("geartune.allg = 7", output);
        Assert.Contains("geartune.allg = 3", output);
        // Three forward gears store a count of 4. The ratio list holds a negative ratio, a zero
        // and three forward ratios.
        Assert.Contains("Global.ridecargearboxallgear = 4", output);
        Assert.Contains("Global.gearRatios = -4.324 0 3.166 2.052 1.416\n", output);
    }

    [Fact]
    public void RimsAndPaintAreBoughtAndShownOnTheCar()
    {
        var save = Game.NewSave();
        // Two addrim clicks reach rim 3. Painting with R set to 1 is then bought, and the two
        // purchases together take 650 from 2500.
        var output = Game.Run(Game.BuyFirstCar + "; click GuiOpen.visualshop; click Airpartshop.openrim; wait 0.1; click Rimshop.addrim; "
            + "click Rimshop.addrim; wait 0.1; show Playercar.rims; click Airpartshop.canbuy; click Airpartshop.opencolorshop; "
            + "set Airpartshop.R 1; wait 0.1; click Airpartshop.canbuy; wait 0.1; show Global.money; show Playercar.Bodycolor", save: save);
        Assert.Contains("Playercar.rims = RGBA(0.000, 0.000, 0.000, 0.000) Rimstexture/rim3", output);
        Assert.Contains("Global.money = 1850", output);
        Assert.Contains("Playercar.Bodycolor = RGBA(0.700, 0.000, 0.000, 1.000)", output);
        // A restart on the same save must restore the rim number, rim texture and body colour.
        output = Game.Run(Game.Restart + "; show Global.rim; show Playercar.rims; show Playercar.Bodycolor", save: save);
        Assert.Contains("Global.rim = 3", output);
        Assert.Contains("Playercar.rims = RGBA(0.000, 0.000, 0.000, 0.000) Rimstexture/rim3", output);
        Assert.Contains("Playercar.Bodycolor = RGBA(0.700, 0.000, 0.000, 1.000)", output);
    }

    [Fact]
    public void PaintWithoutTheMoneyShowsTheError()
    {
        // With 100 on hand, buying paint shows the no-money error and leaves the money unchanged.
        var output = Game.Run(Game.BuyFirstCar + "; set Global.money 100; click Airpartshop.opencolorshop; click Airpartshop.canbuy; "
            + "show Airpartshop.nohoodsetc; show Airpartshop.errorlogz; show Global.money");
        Assert.Contains("Airpartshop.nohoodsetc = active", output);
        Assert.Contains("Airpartshop.errorlogz = nomoney :(", output);
        Assert.Contains("Global.money = 100", output);
    }
}
