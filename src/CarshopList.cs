/*
 * Runs a car shop browser: a cursor, carslot, steps through a fixed catalogue of 63 cars split
 * into five bands, and each step rewrites shared Global and Cartemp fields, the shop labels and
 * the preview car for the chosen entry. plusone and minusone start short delayed coroutines that
 * move the cursor and call getcar, which picks the band method whose range holds carslot. Buying
 * takes two calls in order: buycarwindow checks money and reserves the first free garage slot of
 * ten, then buycar writes the car to PlayerPrefs under that slot, charges the price and loads the
 * car back into Global as the player's current car, while cancelbuy releases an unused
 * reservation. Update restarts the cursor when Global.carshopbool is raised and shows or hides the
 * previous and next buttons at the catalogue's two ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// One shop screen component whose private fields (price, garagestring, saveslotnum) carry the
/// shown entry and the reserved slot from one call to the next, so browsing, reserving and buying
/// must happen on the same instance.
/// </summary>
public class CarshopList : MonoBehaviour
{
    /// <summary>
    /// Receives the multi-line spec text of the shown entry; each entry sets it whole, so nothing
    /// from a previous entry is left behind.
    /// </summary>
    public UILabel discription;
    /// <summary>
    /// One-based cursor into the catalogue; valid entries are 1 through the sum of the five band
    /// sizes, 63 with the shown values. Update sets it to 0 for one coroutine delay before plusone
    /// moves it to 1, and 0 matches no entry.
    /// </summary>
    public int carslot = 1;
    public UILabel carname;
    /// <summary>
    /// carprice and carprice2 always receive the same "CR:" text, for example "CR:15500" for the
    /// first entry.
    /// </summary>
    public UILabel carprice;
    public UILabel levelz;
    public UILabel carprice2;
    /// <summary>
    /// Start takes five components from this object (Spawnstuff, GUIVariables, GuiOpen, GUICalc,
    /// Rimdatabase), so it must carry all of them or later calls through those fields fail.
    /// </summary>
    public GameObject spawn;
    /// <summary>
    /// Its active state does more than show a panel: addone and cutone refuse to move the cursor
    /// while it is open, and cancelbuy treats an open buy screen as proof that a garage slot was
    /// reserved.
    /// </summary>
    public GameObject buyscreen;
    /// <summary>
    /// Shown by buycarwindow when Global.money is below the shown price; only cancelbuy hides it.
    /// </summary>
    public GameObject nomoney;
    /// <summary>
    /// Shown when the player can afford the car but all ten garage slot flags are taken; only
    /// cancelbuy hides it.
    /// </summary>
    public GameObject noslots;
    /// <summary>
    /// prev and next are shown or hidden each frame by Update according to whether carslot sits at
    /// the first or last entry.
    /// </summary>
    public GameObject prev;
    public GameObject next;
    /// <summary>
    /// Palette of eleven colours; each catalogue entry copies one of them into Global.shopcolor2,
    /// which buycar later saves as text and parses back into Global.playercolor.
    /// </summary>
    public Color color1;
    public Color color2;
    public Color color3;
    public Color color4;
    public Color color5;
    public Color color6;
    public Color color7;
    public Color color8;
    public Color color9;
    public Color color10;
    public Color color11;
    /// <summary>
    /// Price of the entry shown last; buycarwindow compares money against it and buycar charges it,
    /// so an entry must have been shown before either runs.
    /// </summary>
    private int price;
    /// <summary>
    /// Shown as text such as "2lvl"; no other code here reads it.
    /// </summary>
    private int level;
    /// <summary>
    /// Garage slot 1 to 10 reserved by buycarwindow, used by buycar to build every PlayerPrefs key
    /// and by cancelbuy to free the slot. It stays 0 until a reservation happens, and buycar with 0
    /// writes keys such as "slot0engineID" and skips spawning the bought car.
    /// </summary>
    private int saveslotnum = 0;
    /// <summary>
    /// Resale value written by buycar, 90 percent of price rounded to the nearest whole number.
    /// </summary>
    private int saleprice;
    /// <summary>
    /// Set to "can afford" and then cleared by the first free garage slot found; if it is still
    /// true after all ten checks, the player could pay but no slot was free.
    /// </summary>
    private bool buyopp;
    /// <summary>
    /// Short power, torque, weight and drive summary of the shown entry, stored by buycar under the
    /// reserved slot.
    /// </summary>
    private string garagestring;
    /// <summary>
    /// Set while a cursor step is in progress so that presses during the roughly 0.4 second step
    /// are dropped.
    /// </summary>
    private bool locked;
    /// <summary>
    /// These five references are filled once in Start from the spawn object and are used by
    /// getcar's entries (spawner) and by buycar.
    /// </summary>
    private Spawnstuff spawner;
    private GUIVariables vars;
    private GuiOpen gop;
    private GUICalc calc;
    private Rimdatabase rims;
    /// <summary>
    /// Sizes of the five catalogue bands; each must equal the number of entries in its get method.
    /// Running totals give band ends 10, 33, 49, 60 and 63, and getcar, addone and Update all
    /// derive their bounds from these sums, so changing a size without adding or removing entries
    /// leaves slots that show nothing.
    /// </summary>
    private int less200 = 10;
    private int less300 = 23;
    private int less400 = 16;
    private int less500 = 11;
    private int less600 = 3;

    /// <summary>
    /// Shows the catalogue entry at carslot by calling the one band method whose range holds it;
    /// the five ranges do not overlap and together cover 1 through 63. A carslot outside that
    /// range, such as 0, still sets the three shop flags but changes no label or preview.
    /// </summary>
    public void getcar()
    {
        // These three flags are set on every cursor step whether or not an entry matches; buycar
        // clears Cartemp.shopwing again after a purchase.
        Cartemp.shopwing = true;
        Global.colorshopmasta = 1;
        Cartemp.shopcolor = true;

        // First band holds slots 1 to less200, here 1 to 10.
        if (carslot < less200 + 1)
        {
            getless200();
        }
        // Second band: for carslot 20, 20 > 10 and 20 < 34, so getless300 runs and matches its
        // entry less200 + 10.
        if (carslot > less200 && carslot < less200 + less300 + 1)
        {
            getless300();
        }
        // Third band spans 34 to 49; carslot 34 gives 34 > 33 and 34 < 50, and getless400 matches
        // less200 + less300 + 1.
        if (carslot > less200 + less300 && carslot < less200 + less300 + less400 + 1)
        {
            getless400();
        }
        // Fourth band spans 50 to 60.
        if (carslot > less200 + less300 + less400 && carslot < less200 + less300 + less400 + less500 + 1)
        {
            getless500();
        }
        // Last band spans 61 to 63; anything above 63 falls through every test.
        if (carslot > less200 + less300 + less400 + less500 && carslot < less200 + less300 + less400 + less500 + less600 + 1)
        {
            getless600();
        }
    }

    /// <summary>
    /// Ignores the press while a previous step holds the lock; the coroutine checks the lock again
    /// after its delay.
    /// </summary>
    public void plusone()
    {
        if (!this.locked)
        {
            base.StartCoroutine(this.addone());
        }
    }

    /// <summary>
    /// Mirror of plusone for stepping back.
    /// </summary>
    public void minusone()
    {
        if (!this.locked)
        {
            base.StartCoroutine(this.cutone());
        }
    }

    /// <summary>
    /// Waits 0.2 seconds, then steps forward only if nothing locked the cursor meanwhile, the
    /// cursor is below the last entry and the buy screen is closed. Presses started within the same
    /// window mostly reach the check after the first one has locked, so they do nothing.
    /// </summary>
    private IEnumerator addone()
    {
        yield return new WaitForSeconds(0.2f);
        // The non-short-circuit & evaluates all three operands, so buyscreen is read on every
        // call; at carslot 63 the middle test fails and the cursor stays put.
        if (!this.locked & (this.carslot < this.less200 + this.less300 + this.less400 + this.less500 + this.less600)& !this.buyscreen.active)
        {
            this.carslot++;
            // The lock is taken before getcar so that presses arriving while the new entry loads
            // and spawns are dropped by plusone and by this same check.
            this.locked = true;
            this.getcar();
        }
        // The lock is held a further 0.2 seconds after the step and then cleared, giving the step
        // about 0.4 seconds from press to next accepted press.
        yield return new WaitForSeconds(0.2f);
        this.locked = false;
    }

    /// <summary>
    /// Same timing and locking as addone, stepping backward and stopping at entry 1.
    /// </summary>
    private IEnumerator cutone()
    {
        yield return new WaitForSeconds(0.2f);
        // carslot > 1 keeps the cursor from reaching 0; for carslot 2 it becomes 1 and getless200
        // shows the first entry.
        if (!this.locked & (this.carslot > 1) & !this.buyscreen.active)
        {
            this.carslot--;
            this.locked = true;
            this.getcar();
        }
        yield return new WaitForSeconds(0.2f);
        this.locked = false;
    }

    /// <summary>
    /// Closes whichever shop dialog is open; each panel is checked on its own, so several can be
    /// closed in one call.
    /// </summary>
    public void cancelbuy()
    {
        if (this.buyscreen.active)
        {
            this.buyscreen.SetActive(false);
            // Releasing the slot only when the buy screen was open matches buycarwindow, which
            // reserves a slot exactly in the cases where it leaves the buy screen shown.
            Global.freegarageslot(this.saveslotnum);
        }
        if (this.nomoney.active)
        {
            this.nomoney.SetActive(false);
        }
        if (this.noslots.active)
        {
            this.noslots.SetActive(false);
        }
    }

    /// <summary>
    /// Opens the purchase dialog for the shown entry and reserves a garage slot: exactly one of
    /// buyscreen or nomoney is shown, then the ten Global.garageslot flags are scanned in order and
    /// the first one equal to 0 is set to 1 and remembered in saveslotnum. If the player cannot
    /// pay, nothing is reserved and saveslotnum keeps its old value.
    /// </summary>
    public void buycarwindow()
    {
        // The two tests are exact complements, so one of the two panels is always turned on.
        if (Global.money >= price)
        {
            this.buyscreen.SetActive(true);
        }
        if (Global.money < price)
        {
            this.nomoney.SetActive(true);
        }
        // buyopp now means "can pay and no slot taken yet"; each check below needs it true, so at
        // most one slot is claimed per call.
        buyopp = Global.money >= price;
        // Example: with slots 1 and 2 flagged 1 and slot 3 flagged 0, the first two checks fail,
        // slot 3 is claimed, and buyopp turns false so slots 4 to 10 are left alone.
        if (Global.garageslot1 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 1;
            Global.garageslot1 = 1;
        }
        if (Global.garageslot2 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 2;
            Global.garageslot2 = 1;
        }
        if (Global.garageslot3 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 3;
            Global.garageslot3 = 1;
        }
        if (Global.garageslot4 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 4;
            Global.garageslot4 = 1;
        }
        if (Global.garageslot5 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 5;
            Global.garageslot5 = 1;
        }
        if (Global.garageslot6 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 6;
            Global.garageslot6 = 1;
        }
        if (Global.garageslot7 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 7;
            Global.garageslot7 = 1;
        }
        if (Global.garageslot8 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 8;
            Global.garageslot8 = 1;
        }
        if (Global.garageslot9 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 9;
            Global.garageslot9 = 1;
        }
        if (Global.garageslot10 == 0 & buyopp)
        {
            buyopp = false;
            this.saveslotnum = 10;
            Global.garageslot10 = 1;
        }
        // Reached only when the player could pay and all ten flags were already non-zero: the buy
        // screen shown above is hidden again and the no-slots panel shown instead.
        if (buyopp)
        {
            this.buyscreen.SetActive(false);
            this.noslots.SetActive(true);
        }
    }

    /// <summary>
    /// Completes a purchase into the slot reserved by buycarwindow. It writes the shown entry's
    /// ids, name, colour, summary and zeroed upgrades to PlayerPrefs under that slot, deducts the
    /// price and saves the money, then reads the slot back into the Global fields for the current
    /// car and asks the calc, GUI, rim and spawner components to rebuild from them. It does not
    /// check money itself; that check happens only in buycarwindow.
    /// </summary>
    public void buycar()
    {
        // For a price of 15500, 15500 * 0.9 is 13950, which is stored as the resale value.
        this.saleprice = Mathf.RoundToInt(this.price * 0.9f);
        Cartemp.shopwing = false;
        // Every per-car key is "slot" + slot number + field name, for example "slot3engineID" for
        // slot 3; the garage summary below is the one key without the "slot" prefix.
        PlayerPrefs.SetInt("slotfree" + this.saveslotnum, 1);
        PlayerPrefs.SetInt("priceforsale" + this.saveslotnum, this.saleprice);

        PlayerPrefs.SetInt("slot" + this.saveslotnum + "engineID", Global.tempengineidt);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "bodyID", Global.tempbodyid);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "rimz", Global.temprimz);
                
        PlayerPrefs.SetString("slot" + this.saveslotnum + "carname", Global.tempnamecar);
        // Colour is stored as the text of Unity's Color ToString, which has the form "RGBA(r, g,
        // b, a)"; the parsing further down depends on that form.
        PlayerPrefs.SetString("slot" + this.saveslotnum + "carcolor", string.Empty + Global.shopcolor2);
        PlayerPrefs.SetString(this.saveslotnum + "garagesting", this.garagestring);

        PlayerPrefs.SetInt("slot" + this.saveslotnum + "tyre",Global.temptyre);

        // A newly bought car starts with every one of these six upgrade values at 0.
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "intake",0);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "exhaust",0);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "ignition",0);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "fuelsys",0);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "turbo",0);
        PlayerPrefs.SetInt("slot" + this.saveslotnum + "blockz", 0);

        // Money is saved right after the deduction so the stored balance matches Global.money.
        Global.money -= this.price;
        PlayerPrefs.SetInt("money", Global.money);
        
        // Reads the freshly written slot back into the Global fields used for the player's current
        // car, so the rest of the game sees the same values that were saved.
        Global.engineid = PlayerPrefs.GetInt("slot" + this.saveslotnum + "engineID");
        Global.bodyid = PlayerPrefs.GetInt("slot" + this.saveslotnum + "bodyID");
        Global.intake = PlayerPrefs.GetInt("slot" + this.saveslotnum + "intake");
        Global.exhaust = PlayerPrefs.GetInt("slot" + this.saveslotnum + "exhaust");
        Global.ignition = PlayerPrefs.GetInt("slot" + this.saveslotnum + "ignition");
        Global.fuelsys = PlayerPrefs.GetInt("slot" + this.saveslotnum + "fuelsys");
        Global.turbo = PlayerPrefs.GetInt("slot" + this.saveslotnum + "turbo");
        Global.blockz = PlayerPrefs.GetInt("slot" + this.saveslotnum + "blockz");
        // turkit, bodyreduct, factorykit and redline are not written by this method;
        // PlayerPrefs.GetInt returns whatever the slot already holds under those keys, or 0 if the
        // key was never set.
        Global.turkit = PlayerPrefs.GetInt("slot" + this.saveslotnum + "turkit");
        Global.rim = PlayerPrefs.GetInt("slot" + this.saveslotnum + "rimz");
        Global.bodybon = PlayerPrefs.GetInt("slot" + this.saveslotnum + "bodyreduct");
        Global.factorykit = PlayerPrefs.GetInt("slot" + this.saveslotnum + "factorykit");
        Global.redline = PlayerPrefs.GetInt("slot" + this.saveslotnum + "redline");
        Global.bodyfakename = PlayerPrefs.GetString("slot" + this.saveslotnum + "carname");
        Global.tyre = PlayerPrefs.GetInt("slot" + this.saveslotnum + "tyre");
        string str = PlayerPrefs.GetString("slot" + this.saveslotnum + "carcolor");

        // Marks the bought slot as the chosen one in PlayerPrefs, matching Global.Chosedslot set
        // below.
        PlayerPrefs.SetInt("chosedslot", this.saveslotnum);
        // Stripping "RGBA(" and ")" and splitting on commas turns "RGBA(0.500, 0.200, 0.100,
        // 1.000)" into four parts such as "0.500" and " 0.200".
        str = str.Replace("RGBA(", string.Empty);
        str = str.Replace(")", string.Empty);
        string[] chArray = str.Split(new char[] { ","[0] });
        // Starts from black only to have a Color value; the loop overwrites all four channels,
        // indexed 0 to 3 as r, g, b and a.
        Color color1 = Color.black;
        for (int index = 0; index < 4; ++index)
        {
            // Invariant culture makes "." the decimal separator whatever the device language is;
            // the leading space in each part after the first is accepted by float.Parse's default
            // number style.
            color1[index] = float.Parse(chArray[index], System.Globalization.CultureInfo.InvariantCulture);
        }
        Global.playercolor = color1;
        // Global.Chosedslot must be set before the calls below, which run after it, and it also
        // decides whether the bought car is spawned.
        Global.Chosedslot = this.saveslotnum;
        // Car data is recomputed first, then the colour flag, name label, rims and money display
        // are refreshed, before the buy screen is closed.
        this.calc.getcar();
        this.calc.getengine();
        Global.getcarsetcolor = 1;
        this.gop.carname = Global.bodyfakename;
        this.gop.updatecarname();
        this.rims.Calcrim();
        this.gop.updatemoney();
        this.buyscreen.SetActive(false);
        // With a reserved slot this is 1 to 10, so the garage lot is refreshed and the bought car
        // spawned; a zero slot skips both.
        if (Global.Chosedslot != 0)
        {
            this.gop.Carlot();
            this.spawner.spawnplayercar();
        }
        Debug.Log("Buycomplete" + Global.shopcolor2 + "slot" + this.saveslotnum);
        // Body id 10 belongs to the fourth entry in the first band, so only buying that entry
        // calls Achive.cargolf.
        if (Global.tempbodyid == 10)
        {
            Achive.cargolf();
        }
    }

    /// <summary>
    /// First band, slots 1 to 10. Each block below follows one pattern: set the Global temp name
    /// and ids, level and price, load the preview prefab and rim texture from Resources, write the
    /// labels, spawn the preview, then store the garage summary. Only the block whose number equals
    /// carslot runs.
    /// </summary>
    private void getless200()
    {
        // Slot 1, the entry shown when the shop opens: level 2, price 15500, resale 13950.
        if (carslot == 1)
        {
                Global.tempnamecar = "Sakura Sunshine '92";
                // The name goes into Global first and the label then reads it, so the label and
                // the value buycar saves always agree.
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 1;
                Global.tempengineidt = 1;
                Global.temprimz = 1;
                Global.temptyre = 1;
                level = 2;
                price = 15500;
                // Resources.Load returns null for a path it cannot find, and the as cast gives
                // null as well, so a missing prefab leaves Global.shopcar null rather than
                // throwing here.
                Global.shopcar = Resources.Load("Prefabs/Player#CRXtest") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim1") as Texture2D;
                // Global.tempcar and Global.shopcar end up pointing at the same loaded prefab.
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                // Concatenating with string.Empty turns the number into text, for example "2lvl".
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 1.6l Natural  980kg FWD\n158hp@7600rpm  152nm@7100rpm";
                // The preview is spawned only after Global.shopcar, the ids and the colour for
                // this entry have all been set.
                spawner.spawnshopcar();
                // Set after the spawn and saved by buycar only if this entry is still the one
                // shown when the purchase completes.
                garagestring = "158hp 152nm 980kg FWD";
        }
        // Slot 2: level 2, price 20000, resale 18000, colour color3.
        if (carslot == 2)
        {
                Global.tempnamecar = "Sakura CVC '97";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color3;
                Global.tempbodyid = 5;
                Global.tempengineidt = 6;
                Global.temprimz = 12;
                Global.temptyre = 1;
                level = 2;
                price = 20000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Honda/CivicR97") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim12") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 1.6l Natural  1090kg FWD\n182hp@8200rpm  161nm@7500rpm";
                spawner.spawnshopcar();
                garagestring = "182hp 161nm 1090kg FWD";
        }
        // Slot 3: level 2, price 19000, resale 17100; rim id 20.
        if (carslot == 3)
        {
                Global.tempnamecar = "Ahura 33 '05";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 4;
                Global.tempengineidt = 4;
                Global.temprimz = 20;
                Global.temptyre = 1;
                level = 2;
                price = 19000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Mazda/Axela_05") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim20") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 2.3l Natural  1341kg FWD\n168hp@6500rpm  215nm@4000rpm";
                spawner.spawnshopcar();
                garagestring = "168hp 215nm 1341kg FWD";
        }
        // Slot 4: level 1, price 17000, resale 15300; body id 10 here is what buycar tests for its
        // Achive.cargolf call.
        if (carslot == 4)
        {
                Global.tempnamecar = "Kaiser Golfstrom '92";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color5;
                Global.tempbodyid = 10;
                Global.tempengineidt = 5;
                Global.temprimz = 16;
                Global.temptyre = 1;
                level = 1;
                price = 17000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/GolfGTI_92") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim16") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 1.7l Natural  1100kg FWD\n139hp@6100rpm  164nm@4600rpm";
                spawner.spawnshopcar();
                garagestring = "139hp 164nm 1100kg FWD";
        }
        // Slot 5: level 2, price 25000, resale 22500; the first-band entry with colour color7.
        if (carslot == 5)
        {
                Global.tempnamecar = "Kaiser Martorell '09";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color7;
                Global.tempbodyid = 9;
                Global.tempengineidt = 10;
                Global.temprimz = 17;
                Global.temptyre = 1;
                level = 2;
                price = 25000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/IbizaCupra_09") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim17") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 1.4l Turbocharged  1169kg FWD\n177hp@6200rpm  252nm@2000rpm";
                spawner.spawnshopcar();
                garagestring = "177hp 252nm 1169kg FWD";
        }
        // Slot 6: level 2, price 33000, resale 29700, the dearest entry in the first band.
        if (carslot == 6)
        {
                Global.tempnamecar = "Kaiser Osnabruck '09";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 8;
                Global.tempengineidt = 9;
                Global.temprimz = 18;
                Global.temptyre = 1;
                level = 2;
                price = 33000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/Scirrocco_09") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim18") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 2.0l Turbocharged  1318kg FWD\n197hp@6000rpm  283nm@1700rpm";
                spawner.spawnshopcar();
                garagestring = "197hp 283nm 1318kg FWD";
        }
        // Slot 7: level 2, price 27000, resale 24300, colour color6.
        if (carslot == 7)
        {
                Global.tempnamecar = "Bawary OrangeBox '03";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color6;
                Global.tempbodyid = 7;
                Global.tempengineidt = 8;
                Global.temprimz = 22;
                Global.temptyre = 1;
                level = 2;
                price = 27000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Mini/CooperS_03") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim22") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 1.6l Supercharged  1238kg FWD\n183hp@6000rpm  212nm@4000rpm";
                spawner.spawnshopcar();
                garagestring = "183hp 212nm 1238kg FWD";
        }
        // Slot 8: level 2, price 30000, resale 27000; it also uses color6.
        if (carslot == 8)
        {
                Global.tempnamecar = "Henry Magic '03";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color6;
                Global.tempbodyid = 17;
                Global.tempengineidt = 16;
                Global.temprimz = 8;
                Global.temptyre = 1;
                level = 2;
                price = 30000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Ford/focus_03") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim8") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl5 2.0l Turbocharged  1256kg FWD\n170hp@7000rpm  198nm@5500rpm";
                spawner.spawnshopcar();
                garagestring = "170hp 198nm 1256kg FWD";
        }
        // Slot 9: level 1, price 21000, resale 18900, and the only rear-wheel-drive summary in the
        // first band.
        if (carslot == 9)
        {
                Global.tempnamecar = "Chief Fire '88";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 15;
                Global.tempengineidt = 14;
                Global.temprimz = 5;
                Global.temptyre = 1;
                level = 1;
                price = 21000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/Fiero_88") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim5") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 5.0l Natural  1266kg RWD\n135hp@4500rpm  225nm@3600rpm";
                spawner.spawnshopcar();
                garagestring = "135hp 225nm 1266kg RWD";
        }
        // Slot 10, the last slot of the first band (less200): level 1, price 12000, resale 10800,
        // the cheapest car in the catalogue.
        if (carslot == 10)
        {
                Global.tempnamecar = "SRC 1288 '98";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 37;
                Global.tempengineidt = 40;
                Global.temprimz = 40;
                Global.temptyre = 1;
                level = 1;
                price = 12000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/L2108") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim40") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL4 1.6l Natural  1266kg FWD\n90hp@4800rpm  125nm@3700rpm";
                spawner.spawnshopcar();
                garagestring = "90hp 125nm 1266kg FWD";
        }
    }

    /// <summary>
    /// Second band, slots less200 + 1 to less200 + 23, so 11 to 33; its 23 blocks must stay equal
    /// in number to less300.
    /// </summary>
    private void getless300()
    {
        // Slot 11: level 3, price 27000, resale 24300.
        if(carslot == (less200+1))
        {
                Global.tempnamecar = "Sakura B16 '02";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 2;
                Global.tempengineidt = 2;
                Global.temprimz = 11;
                Global.temptyre = 1;
                level = 3;
                price = 27000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Honda/Integra_02") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim11") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 2.0l Natural  1042kg FWD\n217hp@8000rpm  208nm@7000rpm";
                spawner.spawnshopcar();
                garagestring = "217hp 208nm 1042kg FWD";
        }
        // Slot 12: level 4, price 25000, resale 22500, colour color4.
        if(carslot == (less200+2))
        {
                Global.tempnamecar = "Sakura Record '09";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color4;
                Global.tempbodyid = 20;
                Global.tempengineidt = 19;
                Global.temprimz = 14;
                Global.temptyre = 1;
                level = 4;
                price = 25000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Honda/Accord") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim14") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 3.5l Natural  1662kg FWD\n280hp@6300rpm  347nm@5000rpm";
                spawner.spawnshopcar();
                garagestring = "280hp 347nm 1662kg FWD";
        }
        // Slot 13: level 4, price 33000, resale 29700.
        if(carslot == (less200+3))
        {
                Global.tempnamecar = "Greatsun DatLady '03";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color6;
                Global.tempbodyid = 27;
                Global.tempengineidt = 28;
                Global.temprimz = 25;
                Global.temptyre = 1;
                level = 4;
                price = 33000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Nissan/Z350") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim25") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 3.5l Natural  1501kg RWD\n287hp@6200rpm  373nm@4800rpm";
                spawner.spawnshopcar();
                garagestring = "287hp 373nm 1501kg RWD";
        }
        // Slot 14: level 4, price 42000, resale 37800; the first all-wheel-drive summary in the
        // catalogue.
        if(carslot == (less200+4))
        {
                Global.tempnamecar = "Kaiser RTZ802 '00";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color7;
                Global.tempbodyid = 28;
                Global.tempengineidt = 29;
                Global.temprimz = 19;
                Global.temptyre = 1;
                level = 4;
                price = 42000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/audis4_2000") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim19") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 2.7l Turbocharged  1535kg AWD\n250hp@5800rpm  352nm@2100rpm";
                spawner.spawnshopcar();
                garagestring = "250hp 352nm 1535kg AWD";
        }
        // Slot 15: level 3, price 34000, resale 30600, colour color8.
        if(carslot == (less200+5))
        {
                Global.tempnamecar = "Bawary Motorsport '93";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color8;
                Global.tempbodyid = 11;
                Global.tempengineidt = 11;
                Global.temprimz = 4;
                Global.temptyre = 1;
                level = 3;
                price = 34000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/BMW/BMWm3_91") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim4") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 2.3l Natural  1127kg RWD\n215hp@6700rpm  246nm@4700rpm";
                spawner.spawnshopcar();
                garagestring = "215hp 246nm 1127kg RWD";
        }
        // Slot 16: level 3, price 30000, resale 27000, colour color9.
        if(carslot == (less200+6))
        {
                Global.tempnamecar = "Jakt J593 '02";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color9;
                Global.tempbodyid = 6;
                Global.tempengineidt = 7;
                Global.temprimz = 29;
                Global.temptyre = 1;
                level = 3;
                price = 30000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Saab/Saab 9-3_02") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim29") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 2.0l Turbocharged  1490kg FWD\n205hp@5500rpm  285nm@2200rpm";
                spawner.spawnshopcar();
                garagestring = "205hp 285nm 1490kg FWD";
        }
        // Slot 17: level 3, price 32000, resale 28800.
        if(carslot == (less200+7))
        {
                Global.tempnamecar = "Henry Magic '06";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color6;
                Global.tempbodyid = 3;
                Global.tempengineidt = 3;
                Global.temprimz = 7;
                Global.temptyre = 1;
                level = 3;
                price = 32000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Ford/Focus_06") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim7") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 2.6l Turbocharged  1392kg FWD\n222hp@6000rpm  322nm@1600rpm";
                spawner.spawnshopcar();
                garagestring = "222hp 322nm 1392kg FWD";
        }
        // Slot 18: level 3, price 30000, resale 27000; the first entry with tyre id 2 rather than
        // 1.
        if(carslot == (less200+8))
        {
                Global.tempnamecar = "Henry Stallion '93";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 18;
                Global.tempengineidt = 17;
                Global.temprimz = 10;
                Global.temptyre = 2;
                level = 3;
                price = 30000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Ford/Mustang93") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim10") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV8 5.0l Natural  1417kg RWD\n235hp@4600rpm  382nm@4000rpm";
                spawner.spawnshopcar();
                garagestring = "235hp 382nm 1417kg RWD";
        }
        // Slot 19: level 4, price 65000, resale 58500.
        if(carslot == (less200+9))
        {
                Global.tempnamecar = "Chief Muscle '69";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 14;
                Global.tempengineidt = 13;
                Global.temprimz = 6;
                Global.temptyre = 1;
                level = 4;
                price = 65000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/CamaroZ28_69") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim6") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV8 5.0l Natural  1600kg RWD\n290hp@5800rpm  395nm@4200rpm";
                spawner.spawnshopcar();
                garagestring = "290hp 395nm 1600kg RWD";
        }
        // Slot 20: level 3, price 68000, resale 61200, the dearest entry in this band.
        if(carslot == (less200+10))
        {
                Global.tempnamecar = "Lady Estate '90";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color5;
                Global.tempbodyid = 21;
                Global.tempengineidt = 22;
                Global.temprimz = 21;
                Global.temptyre = 1;
                level = 3;
                price = 68000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Merc/190E_90") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim21") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL4 2.5l Natural  1340kg RWD\n235hp@7200rpm  247nm@5000rpm";
                spawner.spawnshopcar();
                garagestring = "235hp 247nm 1340kg RWD";
        }
        // Slot 21: level 3, price 22000, resale 19800, tyre id 2.
        if(carslot == (less200+11))
        {
                Global.tempnamecar = "MG unbeaten18 '95";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color10;
                Global.tempbodyid = 22;
                Global.tempengineidt = 23;
                Global.temprimz = 24;
                Global.temptyre = 2;
                level = 3;
                price = 22000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Mitsubishi/Eclispe_95") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim24") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL4 2.0l Turbocharged  1451kg AWD\n210hp@6000rpm  295nm@3000rpm";
                spawner.spawnshopcar();
                garagestring = "210hp 295nm 1451kg AWD";
        }
        // Slot 22: level 3, price 21000, resale 18900, the cheapest entry in this band.
        if(carslot == (less200+12))
        {
                Global.tempnamecar = "Kabushiki Celestial'91";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color10;
                Global.tempbodyid = 33;
                Global.tempengineidt = 36;
                Global.temprimz = 37;
                Global.temptyre = 1;
                level = 3;
                price = 21000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Toyota/Celica_90") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim37") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL4 2.0l Turbocharged  1460kg AWD\n231hp@6000rpm  224nm@4000rpm";
                spawner.spawnshopcar();
                garagestring = "231hp 224nm 1460kg AWD";
        }
        // Slot 23: level 3, price 34000, resale 30600; engine id 37 is also used by slot 30.
        if(carslot == (less200+13))
        {
                Global.tempnamecar = "Kaiser Golfstrom '03";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color7;
                Global.tempbodyid = 34;
                Global.tempengineidt = 37;
                Global.temprimz = 15;
                Global.temptyre = 1;
                level = 3;
                price = 34000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/GolfR32_03") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim15") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 3.2l Natural 1477kg AWD\n241hp@6200rpm  238nm@2800rpm";
                spawner.spawnshopcar();
                garagestring = "241hp 238nm 1477kg AWD";
        }
        // Slot 24: level 4, price 40000, resale 36000; rim id 38 is also used by slot 40.
        if(carslot == (less200+14))
        {
                Global.tempnamecar = "Kaiser Golfstrom '10";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 35;
                Global.tempengineidt = 39;
                Global.temprimz = 38;
                Global.temptyre = 1;
                level = 4;
                price = 40000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/golfR_10") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim38") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL4 2.0l Turbocharged 1446kg AWD\n266hp@6000rpm  254nm@3700rpm";
                spawner.spawnshopcar();
                garagestring = "266hp 254nm 1446kg AWD";
        }
        // Slot 25: level 3, price 25000, resale 22500.
        if(carslot == (less200+15))
        {
                Global.tempnamecar = "Kaiser CJ '03";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 36;
                Global.tempengineidt = 35;
                Global.temprimz = 36;
                Global.temptyre = 1;
                level = 3;
                price = 25000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/VW/bora") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim36") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 2.8l Natural 1457kg AWD\n201hp@6200rpm  199nm@3200rpm";
                spawner.spawnshopcar();
                garagestring = "201hp 199nm 1457kg AWD";
        }
        // Slot 26: level 4, price 30000, resale 27000.
        if(carslot == (less200+16))
        {
                Global.tempnamecar = "Star Impressive WGN '94";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 38;
                Global.tempengineidt = 41;
                Global.temprimz = 41;
                Global.temptyre = 1;
                level = 4;
                price = 30000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Subaru/Imprezzawag_94") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim41") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nB4 2.0l Turbocharged 1575kg AWD\n280hp@6200rpm  342nm@3200rpm";
                spawner.spawnshopcar();
                garagestring = "280hp 342nm 1575kg AWD";
        }
        // Slot 27: level 4, price 27000, resale 24300; engine id 42 is shared with slot 33 and rim
        // id 34 with slot 39.
        if(carslot == (less200+17))
        {
                Global.tempnamecar = "Kabushiki Hunter'91";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 39;
                Global.tempengineidt = 42;
                Global.temprimz = 34;
                Global.temptyre = 1;
                level = 4;
                price = 27000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Toyota/chaserold") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim34") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL6 2.5l Turbocharged 1460kg RWD\n280hp@6200rpm  348nm@4800rpm";
                spawner.spawnshopcar();
                garagestring = "280hp 348nm 1460kg RWD";
        }
        // Slot 28: level 3, price 25000, resale 22500, tyre id 2.
        if(carslot == (less200+18))
        {
                Global.tempnamecar = "Sakura B16 '99";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color7;
                Global.tempbodyid = 50;
                Global.tempengineidt = 52;
                Global.temprimz = 62;
                Global.temptyre = 2;
                level = 3;
                price = 25000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Honda/hondaintegra00") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim62") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nl4 1.8l Natural  1197kg FWD\n217hp@8000rpm  183nm@7500rpm";
                spawner.spawnshopcar();
                garagestring = "217hp 183nm 1197kg FWD";
        }
        // Slot 29: level 4, price 96000, resale 86400.
        if(carslot == (less200+19))
        {
                Global.tempnamecar = "Sakura XVS '92";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color10;
                Global.tempbodyid = 51;
                Global.tempengineidt = 53;
                Global.temprimz = 63;
                Global.temptyre = 1;
                level = 4;
                price = 96000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Honda/hondansx") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim63") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 3.0l Natural  1197kg FWD\n275hp@7300rpm  296nm@5400rpm";
                spawner.spawnshopcar();
                garagestring = "275hp 296nm 1197kg FWD";
        }
        // Slot 30: level 3, price 50000, resale 45000; same engine id, 37, as slot 23.
        if(carslot == (less200+20))
        {
                Global.tempnamecar = "Kaiser Roadster '04";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color2;
                Global.tempbodyid = 58;
                Global.tempengineidt = 37;
                Global.temprimz = 47;
                Global.temptyre = 2;
                level = 3;
                price = 50000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/AUTT_04") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim47") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV6 3.2l Natural 1590kg AWD\n249hp@6300rpm  236nm@2800rpm";
                spawner.spawnshopcar();
                garagestring = "249hp 236nm 1590kg AWD";
        }
        // Slot 31: level 4, price 42000, resale 37800, tyre id 2.
        if(carslot == (less200+21))
        {
                Global.tempnamecar = "Ahura Rotary3 '97";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color7;
                Global.tempbodyid = 59;
                Global.tempengineidt = 60;
                Global.temprimz = 42;
                Global.temptyre = 2;
                level = 4;
                price = 42000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Mazda/RX7") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim42") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nR2 1.3l Turbocharged 1284kg RWD\n261hp@6500rpm  295nm@5000rpm";
                spawner.spawnshopcar();
                garagestring = "261hp 295nm 1284kg RWD";
        }
        // Slot 32: level 4, price 30000, resale 27000.
        if(carslot == (less200+22))
        {
                Global.tempnamecar = "Star JFBF '05";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color9;
                Global.tempbodyid = 64;
                Global.tempengineidt = 65;
                Global.temprimz = 66;
                Global.temptyre = 1;
                level = 4;
                price = 30000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Subaru/legasyb4") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim66") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nB4 2.0l Turbocharged 1430kg AWD\n276hp@6400rpm  345nm@2400rpm";
                spawner.spawnshopcar();
                garagestring = "276hp 345nm 1430kg AWD";
        }
        // Slot 33, the last of the band at less200 + less300: level 4, price 35000, resale 31500.
        if(carslot == (less200+23))
        {
                Global.tempnamecar = "Kabushiki Fenix'97";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color8;
                Global.tempbodyid = 69;
                Global.tempengineidt = 42;
                Global.temprimz = 33;
                Global.temptyre = 1;
                level = 4;
                price = 35000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Toyota/soarer") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim33") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nL6 2.5l Turbocharged 1615kg RWD\n280hp@6200rpm  348nm@4800rpm";
                spawner.spawnshopcar();
                garagestring = "280hp 348nm 1615kg RWD";
        }
    }

    /// <summary>
    /// Third band, slots less200 + less300 + 1 to + 16, so 34 to 49; the block count must stay
    /// equal to less400.
    /// </summary>
    private void getless400()
    {
        // Slot 34: level 5, price 52000, resale 46800.
        if (carslot == less200 + less300 + 1)
        {
            Global.tempnamecar = "Greatsun Godzilla '93";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color5;
            Global.tempbodyid = 24;
            Global.tempengineidt = 25;
            Global.temprimz = 28;
            Global.temptyre = 2;
            level = 5;
            price = 52000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Nissan/R32GTR") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim28") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nl6 2.6l Turbocharged  1500kg AWD\n320hp@7000rpm  356nm@4400rpm";
            spawner.spawnshopcar();
            garagestring = "320hp 356nm 1500kg AWD";
        }
        // Slot 35: level 6, price 100000, resale 90000.
        if (carslot == less200 + less300 + 2)
        {
            Global.tempnamecar = "Bawary Motorsport '05";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color5;
            Global.tempbodyid = 12;
            Global.tempengineidt = 12;
            Global.temprimz = 3;
            Global.temptyre = 2;
            level = 6;
            price = 100000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/BMW/BMW m3_05") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim3") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 4.0l Natural  1350kg RWD\n380hp@7200rpm  392nm@4500rpm";
            spawner.spawnshopcar();
            garagestring = "380hp 392nm 1350kg RWD";
        }
        // Slot 36: level 5, price 26000, resale 23400, the cheapest entry in this band.
        if (carslot == less200 + less300 + 3)
        {
            Global.tempnamecar = "Henry Stallion '05";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color1;
            Global.tempbodyid = 19;
            Global.tempengineidt = 18;
            Global.temprimz = 39;
            Global.temptyre = 2;
            level = 5;
            price = 26000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Ford/Mustang_05") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim9") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 4.6l Natural  1592kg RWD\n303hp@5600rpm  430nm@4500rpm";
            spawner.spawnshopcar();
            garagestring = "303hp 430nm 1592kg RWD";
        }
        // Slot 37: level 5, price 32000, resale 28800.
        if (carslot == less200 + less300 + 4)
        {
            Global.tempnamecar = "MG EVO '06";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color10;
            Global.tempbodyid = 23;
            Global.tempengineidt = 24;
            Global.temprimz = 23;
            Global.temptyre = 2;
            level = 5;
            price = 32000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Mitsubishi/EVO9") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim23") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nL4 2.0l Turbocharged  1490kg AWD\n325hp@6500rpm  453nm@3500rpm";
            spawner.spawnshopcar();
            garagestring = "325hp 453nm 1490kg AWD";
        }
        // Slot 38: level 5, price 34000, resale 30600; tyre id 3 first appears here.
        if (carslot == less200 + less300 + 5)
        {
            Global.tempnamecar = "Star Impressive '04";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color11;
            Global.tempbodyid = 29;
            Global.tempengineidt = 30;
            Global.temprimz = 30;
            Global.temptyre = 3;
            level = 5;
            price = 34000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Subaru/Imprezza WRX_04") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim30") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nB4 2.0l Turbocharged  1483kg AWD\n311hp@6000rpm  352nm@3500rpm";
            spawner.spawnshopcar();
            garagestring = "311hp 352nm 1483kg AWD";
        }
        // Slot 39: level 5, price 44000, resale 39600.
        if (carslot == less200 + less300 + 6)
        {
            Global.tempnamecar = "Kabushiki Super '98";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color10;
            Global.tempbodyid = 32;
            Global.tempengineidt = 34;
            Global.temprimz = 34;
            Global.temptyre = 3;
            level = 5;
            price = 44000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Toyota/Supra_98") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim34") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nL6 3.0l Turbocharged  1510kg RWD\n320hp@5600rpm  430nm@3600rpm";
            spawner.spawnshopcar();
            garagestring = "320hp 430nm 1510kg RWD";
        }
        // Slot 40: level 5, price 62000, resale 55800.
        if (carslot == less200 + less300 + 7)
        {
            Global.tempnamecar = "Bawary CompactSport '11";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color6;
            Global.tempbodyid = 40;
            Global.tempengineidt = 43;
            Global.temprimz = 38;
            Global.temptyre = 2;
            level = 5;
            price = 62000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/BMW/bmwm1") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim38") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nL4 3.0l Turbocharged  1495kg RWD\n334hp@5900rpm  453nm@1500rpm";
            spawner.spawnshopcar();
            garagestring = "334hp 453nm 1495kg RWD";
        }
        // Slot 41: level 6, price 84000, resale 75600; rim id 49 is shared with slot 50.
        if (carslot == less200 + less300 + 8)
        {
            Global.tempnamecar = "Bawary PremiumSport '03";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color11;
            Global.tempbodyid = 42;
            Global.tempengineidt = 45;
            Global.temprimz = 49;
            Global.temptyre = 2;
            level = 6;
            price = 84000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/BMW/bmwm5e39") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim49") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 5.0l Natural  1769kg RWD\n393hp@6600rpm  502nm@3800rpm";
            spawner.spawnshopcar();
            garagestring = "393hp 502nm 1769kg RWD";
        }
        // Slot 42: level 6, price 75000, resale 67500.
        if (carslot == less200 + less300 + 9)
        {
            Global.tempnamecar = "Chief Tourer '69";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color6;
            Global.tempbodyid = 44;
            Global.tempengineidt = 46;
            Global.temprimz = 71;
            Global.temptyre = 2;
            level = 6;
            price = 75000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/pontiacgtojudge") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim71") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 6.6l Natural  1769kg RWD\n364hp@5100rpm  607nm@3600rpm";
            spawner.spawnshopcar();
            garagestring = "364hp 607nm 1769kg RWD";
        }
        // Slot 43: level 5, price 75000, resale 67500.
        if (carslot == less200 + less300 + 10)
        {
            Global.tempnamecar = "Greatsun Godzilla '02";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color2;
            Global.tempbodyid = 46;
            Global.tempengineidt = 48;
            Global.temprimz = 73;
            Global.temptyre = 2;
            level = 5;
            price = 75000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Nissan/SkyR34") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim73") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nl6 2.6l Turbocharged  1520kg AWD\n326hp@6800rpm  400nm@4400rpm";
            spawner.spawnshopcar();
            garagestring = "326hp 400nm 1520kg AWD";
        }
        // Slot 44: level 5, price 67000, resale 60300; rim id 56 is also used by slot 45.
        if (carslot == less200 + less300 + 11)
        {
            Global.tempnamecar = "Chief Piranha '69";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color9;
            Global.tempbodyid = 47;
            Global.tempengineidt = 49;
            Global.temprimz = 56;
            Global.temptyre = 2;
            level = 5;
            price = 67000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/Cuda") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim56") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 6.3l Natural  1574kg RWD\n337hp@5000rpm  539nm@3600rpm";
            spawner.spawnshopcar();
            garagestring = "337hp 539nm 1574kg RWD";
        }
        // Slot 45: level 6, price 122000, resale 109800.
        if (carslot == less200 + less300 + 12)
        {
            Global.tempnamecar = "Kaiser Dendrobates '04";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color7;
            Global.tempbodyid = 52;
            Global.tempengineidt = 54;
            Global.temprimz = 56;
            Global.temptyre = 3;
            level = 6;
            price = 122000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/996GT3") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim56") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nF6 3.6l Natural  1433kg RWD\n379hp@7400rpm  389nm@5000rpm";
            spawner.spawnshopcar();
            garagestring = "379hp 389nm 1433kg RWD";
        }
        // Slot 46: level 5, price 65000, resale 58500.
        if (carslot == less200 + less300 + 13)
        {
            Global.tempnamecar = "Kaiser Phyllobates '09";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color2;
            Global.tempbodyid = 55;
            Global.tempengineidt = 57;
            Global.temprimz = 52;
            Global.temptyre = 3;
            level = 5;
            price = 65000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/Boxter") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim52") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nF6 3.6l Natural  1420kg RWD\n309hp@6400rpm  362nm@2200rpm";
            spawner.spawnshopcar();
            garagestring = "309hp 362nm 1420kg RWD";
        }
        // Slot 47: level 5, price 115000, resale 103500.
        if (carslot == less200 + less300 + 14)
        {
            Global.tempnamecar = "Lady SP.C '04";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color8;
            Global.tempbodyid = 60;
            Global.tempengineidt = 61;
            Global.temprimz = 67;
            Global.temptyre = 3;
            level = 5;
            price = 115000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Merc/MerC32") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim67") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV6 3.2l Supercharged  1635kg RWD\n348hp@6100rpm  453nm@3000rpm";
            spawner.spawnshopcar();
            garagestring = "348hp 453nm 1635kg RWD";
        }
        // Slot 48: level 6, price 143000, resale 128700, the dearest entry in this band.
        if (carslot == less200 + less300 + 15)
        {
            Global.tempnamecar = "Lady SP.Roadster '10";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color2;
            Global.tempbodyid = 61;
            Global.tempengineidt = 62;
            Global.temprimz = 68;
            Global.temptyre = 3;
            level = 6;
            price = 143000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Merc/mercslk55") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim68") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 5.5l Natural  1575kg RWD\n354hp@5700rpm  453nm@4000rpm";
            spawner.spawnshopcar();
            garagestring = "354hp 453nm 1575kg RWD";
        }
        // Slot 49, the band's last at less200 + less300 + less400: level 5, price 43000, resale
        // 38700.
        if (carslot == less200 + less300 + 16)
        {
            Global.tempnamecar = "MG EVO '08";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color10;
            Global.tempbodyid = 62;
            Global.tempengineidt = 63;
            Global.temprimz = 59;
            Global.temptyre = 2;
            level = 5;
            price = 43000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Mitsubishi/evoX") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim59") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nL4 2.0l Turbocharged  1540kg AWD\n305hp@6500rpm  429nm@3800rpm";
            spawner.spawnshopcar();
            garagestring = "305hp 429nm 1540kg AWD";
        }
    }

    /// <summary>
    /// Fourth band, slots 50 to 60; its eleven blocks must stay equal in number to less500.
    /// </summary>
    private void getless500()
    {
        // Slot 50: level 8, price 115000, resale 103500.
        if (carslot == less200 + less300 + less400 + 1)
        {
            Global.tempnamecar = "Bawary PremiumSport '10";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color4;
            Global.tempbodyid = 41;
            Global.tempengineidt = 44;
            Global.temprimz = 49;
            Global.temptyre = 3;
            level = 8;
            price = 115000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/BMW/bmwM5_10") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim49") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV10 5.0l Natural  1820kg RWD\n499hp@7700rpm  523nm@6100rpm";
            spawner.spawnshopcar();
            garagestring = "499hp 523nm 1820kg RWD";
        }
        // Slot 51: level 8, price 90000, resale 81000.
        if (carslot == less200 + less300 + less400 + 2)
        {
            Global.tempnamecar = "Bighorn Python '00";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color1;
            Global.tempbodyid = 45;
            Global.tempengineidt = 47;
            Global.temprimz = 75;
            Global.temptyre = 3;
            level = 8;
            price = 90000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/Viper") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim75") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV10 8.0l Natural  1820kg RWD\n459hp@5200rpm  682nm@3700rpm";
            spawner.spawnshopcar();
            garagestring = "459hp 682nm 1820kg RWD";
        }
        // Slot 52: level 7, price 40000, resale 36000, the cheapest entry in this band.
        if (carslot == less200 + less300 + less400 + 3)
        {
            Global.tempnamecar = "Chief Muscle '10";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color3;
            Global.tempbodyid = 48;
            Global.tempengineidt = 50;
            Global.temprimz = 54;
            Global.temptyre = 3;
            level = 7;
            price = 40000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/chevycamaroSS") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim54") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 6.2l Natural  1750kg RWD\n421hp@6000rpm  557nm@4500rpm";
            spawner.spawnshopcar();
            garagestring = "421hp 557nm 1750kg RWD";
        }
        // Slot 53: level 8, price 115000, resale 103500, tyre id 2.
        if (carslot == less200 + less300 + less400 + 4)
        {
            Global.tempnamecar = "Kaiser Guiana '12";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color8;
            Global.tempbodyid = 53;
            Global.tempengineidt = 55;
            Global.temprimz = 53;
            Global.temptyre = 2;
            level = 8;
            price = 115000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/Cayenne") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim53") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 4.8l Turbocharged  2170kg AWD\n499hp@6000rpm  704nm@2200rpm";
            spawner.spawnshopcar();
            garagestring = "499hp 704nm 2170kg AWD";
        }
        // Slot 54: level 8, price 167000, resale 150300.
        if (carslot == less200 + less300 + less400 + 5)
        {
            Global.tempnamecar = "Kaiser Luxury '10";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color2;
            Global.tempbodyid = 54;
            Global.tempengineidt = 56;
            Global.temprimz = 70;
            Global.temptyre = 2;
            level = 8;
            price = 167000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/panamera") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim70") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 3.5l Natural  1970kg AWD\n499hp@6000rpm  775nm@2200rpm";
            spawner.spawnshopcar();
            garagestring = "499hp 775nm 1970kg AWD";
        }
        // Slot 55: level 8, price 145000, resale 130500.
        if (carslot == less200 + less300 + less400 + 6)
        {
            Global.tempnamecar = "Kaiser Slovakia '09";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color8;
            Global.tempbodyid = 56;
            Global.tempengineidt = 58;
            Global.temprimz = 45;
            Global.temptyre = 2;
            level = 8;
            price = 145000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/AUDIQ7") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim45") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV12 6.0l Turbocharged  2605kg AWD\n493hp@4600rpm  1000nm@4000rpm";
            spawner.spawnshopcar();
            garagestring = "493hp 1000nm 2605kg AWD";
        }
        // Slot 56: level 7, price 170000, resale 153000.
        if (carslot == less200 + less300 + less400 + 7)
        {
            Global.tempnamecar = "Kaiser QLM V8 '09";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color2;
            Global.tempbodyid = 57;
            Global.tempengineidt = 59;
            Global.temprimz = 46;
            Global.temptyre = 3;
            level = 7;
            price = 170000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Kia/audir8") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim46") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV10 4.2l Natural  1560kg AWD\n419hp@7800rpm  432nm@4500rpm";
            spawner.spawnshopcar();
            garagestring = "419hp 432nm 1560kg AWD";
        }
        // Slot 57: level 8, price 158000, resale 142200.
        if (carslot == less200 + less300 + less400 + 8)
        {
            Global.tempnamecar = "Greatsun Godzilla '10";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color2;
            Global.tempbodyid = 63;
            Global.tempengineidt = 64;
            Global.temprimz = 61;
            Global.temptyre = 3;
            level = 8;
            price = 158000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Nissan/GTRr35") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim61") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 3.8l Turbocharged  1680kg AWD\n478hp@6400rpm  591nm@3200rpm";
            spawner.spawnshopcar();
            garagestring = "478hp 591nm 1680kg AWD";
        }
        // Slot 58: level 8, price 283000, resale 254700, the dearest entry in this band.
        if (carslot == less200 + less300 + less400 + 9)
        {
            Global.tempnamecar = "Vittoria 8765 '11";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color10;
            Global.tempbodyid = 65;
            Global.tempengineidt = 66;
            Global.temprimz = 60;
            Global.temptyre = 3;
            level = 8;
            price = 283000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Supercars/ferItalia") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim60") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 4.5l Natural  1259kg RWD\n464hp@6900rpm  523nm@5700rpm";
            spawner.spawnshopcar();
            garagestring = "464hp 523nm 1259kg RWD";
        }
        // Slot 59: level 7, price 190000, resale 171000.
        if (carslot == less200 + less300 + less400 + 10)
        {
            Global.tempnamecar = "Lord SSR3 '05";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color3;
            Global.tempbodyid = 66;
            Global.tempengineidt = 67;
            Global.temprimz = 58;
            Global.temptyre = 3;
            level = 7;
            price = 190000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Supercars/DB9") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim58") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV12 6.0l Natural  1760kg RWD\n449hp@6000rpm  573nm@5000rpm";
            spawner.spawnshopcar();
            garagestring = "449hp 573nm 1760kg RWD";
        }
        // Slot 60, the band's last: level 8, price 77000, resale 69300.
        if (carslot == less200 + less300 + less400 + 11)
        {
            Global.tempnamecar = "Kabushiki Individual'09";
            carname.text = Global.tempnamecar;
            Global.shopcolor2 = color9;
            Global.tempbodyid = 68;
            Global.tempengineidt = 69;
            Global.temprimz = 64;
            Global.temptyre = 2;
            level = 8;
            price = 77000;
            Global.shopcar = Resources.Load("Prefabs/Racecar/Toyota/isF") as GameObject;
            Global.rimcarshoptext = Resources.Load("Rimstexture/rim64") as Texture2D;
            Global.tempcar = Global.shopcar;
            carprice.text = "CR:" + price;
            levelz.text = string.Empty + level + "lvl";
            carprice2.text = "CR:" + price;
            discription.text = "Specs:\nV8 5.0l Natural  1714kg RWD\n415hp@6600rpm  506nm@5200rpm";
            spawner.spawnshopcar();
            garagestring = "415hp 506nm 1714kg RWD";
        }
    }

    /// <summary>
    /// Last band, slots 61 to 63; less600 must equal its three blocks, and slot 63 is where addone
    /// stops and Update hides the next button.
    /// </summary>
    private void getless600()
    {
        // Slot 61: level 9, price 140000, resale 126000.
        if (carslot == less200 + less300 + less400 + less500 + 1)
                {
                Global.tempnamecar = "Bawary SUVSport '12";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color11;
                Global.tempbodyid = 43;
                Global.tempengineidt = 70;
                Global.temprimz = 51;
                Global.temptyre = 3;
                level = 9;
                price = 140000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/BMW/bmwx5") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim51") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV8 4.4l Turbocharged  2435kg AWD\n546hp@6000rpm  684nm@1500rpm";
                spawner.spawnshopcar();
                garagestring = "546hp 684nm 2435kg AWD";
        }
        // Slot 62: level 9, price 115000, resale 103500.
        if (carslot == less200 + less300 + less400 + less500 + 2)
        {
                Global.tempnamecar = "Chief Frigate '06";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color1;
                Global.tempbodyid = 49;
                Global.tempengineidt = 51;
                Global.temprimz = 55;
                Global.temptyre = 3;
                level = 9;
                price = 115000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Chevy/corvettez06") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim55") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV8 7.0l Natural  1429kg RWD\n504hp@5300rpm  641nm@4800rpm";
                spawner.spawnshopcar();
                garagestring = "504hp 641nm 1429kg RWD";
        }
        // Slot 63, the final entry: level 10, price 325000, resale 292500, the dearest car in the
        // catalogue.
        if (carslot == less200 + less300 + less400 + less500 + 3)
        {
                Global.tempnamecar = "Dei toro Cordoba '05";
                carname.text = Global.tempnamecar;
                Global.shopcolor2 = color6;
                Global.tempbodyid = 67;
                Global.tempengineidt = 68;
                Global.temprimz = 65;
                Global.temptyre = 3;
                level = 10;
                price = 325000;
                Global.shopcar = Resources.Load("Prefabs/Racecar/Supercars/lambomrc") as GameObject;
                Global.rimcarshoptext = Resources.Load("Rimstexture/rim65") as Texture2D;
                Global.tempcar = Global.shopcar;
                carprice.text = "CR:" + price;
                levelz.text = string.Empty + level + "lvl";
                carprice2.text = "CR:" + price;
                discription.text = "Specs:\nV12 6.2l Natural  1830kg AWD\n574hp@7200rpm  654nm@5400rpm";
                spawner.spawnshopcar();
                garagestring = "574hp 654nm 1830kg AWD";
        }
    }

    /// <summary>
    /// Caches the helper components once; getcar needs spawner and buycar needs calc, gop and rims,
    /// so neither may run before Start has filled them.
    /// </summary>
    private void Start()
    {
        this.spawner = this.spawn.GetComponent<Spawnstuff>();
        this.vars = this.spawn.GetComponent<GUIVariables>();
        this.gop = this.spawn.GetComponent<GuiOpen>();
        this.calc = this.spawn.GetComponent<GUICalc>();
        this.rims = this.spawn.GetComponent<Rimdatabase>();
    }

    /// <summary>
    /// Polls for a shop-open request and keeps the navigation buttons in step with carslot every
    /// frame.
    /// </summary>
    private void Update()
    {
        // The flag is cleared at once so the reset happens only once per request; setting carslot
        // to 0 and calling plusone lets the normal delayed step bring the cursor to 1 and show the
        // first entry.
        if (Global.carshopbool)
        {
            Global.carshopbool = false;
            this.carslot = 0;
            this.plusone();
        }
        // Each test also checks the button's current state, so SetActive runs only when the state
        // has to change; at carslot 0 neither prev test matches and the button keeps its state.
        if ((this.carslot == 1) & this.prev.active)
        {
            this.prev.SetActive(false);
        }
        if ((this.carslot > 1) & !this.prev.active)
        {
            this.prev.SetActive(true);
        }
        // The last slot is the sum of all five band sizes, 63 here, the same bound addone uses.
        if ((this.carslot == this.less200 + this.less300 + this.less400 + this.less500 + this.less600) & this.next.active)
        {
            this.next.SetActive(false);
        }
        if ((this.carslot < this.less200 + this.less300 + this.less400 + this.less500 + this.less600) & !this.next.active)
        {
            this.next.SetActive(true);
        }
    }
}
