/*
 * Drives the main menu: it opens and closes the menu panels, keeps the money, gold, level and
 * experience widgets current, and hands out level-up and rewarded-video money, saving money
 * changes to PlayerPrefs. Start runs once and derives both levels from experience, which may queue
 * a level prize, shows the video-reward panel if a prize is pending, and checks the balance
 * against a cap. Most navigation methods first call CloseAll so that only one content panel is
 * visible, then reopen the bottom panel and their own page. Shared game state lives in the static
 * Global, Cartemp and Achive classes, which these handlers read and write. The class also starts
 * billing and ads in Awake, and loads and shows Google Play leaderboards and achievements through
 * one-shot event handlers.
 */
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Menu controller meant to sit on the same GameObject as GUICalc and Spawnstuff, because Start
/// fetches both with GetComponent and several panel methods call into them.
/// </summary>
public class GuiOpen : MonoBehaviour {

    /// <summary>
    /// Taken from this GameObject in Start; carenginetun and carstats call its getengine before
    /// showing their pages, so it must be set before those buttons are used.
    /// </summary>
    GUICalc calc;
    /// <summary>
    /// Taken from this GameObject in Start; Carlot uses it when the car lot closes, either to clear
    /// the shop or to respawn the player's car.
    /// </summary>
    Spawnstuff spawner;

    /// <summary>
    /// Shown by Maptrue when no car slot is chosen; CloseAll does not hide it, so only helperclose
    /// does.
    /// </summary>
    public GameObject helper;
    public GameObject option;
    /// <summary>
    /// Reward-video panel, shown by videoopen while Achive.getprize is true and hidden again by
    /// getfreemoney; CloseAll leaves it alone.
    /// </summary>
    public GameObject videoadz;
    /// <summary>
    /// Bottom bar. CloseAll hides it, so every handler that should keep it on screen must switch it
    /// back on after calling CloseAll.
    /// </summary>
    public GameObject downpanel;
    public GameObject panel_dealcomplete;
    public GameObject map_page;
    public GameObject carstats_page;
    public GameObject garage_page;
    public GameObject tier2;
    public GameObject tier3;
    public GameObject carlotsmanufacturer_page;
    public GameObject tuningpage;
    public GameObject notaviable;

    public GameObject tuningenginepage;

    public GameObject visualshoppage;

    public GameObject eventslist;

    public GameObject streetlegal;

    public GameObject eventprerunz;

    public GameObject engineswap;

    /// <summary>
    /// Level-up prize popup. newlabelshow opens it and newlabelhide pays the prize and closes it;
    /// CloseAll also hides it without paying, so the same prize comes back on the next levelbonus
    /// call.
    /// </summary>
    public GameObject newlevel;

    /// <summary>
    /// Panel shown by cheattest when the balance is over the cap; CloseAll does not hide it, only
    /// cheattestclose does.
    /// </summary>
    public GameObject cheater;
    public GameObject leaderpad;

    public UILabel CarnameLabel;
    public UILabel carclass;
    public UILabel carclassshort;
    public UILabel money;
    public UILabel gold;
    public UILabel drivlevel;
    public UILabel tunlevel;
    public UILabel fueltype;
    public UILabel fuelnumb;
    public UILabel qualityz;
    public UILabel moneyget;
    public UILabel langp;
    public UILabel levelnum;
    public UILabel losertext;
    public UISlider driverexp;
    public UISlider tunerexp;
    /// <summary>
    /// Copy of Global.bodyfakename made by updatecarname, which then shows it in CarnameLabel.
    /// </summary>
    public string carname;

    /// <summary>
    /// Fill of the tuner experience slider, worked out in updatelevels as tunerexp / (200 ×
    /// tunerlevel²).
    /// </summary>
    float tunslider;
    /// <summary>
    /// Fill of the driver experience slider, worked out the same way from driverexp and
    /// driverlevel.
    /// </summary>
    float drivslider;

    /// <summary>
    /// Guard in changequality that lets only one of its three steps run per call.
    /// </summary>
    bool change;

    /// <summary>
    /// Last level whose prize was paid, read from PlayerPrefs key "lastprize" at the start of each
    /// levelbonus call.
    /// </summary>
    int lastlevelgetprize;
    /// <summary>
    /// Money of the prize now on offer; set by levelbonus and added to Global.money by
    /// newlabelhide.
    /// </summary>
    int moneybonusget;
    /// <summary>
    /// Level of the prize now on offer; newlabelhide stores it under "lastprize", which moves
    /// levelbonus on to the next level.
    /// </summary>
    int tempget;

    /// <summary>
    /// Copy of the PlayerPrefs key "championsup": 0 before the first over-cap event, 1 after the
    /// first panel is closed, 2 after a full save wipe.
    /// </summary>
    int losermode;


    /// <summary>
    /// Awake runs before Start, so billing and, where supported, Unity Ads are set up before any
    /// menu button can ask for a purchase or a video.
    /// </summary>
    void Awake()
    {
        GameBillingManagerExample.init();
        if (Advertisement.isSupported)
        {
            // Precache lets the ad SDK load videos early, so that "rewardedVideoZone" can already
            // be ready when getfreemoney asks for it.
            Advertisement.allowPrecache = true;
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        }
        else
        {
            Debug.Log("Platform not supported");
        }
    }

    // Use this for initialization
    void Start ()
    {
        // Both components must be on this GameObject; if either is missing the field stays null
        // and the first page that uses it will throw.
        calc = GetComponent<GUICalc>();
        spawner = GetComponent<Spawnstuff>();

        // Marks that the player is in the menus rather than in a race; other scripts read this
        // global flag.
        Global.inmenus = 1;

        updatemoney();
        // Works out both levels from the stored experience and fills the sliders; through
        // levelbonus it can also pop up a level prize the player has not collected yet.
        updatelevels();
        qualityz.text = Global.qualityz;
        Achive.timer();
        // Shows the reward-video panel if Achive.timer or an earlier scene left a prize pending.
        videoopen();
        // Runs after the money label has been filled, but Update rewrites that label every frame,
        // so a balance reset here still shows at once.
        cheattest();

    }
	
	// Update is called once per frame
	void Update ()
    {
        // Refreshed every frame, so direct writes to Global.money elsewhere show up without a call
        // to updatemoney; the gold label is only refreshed by updatemoney.
        money.text = ""+Global.money;

    }
    /// <summary>
    /// On menu start, resets the balance to 300 and shows the cheater panel if it is over
    /// 20,000,000; the message text is picked by Global.Langv, 1 for English and 2 for Russian, and
    /// any other value keeps the label's current text.
    /// </summary>
    void cheattest()
    {
        losermode = PlayerPrefs.GetInt("championsup");
         if (Global.Langv == 1) { losertext.text = "Wild bums in the alley overheard about your successful scheme to finance, you squeezed the crowd and beaten with sticks, taking almost all the money. Running away, screaming something about the development that they will now be an unexpired food, a large supply of vodka and new jackets. Who knows, maybe the next time they get stolen all the cars out of the garage and zeroed savefiles.";}
        if (Global.Langv == 2) { losertext.text = "Дикие бомжи в подворотне подслушали про вашу удачную махинацию с финансами, зажали вас толпой и побили палками, забрав почти все деньги. Убегая, кричали,  что-то про разработку, что у них теперь будет непросроченная еда, большой запас огненной воды и новые телогрейки. Кто знает, возможно,  в следующий раз они угонят все машины из гаража и обнулят сохранения.";}        

        // The check is strictly greater than, so exactly 20,000,000 passes; the 300 is saved
        // straight to PlayerPrefs so that it stays after a restart.
        if (Global.money > 20000000)
        {
            Global.money = 300;
            PlayerPrefs.SetInt("money", Global.money);
            cheater.SetActive(true);
        }
    }

    /// <summary>
    /// Close button of the cheater panel, and what it does depends on how many times the cap has
    /// been hit before: the first time it only resets money, the second time it wipes every saved
    /// key and restarts the game.
    /// </summary>
    public void cheattestclose()
    {
        // Read once before either branch, so setting "championsup" to 1 in the first branch cannot
        // also start the second branch in the same call.
        losermode = PlayerPrefs.GetInt("championsup");

        if (losermode == 0)
        {
            Global.money = 300;
            PlayerPrefs.SetInt("money", Global.money);
            cheater.SetActive(false);
            PlayerPrefs.SetInt("championsup", 1);
        }

        if (losermode > 0)
        {
            Global.money = 300;
            // DeleteAll clears every PlayerPrefs key, money and progress included; "championsup"
            // is written after the wipe so that the counter survives it.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("championsup", 2);
            // Loads the start scene, so this component and its panels are thrown away and the game
            // starts again from the wiped save.
            Application.LoadLevel("startscene");
        }
    }

    /// <summary>
    /// Offers the prize for the next level the driver has reached but not been paid for. Each block
    /// needs "lastprize" to equal one level and the driver level to be above it, and since
    /// "lastprize" is read once and the blocks test different values, at most one block fires per
    /// call.
    /// </summary>
    void levelbonus()
    {

        // Heading text follows Global.Langv in the same way as the cheater message: 1 is English,
        // 2 is Russian.
        if (Global.Langv == 1) { langp.text = "New level reached!";}
        if (Global.Langv == 2) { langp.text = "Новый уровень достигнут!";}
        

        lastlevelgetprize = PlayerPrefs.GetInt("lastprize");

        // A stored 0 means no prize was ever paid, and the first prize is for level 2. For
        // example, with driverlevel 4: the level-2 prize of 100 is shown; closing it stores 2 and
        // calls levelbonus again, which offers level 3 for 140, then level 4 for 200, then stops
        // because 4 is not above 4.
        if (lastlevelgetprize == 0 & Global.driverlevel > 1)
        {
            // Every block fills the same three things: tempget (the level being paid for),
            // moneybonusget (its money) and both popup labels, and then opens the popup.
            tempget = 2;
            moneybonusget = 100;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        if (lastlevelgetprize == 2 & Global.driverlevel > 2)
        {
            tempget = 3;
            moneybonusget = 140;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 3 & Global.driverlevel > 3)
        {
            tempget = 4;
            moneybonusget = 200;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        if (lastlevelgetprize == 4 & Global.driverlevel > 4)
        {
            tempget = 5;
            moneybonusget = 280;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 5 & Global.driverlevel > 5)
        {
            tempget = 6;
            moneybonusget = 400;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 6 & Global.driverlevel > 6)
        {
            tempget = 7;
            moneybonusget = 600;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 7 & Global.driverlevel > 7)
        {
            tempget = 8;
            moneybonusget = 850;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 8 & Global.driverlevel > 8)
        {
            tempget = 9;
            moneybonusget = 1200;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 9 & Global.driverlevel > 9)
        {
            tempget = 10;
            moneybonusget = 1700;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 10 & Global.driverlevel > 10)
        {
            tempget = 11;
            moneybonusget = 2400;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 11 & Global.driverlevel > 11)
        {
            tempget = 12;
            moneybonusget = 3400;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 12 & Global.driverlevel > 12)
        {
            tempget = 13;
            moneybonusget = 4900;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        if (lastlevelgetprize == 13 & Global.driverlevel > 13)
        {
            tempget = 14;
            moneybonusget = 7000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }



        if (lastlevelgetprize == 14 & Global.driverlevel > 14)
        {
            tempget = 15;
            moneybonusget = 10000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 15 & Global.driverlevel > 15)
        {
            tempget = 16;
            moneybonusget = 11000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 16 & Global.driverlevel > 16)
        {
            tempget = 17;
            moneybonusget = 12000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 17 & Global.driverlevel > 17)
        {
            tempget = 18;
            moneybonusget = 13000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 18 & Global.driverlevel > 18)
        {
            tempget = 19;
            moneybonusget = 14500;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        if (lastlevelgetprize == 19 & Global.driverlevel > 19)
        {
            tempget = 20;
            moneybonusget = 16000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }



        if (lastlevelgetprize == 20 & Global.driverlevel > 20)
        {
            tempget = 21;
            moneybonusget = 18000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 21 & Global.driverlevel > 21)
        {
            tempget = 22;
            moneybonusget = 20000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 22 & Global.driverlevel > 22)
        {
            tempget = 23;
            moneybonusget = 22500;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 23 & Global.driverlevel > 23)
        {
            tempget = 24;
            moneybonusget = 24000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 24 & Global.driverlevel > 24)
        {
            tempget = 25;
            moneybonusget = 26000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 25 & Global.driverlevel > 25)
        {
            tempget = 26;
            moneybonusget = 29000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 26 & Global.driverlevel > 26)
        {
            tempget = 27;
            moneybonusget = 32000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 27 & Global.driverlevel > 27)
        {
            tempget = 28;
            moneybonusget = 34500;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 28 & Global.driverlevel > 28)
        {
            tempget = 29;
            moneybonusget = 38000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 29 & Global.driverlevel > 29)
        {
            tempget = 30;
            moneybonusget = 42000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        if (lastlevelgetprize == 30 & Global.driverlevel > 30)
        {
            tempget = 31;
            moneybonusget = 46000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }



        if (lastlevelgetprize == 31 & Global.driverlevel > 31)
        {
            tempget = 32;
            moneybonusget = 50000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 32 & Global.driverlevel > 32)
        {
            tempget = 33;
            moneybonusget = 55000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 33 & Global.driverlevel > 33)
        {
            tempget = 34;
            moneybonusget = 62000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 34 & Global.driverlevel > 34)
        {
            tempget = 35;
            moneybonusget = 68000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 35 & Global.driverlevel > 35)
        {
            tempget = 36;
            moneybonusget = 74000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 36 & Global.driverlevel > 36)
        {
            tempget = 37;
            moneybonusget = 82000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 37 & Global.driverlevel > 37)
        {
            tempget = 38;
            moneybonusget = 90000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 38 & Global.driverlevel > 38)
        {
            tempget = 39;
            moneybonusget = 99000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 39 & Global.driverlevel > 39)
        {
            tempget = 40;
            moneybonusget = 108000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        if (lastlevelgetprize == 40 & Global.driverlevel > 40)
        {
            tempget = 41;
            moneybonusget = 120000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }

        
        if (lastlevelgetprize == 41 & Global.driverlevel > 41)
        {
            tempget = 42;
            moneybonusget = 131000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 42 & Global.driverlevel > 42)
        {
            tempget = 43;
            moneybonusget = 144000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 43 & Global.driverlevel > 43)
        {
            tempget = 44;
            moneybonusget = 158500;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 44 & Global.driverlevel > 44)
        {
            tempget = 45;
            moneybonusget = 173000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 45 & Global.driverlevel > 45)
        {
            tempget = 46;
            moneybonusget = 200000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 46 & Global.driverlevel > 46)
        {
            tempget = 47;
            moneybonusget = 210000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 47 & Global.driverlevel > 47)
        {
            tempget = 48;
            moneybonusget = 230000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        if (lastlevelgetprize == 48 & Global.driverlevel > 48)
        {
            tempget = 49;
            moneybonusget = 255000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

        // Level 50 is the last block, so after "lastprize" reaches 50 this method offers nothing
        // more.
        if (lastlevelgetprize == 49 & Global.driverlevel > 49)
        {
            tempget = 50;
            moneybonusget = 300000;
            levelnum.text = tempget + "";
            moneyget.text = moneybonusget + "";
            newlabelshow();
        }
        

    }

    /// <summary>
    /// Hides every content panel and the bottom bar, and clears the visual-shop selection flags, so
    /// that the caller can then open just the one page it wants. The helper, reward-video and
    /// cheater panels are not in this list, so they stay as they are.
    /// </summary>
    void CloseAll()
    {
        // Clearing these flags here means a shop page left open does not carry its rim, wing, kit,
        // hood or colour selection into the next page.
        Global.rimshoppage = false;
        downpanel.SetActive(false);
        map_page.SetActive(false);
        carstats_page.SetActive(false);
        garage_page.SetActive(false);
        carlotsmanufacturer_page.SetActive(false);
        tuningpage.SetActive(false);
        tuningenginepage.SetActive(false);
        visualshoppage.SetActive(false);
        eventslist.SetActive(false);
        streetlegal.SetActive(false);
        tier2.SetActive(false);
        tier3.SetActive(false);
        newlevel.SetActive(false);
        eventprerunz.SetActive(false);
        engineswap.SetActive(false);
        panel_dealcomplete.SetActive(false);
        notaviable.SetActive(false);
        leaderpad.SetActive(false);
        option.SetActive(false);
        Cartemp.shoprim = false;
        Cartemp.shopwing = false;
        Cartemp.shopkit = false;
        Cartemp.shophood = false;
        Global.colorshopmasta = 0;
        Cartemp.shopcolor = false;
    }

    /// <summary>
    /// Only ever opens the panel; getfreemoney is what hides it again.
    /// </summary>
    public void videoopen()
    {
        if (Achive.getprize == true)
        {
            videoadz.SetActive(true);
        }

    }

    /// <summary>
    /// Shows the current car's class score from Global.carclass with a "pts" suffix.
    /// </summary>
    public void updateclasse()
    {
        carclass.text = "" + Global.carclass + "pts";
    }

    /// <summary>
    /// Refreshes both currency labels at once; the money label is also refreshed every frame by
    /// Update, but gold only changes here.
    /// </summary>
    public void updatemoney()
    {

        money.text = ""+Global.money;
        gold.text = "" +Global.gold;
    }

    /// <summary>
    /// Called by levelbonus after it has filled the popup labels; the prize is only paid when
    /// newlabelhide runs.
    /// </summary>
    public void newlabelshow()
    {
        newlevel.SetActive(true);
    }

    /// <summary>
    /// Pays the prize on offer and moves on: stores the paid level under "lastprize", adds the
    /// money and saves it, then calls levelbonus again so that the next prize, if one is due, opens
    /// at once.
    /// </summary>
    public void newlabelhide()
    {
        // Must come before the levelbonus call below, because levelbonus reads "lastprize" from
        // PlayerPrefs, not from tempget.
        PlayerPrefs.SetInt("lastprize", tempget);
        Global.money = moneybonusget+Global.money;
        newlevel.SetActive(false);
        PlayerPrefs.SetInt("money",Global.money);
        levelbonus();
    }

    public void notaviableopen()
    { 
        notaviable.SetActive(true);
    }

    public void notaviableclose()
    { 
        notaviable.SetActive(false);
    }

    public void leaderpadopen()
    {
        leaderpad.SetActive(true);
    }

    public void leaderpadclose()
    {
        leaderpad.SetActive(false);
    }

    /// <summary>
    /// Puts the display name from Global.bodyfakename into the car name label.
    /// </summary>
    public void updatecarname()
    {
        carname = Global.bodyfakename;
        CarnameLabel.text = carname;
    }

    /// <summary>
    /// Works out driver and tuner level from experience, then offers any unpaid level prize and
    /// refreshes the sliders and level labels. Each upper bound is the next band's lower bound, so
    /// exactly one band matches any value: anything under 201, negatives included, is level 1, and
    /// 480201 or more is level 50.
    /// </summary>
    public void updatelevels()
    {



        // Bands grow with the level: level 2 covers 201 to 800 and level 3 covers 801 to 1800, so
        // the top of level n is close to 200 × n², which the slider maths below relies on.
        if (Global.driverexp < 201)
        {
            Global.driverlevel = 1;
        }

        if (Global.driverexp >= 201 & Global.driverexp < 801)
        {
            Global.driverlevel  = 2;
        }

        if (Global.driverexp >= 801 & Global.driverexp < 1801)
        {
            Global.driverlevel  = 3;
        }

        if (Global.driverexp>= 1801 & Global.driverexp < 3201)
        {
            Global.driverlevel  = 4;
        }

        if (Global.driverexp>= 3201 & Global.driverexp < 5001)
        {
            Global.driverlevel  = 5;
        }

        if (Global.driverexp>= 5001 & Global.driverexp < 7201)
        {
            Global.driverlevel  = 6;
        }

        if (Global.driverexp>= 7201 & Global.driverexp < 9801)
        {
            Global.driverlevel  = 7;
        }

        if (Global.driverexp>= 9801 & Global.driverexp < 12801)
        {
            Global.driverlevel  = 8;
        }

        if (Global.driverexp>= 12801 & Global.driverexp < 16202)
        {
            Global.driverlevel  = 9;
        }

        if (Global.driverexp>= 16202 & Global.driverexp < 20001)
        {
            Global.driverlevel  = 10;
        }

        if (Global.driverexp>= 20001 & Global.driverexp < 24201)
        {
            Global.driverlevel  = 11;
        }

        if (Global.driverexp>= 24201 & Global.driverexp < 28801)
        {
            Global.driverlevel  = 12;
        }

        if (Global.driverexp>= 28801 & Global.driverexp < 33801)
        {
            Global.driverlevel  = 13;
        }

        if (Global.driverexp>= 33801 & Global.driverexp < 39201)
        {
            Global.driverlevel  = 14;
        }

        if (Global.driverexp>= 39201 & Global.driverexp < 45001)
        {
            Global.driverlevel  = 15;
        }

        if (Global.driverexp>= 45001 & Global.driverexp < 51201)
        {
            Global.driverlevel  = 16;
        }

        if (Global.driverexp>= 51201 & Global.driverexp < 57801)
        {
            Global.driverlevel  = 17;
        }

        if (Global.driverexp>= 57801 & Global.driverexp < 64801)
        {
            Global.driverlevel  = 18;
        }

        if (Global.driverexp>= 64801 & Global.driverexp < 72201)
        {
            Global.driverlevel  = 19;
        }

        if (Global.driverexp>= 72201 & Global.driverexp < 80001)
        {
            Global.driverlevel  = 20;
        }

        if (Global.driverexp>= 80001 & Global.driverexp < 88201)
        {
            Global.driverlevel  = 21;
        }

        if (Global.driverexp>= 88201 & Global.driverexp < 96801)
        {
            Global.driverlevel  = 22;
        }

        if (Global.driverexp>= 96801 & Global.driverexp < 105801)
        {
            Global.driverlevel  = 23;
        }

        if (Global.driverexp>= 105801 & Global.driverexp < 115201)
        {
            Global.driverlevel  = 24;
        }

        if (Global.driverexp>= 115201 & Global.driverexp < 125001)
        {
            Global.driverlevel  = 25;
        }

        if (Global.driverexp>= 125001 & Global.driverexp < 135201)
        {
            Global.driverlevel  = 26;
        }

        if (Global.driverexp>= 135201 & Global.driverexp < 145801)
        {
            Global.driverlevel  = 27;
        }

        if (Global.driverexp>= 145801 & Global.driverexp < 156801)
        {
            Global.driverlevel  = 28;
        }

        if (Global.driverexp>= 156801 & Global.driverexp < 169201)
        {
            Global.driverlevel  = 29;
        }

        if (Global.driverexp>= 169201 & Global.driverexp < 180001)
        {
            Global.driverlevel  = 30;
        }

        if (Global.driverexp >= 180001 & Global.driverexp < 192201)
        {
            Global.driverlevel = 31;
        }

        if (Global.driverexp >= 192201 & Global.driverexp < 204801)
        {
            Global.driverlevel = 32;
        }

        if (Global.driverexp >= 204801 & Global.driverexp < 217801)
        {
            Global.driverlevel = 33;
        }

        if (Global.driverexp >= 217801 & Global.driverexp < 231201)
        {
            Global.driverlevel = 34;
        }

        if (Global.driverexp >= 231201 & Global.driverexp < 245001)
        {
            Global.driverlevel = 35;
        }

        if (Global.driverexp >= 245001 & Global.driverexp < 259201)
        {
            Global.driverlevel = 36;
        }

        if (Global.driverexp >= 259201 & Global.driverexp < 273801)
        {
            Global.driverlevel = 37;
        }

        if (Global.driverexp >= 273801 & Global.driverexp < 288801)
        {
            Global.driverlevel = 38;
        }

        if (Global.driverexp >= 288801 & Global.driverexp < 304201)
        {
            Global.driverlevel = 39;
        }

        if (Global.driverexp >= 304201 & Global.driverexp < 320001)
        {
            Global.driverlevel = 40;
        }

        if (Global.driverexp >= 320001 & Global.driverexp < 336201)
        {
            Global.driverlevel = 41;
        }

        if (Global.driverexp >= 336201 & Global.driverexp < 352801)
        {
            Global.driverlevel = 42;
        }

        if (Global.driverexp >= 352801 & Global.driverexp < 369801)
        {
            Global.driverlevel = 43;
        }

        if (Global.driverexp >= 369801 & Global.driverexp < 387201)
        {
            Global.driverlevel = 44;
        }

        if (Global.driverexp >= 387201 & Global.driverexp < 404001)
        {
            Global.driverlevel = 45;
        }

        if (Global.driverexp >= 404001 & Global.driverexp < 423201)
        {
            Global.driverlevel = 46;
        }

        if (Global.driverexp >= 423201 & Global.driverexp < 441801)
        {
            Global.driverlevel = 47;
        }

        if (Global.driverexp >= 441801 & Global.driverexp < 460801)
        {
            Global.driverlevel = 48;
        }

        if (Global.driverexp >= 460801 & Global.driverexp < 480201)
        {
            Global.driverlevel = 49;
        }

        if (Global.driverexp >= 480201)
        {
            Global.driverlevel = 50;
        }







        /////////////////tuner level///////////



        if (Global.tunerexp < 201)
        {
            Global.tunerlevel = 1;
        }

        // Tuner experience uses the same bands as driver experience, so the same experience gives
        // the same level on both bars.
        if (Global.tunerexp >= 201 & Global.tunerexp < 801)
        {
            Global.tunerlevel  = 2;
        }

        if (Global.tunerexp >= 801 & Global.tunerexp < 1801)
        {
            Global.tunerlevel  = 3;
        }

        if (Global.tunerexp >= 1801 & Global.tunerexp < 3201)
        {
            Global.tunerlevel  = 4;
        }

        if (Global.tunerexp >= 3201 & Global.tunerexp < 5001)
        {
            Global.tunerlevel  = 5;
        }

        if (Global.tunerexp >= 5001 & Global.tunerexp < 7201)
        {
            Global.tunerlevel  = 6;
        }

        if (Global.tunerexp >= 7201 & Global.tunerexp < 9801)
        {
            Global.tunerlevel  = 7;
        }

        if (Global.tunerexp >= 9801 & Global.tunerexp < 12801)
        {
            Global.tunerlevel  = 8;
        }

        if (Global.tunerexp >= 12801 & Global.tunerexp < 16202)
        {
            Global.tunerlevel  = 9;
        }

        if (Global.tunerexp >= 16202 & Global.tunerexp < 20001)
        {
            Global.tunerlevel  = 10;
        }

        if (Global.tunerexp >= 20001 & Global.tunerexp < 24201)
        {
            Global.tunerlevel  = 11;
        }

        if (Global.tunerexp >= 24201 & Global.tunerexp < 28801)
        {
            Global.tunerlevel  = 12;
        }

        if (Global.tunerexp >= 28801 & Global.tunerexp < 33801)
        {
            Global.tunerlevel  = 13;
        }

        if (Global.tunerexp >= 33801 & Global.tunerexp < 39201)
        {
            Global.tunerlevel  = 14;
        }

        if (Global.tunerexp >= 39201 & Global.tunerexp < 45001)
        {
            Global.tunerlevel  = 15;
        }

        if (Global.tunerexp >= 45001 & Global.tunerexp < 51201)
        {
            Global.tunerlevel  = 16;
        }

        if (Global.tunerexp >= 51201 & Global.tunerexp < 57801)
        {
            Global.tunerlevel  = 17;
        }

        if (Global.tunerexp >= 57801 & Global.tunerexp < 64801)
        {
            Global.tunerlevel  = 18;
        }

        if (Global.tunerexp >= 64801 & Global.tunerexp < 72201)
        {
            Global.tunerlevel  = 19;
        }

        if (Global.tunerexp >= 72201 & Global.tunerexp < 80001)
        {
            Global.tunerlevel  = 20;
        }

        if (Global.tunerexp >= 80001 & Global.tunerexp < 88201)
        {
            Global.tunerlevel  = 21;
        }

        if (Global.tunerexp >= 88201 & Global.tunerexp < 96801)
        {
            Global.tunerlevel  = 22;
        }

        if (Global.tunerexp >= 96801 & Global.tunerexp < 105801)
        {
            Global.tunerlevel  = 23;
        }

        if (Global.tunerexp >= 105801 & Global.tunerexp < 115201)
        {
            Global.tunerlevel  = 24;
        }

        if (Global.tunerexp >= 115201 & Global.tunerexp < 125001)
        {
            Global.tunerlevel  = 25;
        }

        if (Global.tunerexp >= 125001 & Global.tunerexp < 135201)
        {
            Global.tunerlevel  = 26;
        }

        if (Global.tunerexp >= 135201 & Global.tunerexp < 145801)
        {
            Global.tunerlevel  = 27;
        }

        if (Global.tunerexp >= 145801 & Global.tunerexp < 156801)
        {
            Global.tunerlevel  = 28;
        }

        if (Global.tunerexp >= 156801 & Global.tunerexp < 169201)
        {
            Global.tunerlevel  = 29;
        }

        if (Global.tunerexp >= 169201 & Global.tunerexp < 180001)
        {
            Global.tunerlevel  = 30;
        }

        if (Global.tunerexp >= 180001 & Global.tunerexp < 192201)
        {
            Global.tunerlevel = 31;
        }

        if (Global.tunerexp >= 192201 & Global.tunerexp < 204801)
        {
            Global.tunerlevel = 32;
        }

        if (Global.tunerexp >= 204801 & Global.tunerexp < 217801)
        {
            Global.tunerlevel = 33;
        }

        if (Global.tunerexp >= 217801 & Global.tunerexp < 231201)
        {
            Global.tunerlevel = 34;
        }

        if (Global.tunerexp >= 231201 & Global.tunerexp < 245001)
        {
            Global.tunerlevel = 35;
        }

        if (Global.tunerexp >= 245001 & Global.tunerexp < 259201)
        {
            Global.tunerlevel = 36;
        }

        if (Global.tunerexp >= 259201 & Global.tunerexp < 273801)
        {
            Global.tunerlevel = 37;
        }

        if (Global.tunerexp >= 273801 & Global.tunerexp < 288801)
        {
            Global.tunerlevel = 38;
        }

        if (Global.tunerexp >= 288801 & Global.tunerexp < 304201)
        {
            Global.tunerlevel = 39;
        }

        if (Global.tunerexp >= 304201 & Global.tunerexp < 320001)
        {
            Global.tunerlevel = 40;
        }

        if (Global.tunerexp >= 320001 & Global.tunerexp < 336201)
        {
            Global.tunerlevel = 41;
        }

        if (Global.tunerexp >= 336201 & Global.tunerexp < 352801)
        {
            Global.tunerlevel = 42;
        }

        if (Global.tunerexp >= 352801 & Global.tunerexp < 369801)
        {
            Global.tunerlevel = 43;
        }

        if (Global.tunerexp >= 369801 & Global.tunerexp < 387201)
        {
            Global.tunerlevel = 44;
        }

        if (Global.tunerexp >= 387201 & Global.tunerexp < 404001)
        {
            Global.tunerlevel = 45;
        }

        if (Global.tunerexp >= 404001 & Global.tunerexp < 423201)
        {
            Global.tunerlevel = 46;
        }

        if (Global.tunerexp >= 423201 & Global.tunerexp < 441801)
        {
            Global.tunerlevel = 47;
        }

        if (Global.tunerexp >= 441801 & Global.tunerexp < 460801)
        {
            Global.tunerlevel = 48;
        }

        if (Global.tunerexp >= 460801 & Global.tunerexp < 480201)
        {
            Global.tunerlevel = 49;
        }

        if (Global.tunerexp >= 480201)
        {
            Global.tunerlevel = 50;
        }







        // Runs after the driver level has been worked out, because levelbonus compares "lastprize"
        // with Global.driverlevel.
        levelbonus();
        // The fill is experience divided by 200 × level². For example, driverexp 500 gives level 2
        // and 500 / 800 = 0.625, and at level 1 an experience of 100 gives 100 / 200 = 0.5. Level
        // 50 has no top, so its value can go past 1.
        drivslider = Global.driverexp * (1f / (Global.driverlevel * Global.driverlevel*200f));
        tunslider = Global.tunerexp * (1f / (Global.tunerlevel * Global.tunerlevel*200f));

        driverexp.value = drivslider;
        tunerexp.value = tunslider;

        // Labels show the bare number followed by "lvl.".
        drivlevel.text = ""+Global.driverlevel +"lvl.";
        tunlevel.text = ""+Global.tunerlevel +"lvl.";
    }

    /// <summary>
    /// Opens the tuning page on its own; unlike most handlers it does not turn the bottom bar back
    /// on after CloseAll.
    /// </summary>
    public void tuner()
    {
        CloseAll();
        tuningpage.SetActive(true);
    }

    public void visualshop()
    {
        // Sets the global flag before showing the shop page; other scripts read Global.getspoletc.
        Global.getspoletc = true;
        CloseAll();
        downpanel.SetActive(true);
        visualshoppage.SetActive(true);
    }

    /// <summary>
    /// Toggle: if the engine tuning page is already showing, it just closes everything but the
    /// bottom bar. Otherwise it asks GUICalc for fresh engine data before showing the page, so the
    /// page opens with current values.
    /// </summary>
    public void carenginetun()
    {

        // active is GameObject's older own-active-state property; these toggles use it to decide
        // whether to open or close.
        if (!tuningenginepage.active)
        {
            CloseAll();
            calc.getengine();
            tuningenginepage.SetActive(true);
            downpanel.SetActive(true);
        }
        else
        {
            CloseAll();
            downpanel.SetActive(true);
        }
    }


    /// <summary>
    /// Same toggle pattern as carenginetun, without the GUICalc call.
    /// </summary>
    public void engineswappanel()
    {

        if (!engineswap.active)
        {
            CloseAll();
            engineswap.SetActive(true);
            downpanel.SetActive(true);
        }
        else
        {
            CloseAll();
            downpanel.SetActive(true);
        }
    }

    public void helperclose()
    {
        helper.SetActive(false);
    }
    /// <summary>
    /// Toggle for the car stats page; like the engine tuning page, it asks GUICalc for engine data
    /// before showing.
    /// </summary>
    public void carstats()
    {

        if (!carstats_page.active)
        {
            CloseAll();
            calc.getengine();
            carstats_page.SetActive(true);
            downpanel.SetActive(true);
        }
        else
        {
            CloseAll();
            downpanel.SetActive(true);
        }
    }

    /// <summary>
    /// Map button: closes the map if it is open, opens it if a car slot is chosen, and otherwise
    /// shows the helper panel instead. Slot 0 counts as no car chosen.
    /// </summary>
    public void Maptrue()
    {

        if (map_page.active)
        {
            CloseAll();
            downpanel.SetActive(true);
        }
        else
       if (Global.Chosedslot != 0)
        {
            Openmap();
        }
        else
       if (Global.Chosedslot == 0)
        {
            helper.SetActive(true);
        }
    }

    /// <summary>
    /// Opens the map without checking the slot; Maptrue does that check before calling it.
    /// </summary>
    public void Openmap()
    {

        {
            CloseAll();
            map_page.SetActive(true);
            downpanel.SetActive(true);
        }
    }

    /// <summary>
    /// Toggle for the car lot. Opening it sets Global.carshopbool. Closing it clears the shop
    /// display when no slot is chosen, or spawns the player's chosen car back in.
    /// </summary>
    public void Carlot()
    {

        if  (!carlotsmanufacturer_page.active)
        {
            CloseAll();
            carlotsmanufacturer_page.SetActive(true);
            downpanel.SetActive(true);
            Global.carshopbool = true;
        }
        else
        {
            CloseAll();
            downpanel.SetActive(true);
            if (Global.Chosedslot == 0)
            {
                spawner.destroyshop();
            }
            else
            {
                spawner.spawnplayercar();
            }
        }
    }

    /// <summary>
    /// Same toggle pattern for the options page.
    /// </summary>
    public void Option()
    {
        if (!option.active)
        {
            CloseAll();
            option.SetActive(true);
            downpanel.SetActive(true);
        }

        else
        {
            CloseAll();
            downpanel.SetActive(true);
        }
    }

    /// <summary>
    /// Same toggle pattern for the garage page.
    /// </summary>
    public void Garage()
    {

        if (!garage_page.active)
        {
            CloseAll();
            garage_page.SetActive(true);
            downpanel.SetActive(true);
        }

        else
        {
            CloseAll();
            downpanel.SetActive(true);
        }
    }

    /// <summary>
    /// The handlers from here to infopanelclose always open their page, with no toggle; the bottom
    /// bar comes back each time.
    /// </summary>
    public void eventlist()
    {
        CloseAll();
        downpanel.SetActive(true);
        eventslist.SetActive(true);
    }

    public void streetlegalz()
    {
        CloseAll();
        downpanel.SetActive(true);
        streetlegal.SetActive(true);
    }

    public void tierz2()
    {
        CloseAll();
        downpanel.SetActive(true);
        tier2.SetActive(true);
    }

    public void tierz3()
    {
        CloseAll();
        downpanel.SetActive(true);
        tier3.SetActive(true);
    }

    public void eventprerun()
    {
        CloseAll();
        downpanel.SetActive(true);
        eventprerunz.SetActive(true);
    }

    /// <summary>
    /// Opens the deal-complete panel; infopanelclose returns to the bottom bar alone.
    /// </summary>
    public void infopanel()
    {
        CloseAll();
        downpanel.SetActive(true);
        panel_dealcomplete.SetActive(true);
    }

    public void infopanelclose()
    {
        CloseAll();
        downpanel.SetActive(true);
    }

    /// <summary>
    /// Starts an in-app purchase of the product id "small_coins_bag"; what is credited on success
    /// is left to the billing manager.
    /// </summary>
    public void getmoney20000()
    {
        GameBillingManagerExample.purchase("small_coins_bag");
    }

    /// <summary>
    /// Subscribes before asking for the load, so the result cannot arrive with no handler attached.
    /// Which board is shown is decided later in OnLeaderBoardsLoaded from Global.leaderboard.
    /// </summary>
    public void leaderboards()
    {
        GooglePlayManager.ActionLeaderboardsLoaded += OnLeaderBoardsLoaded;
        GooglePlayManager.instance.loadLeaderBoards();
    }

    /// <summary>
    /// Each of these three buttons sets the leaderboard id in the shared global first and then
    /// starts the load; if another button changes the id before the load finishes, the handler uses
    /// the newest id.
    /// </summary>
    public void mile14()
    {
        Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
        leaderboards();
    }

    public void mile12()
    {
        Global.leaderboard = "YOUR_HALF_MILE_LEADERBOARD_ID";
        leaderboards();
    }


    public void mile1()
    {
        Global.leaderboard = "YOUR_ONE_MILE_LEADERBOARD_ID";
        leaderboards();
    }


    /// <summary>
    /// Runs when the leaderboards finish loading. It removes itself first, so one load is handled
    /// only once, then shows the board whose id is in Global.leaderboard. An unknown id is logged
    /// and nothing is shown, and a failed load shows an Android message with the error text.
    /// </summary>
    void OnLeaderBoardsLoaded(GooglePlayResult result)
    {
        GooglePlayManager.ActionLeaderboardsLoaded -= OnLeaderBoardsLoaded;
        if (result.isSuccess)
        {

            // Returns before GetLeaderBoard's result is used, so the score lookup below never runs
            // on a board that was not found.
            if (GooglePlayManager.instance.GetLeaderBoard(Global.leaderboard) == null)
            {
                Debug.Log("Leader boards loaded" + Global.leaderboard + " not found in leader boards list");
                return;
            }

            GPLeaderBoard Board = GooglePlayManager.instance.GetLeaderBoard(Global.leaderboard);

            // The player's all-time global score is read only to be written to the log below; the
            // board itself comes from showLeaderBoardById.
            long score = Board.GetCurrentPlayerScore(GPBoardTimeSpan.ALL_TIME, GPCollectionType.GLOBAL).score;

            GooglePlayManager.instance.showLeaderBoardById(Global.leaderboard);

            Debug.Log(Global.leaderboard + "  score" + score.ToString());

        }
        else
        {
            AndroidMessage.Create("Leader-Boards Loaded error: ", result.message);
        }
    }

    /// <summary>
    /// Same subscribe-then-load pattern as leaderboards, for achievements.
    /// </summary>
    public void achive()
    {
        GooglePlayManager.ActionAchievementsLoaded += OnAchivmentsLoaded;
        GooglePlayManager.instance.loadAchievements();
    }

    /// <summary>
    /// Removes itself, then on success logs every loaded achievement's fields and opens the
    /// achievements screen; on failure it only writes "noachive" to the log.
    /// </summary>
    void OnAchivmentsLoaded(GooglePlayResult result)
    {
        GooglePlayManager.ActionAchievementsLoaded -= OnAchivmentsLoaded;
        if (result.isSuccess)
        {

            foreach (string id in GooglePlayManager.instance.achievements.Keys)
            {
                GPAchievement ach = GooglePlayManager.instance.GetAchievement(id);

                Debug.Log(ach.id);
                Debug.Log(ach.name);
                Debug.Log(ach.description);
                Debug.Log(ach.type);
                Debug.Log(ach.state);
                Debug.Log(ach.currentSteps);
                Debug.Log(ach.totalSteps);
            }
            GooglePlayManager.instance.showAchievementsUI();

            Debug.Log("Total Achievements:" + GooglePlayManager.instance.achievements.Count.ToString());
        }
        else
        {
            Debug.Log("noachive");
        }

    }
    /// <summary>
    /// Shows the rewarded video if the ad zone is ready, then pays Achive.prize and clears it. The
    /// payment does not wait for the ad and does not depend on it being ready or shown; the pending
    /// flag and panel are cleared at the same time.
    /// </summary>
    public void getfreemoney()
    {
        if (Advertisement.isReady("rewardedVideoZone"))
        {
            Advertisement.Show("rewardedVideoZone");
        }
        Achive.getprize = false;
        videoadz.SetActive(false);
        Global.money = Global.money + Achive.prize;
        // Zeroing the prize after adding it means a second call before Achive sets a new prize
        // adds nothing.
        Achive.prize = 0;
        updatemoney();
        // Saved straight away so that the reward stays after a restart.
        PlayerPrefs.SetInt("money", Global.money);
    }


    /// <summary>
    /// Steps the graphics quality around a cycle of Low (1) → Medium (2) → High (3) → Low, sets the
    /// Unity quality level and label to match, and saves the setting.
    /// </summary>
    public void changequality()
    {
        // Without this guard, the checks below would run one after another in a single call: 1
        // would become 2, then 3, then 1 again. Each branch clears the flag so only the first
        // match applies.
        change = true;
        if (Global.qualityset == 1 & change)
        {
            Global.qualityset = 2;
            // Setting 2 uses QualityLevel.Fast and is labelled "Medium", while 3 uses Good and 1
            // uses Fastest.
            QualitySettings.currentLevel = QualityLevel.Fast;
            Global.qualityz = "Medium";
            change = false;
        }

        if (Global.qualityset == 2 & change)
        {
            Global.qualityset = 3;
            QualitySettings.currentLevel = QualityLevel.Good;
            Global.qualityz = "High";
            change = false;
        }
        
        if (Global.qualityset == 3 & change)
        {
            Global.qualityset = 1;
            QualitySettings.currentLevel = QualityLevel.Fastest;
            Global.qualityz = "Low";
            change = false;
        }

        // Saved even when the stored value is outside 1 to 3 and no branch ran, in which case the
        // value and label stay as they were.
        PlayerPrefs.SetInt("quality",Global.qualityset);
        qualityz.text = Global.qualityz;

    }
    
}
