/*
 * Turns a two-step menu choice into one configured race, stores its setup in static fields on
 * Global, and starts the race scene. A setevent method stores a block base in Global.eventnum (1,
 * 5, 9 and so on, in steps of 4). A seteventpart method then adds a part number from 1 to 4 and
 * calls calcevent, which maps the sum in Global.eventsumm to a header, rules text, a localized
 * drive-type message and a leaderboard identifier before calling runevent. runevent matches the
 * exact sum, checks Global.drivetype for sums 2–13 and opens the error panel on a mismatch, and
 * otherwise writes three rivals, timing values and rewards before calling eventcomlete.
 * eventcomlete makes rival 1 the current opponent, resets the per-round results, shows the loading
 * screen and loads the "highway" scene.
 */
using UnityEngine;

/// <summary>
/// Apart from its inspector references, the component keeps nothing of its own that the flow uses.
/// Every choice it makes is written to static fields on Global, so the scene that eventcomlete
/// loads can read the event setup from there. Callers must use a setevent method first and a
/// seteventpart method second, because only the part call sets the rest of the chain in motion.
/// </summary>
public class EVENTS : MonoBehaviour
{

    /// <summary>
    /// Receives the rules text for the chosen event group. calcevent overwrites it each time a sum
    /// falls inside one of its ranges, and leaves it alone when no range matches.
    /// </summary>
    public UILabel restriction1;
    /// <summary>
    /// Holds the short drive-type message shown inside the error panel. calcevent sets it only when
    /// Global.Langv is 1 or 2, so any other language value leaves whatever text an earlier call put
    /// there.
    /// </summary>
    public UILabel restrictionerror;
    /// <summary>
    /// Shows the event group title chosen by calcevent from the range that Global.eventsumm falls
    /// in. The title is always set in English, whatever the value of Global.Langv.
    /// </summary>
    public UILabel header;
    /// <summary>
    /// Panel that runevent activates when a drive-type-limited event (sums 2–13) does not match
    /// Global.drivetype. Only closerror deactivates it again.
    /// </summary>
    public GameObject error;
    /// <summary>
    /// Object that eventcomlete activates right before it requests the "highway" scene. Nothing in
    /// this class deactivates it.
    /// </summary>
    public GameObject loadingscreen;

    int rivalnum;

    /// <summary>
    /// Each setevent method only stores the base of a four-race block, and nothing else happens
    /// until a seteventpart call. The bases go up by 4, so base plus a part from 1 to 4 gives four
    /// consecutive sums that never overlap the next block. For example, setevent1 followed by parts
    /// 1–4 gives sums 2, 3, 4 and 5.
    /// </summary>
    public void setevent1()
    {
        // Base 1. The first block covers sums 2–5, which runevent runs only when Global.drivetype
        // is 2.
        Global.eventnum = 1;
    }
    public void setevent2()
    {
        // Base 5 gives sums 6–9, the block that runevent runs only when Global.drivetype is 1.
        Global.eventnum = 5;
    }
    public void setevent3()
    {
        // Base 9 gives sums 10–13, the block that runevent runs only when Global.drivetype is 3.
        Global.eventnum = 9;
    }
    public void setevent4()
    {
        // Base 13 gives sums 14–17. This is the first block whose runevent branches have no
        // drive-type test.
        Global.eventnum = 13;
    }
    public void setevent5()
    {
        // Base 17 gives sums 18–21, the first block whose rival prefabs come from the level2
        // resource folder.
        Global.eventnum = 17;
    }
    public void setevent6()
    {
        // Base 21 gives sums 22–25, which calcevent treats as the half-mile range and runevent
        // sets up with Gametype 2.
        Global.eventnum = 21;
    }
    public void setevent7()
    {
        // Base 25 gives sums 26–29, a quarter-mile block with Gametype 1.
        Global.eventnum = 25;
    }
    public void setevent8()
    {
        // Base 29 gives sums 30–33, a half-mile block that repeats the rivals of sums 26–29.
        Global.eventnum = 29;
    }
    public void setevent9()
    {
        // Base 33 gives sums 34–37, the first block that loads rivals from the level3 resource
        // folder.
        Global.eventnum = 33;
    }
    public void setevent10()
    {
        // Base 37 gives sums 38–41, a half-mile block.
        Global.eventnum = 37;
    }
    public void setevent11()
    {
        // Base 41 gives sums 42–45. This is the only range that calcevent pairs with the one-mile
        // leaderboard and runevent with Gametype 3.
        Global.eventnum = 41;
    }
    public void setevent12()
    {
        // Base 45 gives sums 46–49, the highest sums that calcevent and runevent both handle.
        Global.eventnum = 45;
    }
    public void setevent13()
    {
        Global.eventnum = 49;
    }
    public void setevent14()
    {
        Global.eventnum = 53;
    }
    public void setevent15()
    {
        Global.eventnum = 57;
    }
    public void setevent16()
    {
        Global.eventnum = 61;
    }

    /// <summary>
    /// Each part method fixes the position inside the block picked earlier and evaluates it at
    /// once. A setevent call must therefore come first in the same selection; otherwise the sum
    /// uses whatever Global.eventnum already holds. That value is 1 after any race started through
    /// eventcomlete, and in that case part 1 gives sum 2.
    /// </summary>
    public void seteventpart1()
    {
        // The part number only adds to the base; it is never checked against the base, so it alone
        // decides which race inside the block is chosen.
        Global.eventnumpart2 = 1;
        // Starts the whole chain calcevent → runevent → eventcomlete in the same call. When the
        // sum and drive type are valid, the scene load is requested before this method returns.
        calcevent();
    }
    public void seteventpart2()
    {
        // Part 2 picks the second race of a block. With base 1 it gives sum 3, which pays 1200
        // money and 1300 experience in runevent.
        Global.eventnumpart2 = 2;
        calcevent();
    }
    public void seteventpart3()
    {
        // Part 3 picks the third race. With base 5 it gives sum 8, the third race in the
        // drivetype-1 block.
        Global.eventnumpart2 = 3;
        calcevent();
    }
    public void seteventpart4()
    {
        // Part 4 is the last race of a block and carries its largest rewards. With base 1 it gives
        // sum 5, which pays 2300 money and 2500 experience.
        Global.eventnumpart2 = 4;
        calcevent();
    }
    
    /// <summary>
    /// Combines the two menu choices into Global.eventsumm, fills the three labels for the event
    /// group, stores the leaderboard identifier, and passes control to runevent. Each range is four
    /// wide and lines up with the setevent bases. The ranges do not overlap, so at most one branch
    /// runs per call. A sum outside every range changes no label and calls nothing.
    /// </summary>
    public void calcevent()
    {
        // The sum is stored globally because runevent reads it again instead of receiving it as an
        // argument. For example, setevent3 (base 9) followed by seteventpart2 (part 2) gives 11,
        // which falls in the 10–13 branch below and the sum-11 branch in runevent.
        Global.eventsumm = Global.eventnum + Global.eventnumpart2;

        // Sums 2–5, reached through setevent1. Both sides of the single & are plain comparisons,
        // so the test gives the same result that && would.
        if (Global.eventsumm >= 1 & Global.eventsumm < 6)
        {
            // The header stays in English; only restrictionerror changes with Global.Langv.
            header.text = "Hot Street FWD";
            // The rule segments are joined with the \b escape, which is a backspace character
            // placed between the items.
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            // Language 1 selects the English message and language 2 the Russian one. The two ifs
            // are independent, so any other Langv value leaves this label unchanged.
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: FWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только передний привод.";
            }
            // Stored on Global so the leaderboard for this event's distance can be read once the
            // race scene is running. The quarter, half and one-mile identifiers are assigned
            // according to the range.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            // Called last, after all labels are written. If runevent rejects the drive type, the
            // error panel it activates already shows the message set above.
            runevent();
        }

        // Sums 6–9 from setevent2. runevent starts these races only when Global.drivetype is 1 and
        // otherwise shows this branch's message.
        if (Global.eventsumm >= 6 & Global.eventsumm < 10)
        {
            header.text = "Hot Street RWD";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
            "\b" + " Drivetype: RWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            // Same language selection as the first branch. Only the drive type named in the
            // message differs.
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: RWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только задний привод. ";
            }
            // The quarter-mile identifier matches the Gametype 1 that runevent sets for sums 6–9.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 10–13 from setevent3. runevent starts these races only when Global.drivetype is 3.
        if (Global.eventsumm >= 10 & Global.eventsumm < 14)
        {
            header.text = "Hot Street AWD";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: AWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Quarter-mile again, matching Gametype 1 in runevent's sum 10–13 branches.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 14–17 from setevent4. The runevent branches for these sums have no drive-type test,
        // so the message set here is not shown through runevent.
        if (Global.eventsumm >= 14 & Global.eventsumm < 18)
        {
            header.text = "Hot Street All Stars";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Every range below 22 uses the quarter-mile identifier.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 18–21 from setevent5. runevent loads these rivals from the level2 folder and pays
        // 3000 to 13000 money.
        if (Global.eventsumm >= 18 & Global.eventsumm < 22)
        {
            header.text = "Hot Hatches 1/4mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Quarter-mile identifier, matching Gametype 1 for sums 18–21.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 22–25 from setevent6. The header names a half-mile race, and runevent sets Gametype
        // 2 for every sum in this range.
        if (Global.eventsumm >= 22 & Global.eventsumm < 26)
        {
            header.text = "Hot Hatches 1/2mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // First use of the half-mile identifier. The other half-mile ranges, 30–33 and 38–41,
            // use the same one.
            Global.leaderboard = "YOUR_HALF_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 26–29 from setevent7, a quarter-mile block set up with Gametype 1 in runevent.
        if (Global.eventsumm >= 26 & Global.eventsumm < 30)
        {
            header.text = "Street Warriors 1/4mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Back to the quarter-mile identifier, which matches the distance in the header above.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 30–33 from setevent8, the half-mile version of sums 26–29.
        if (Global.eventsumm >= 30 & Global.eventsumm < 34)
        {
            header.text = "Street Warriors 1/2mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Half-mile identifier, paired with Gametype 2 in runevent.
            Global.leaderboard = "YOUR_HALF_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 34–37 from setevent9, the quarter-mile block that loads rivals from the level3
        // folder.
        if (Global.eventsumm >= 34 & Global.eventsumm < 38)
        {
            header.text = "Dragsters 1/4mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Quarter-mile identifier for the Gametype 1 branches of sums 34–37.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 38–41 from setevent10, the half-mile block of the same rival group.
        if (Global.eventsumm >= 38 & Global.eventsumm < 42)
        {
            header.text = "Dragsters 1/2mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Half-mile identifier for sums 38–41.
            Global.leaderboard = "YOUR_HALF_MILE_LEADERBOARD_ID";
            runevent();
        }

        // Sums 42–45 from setevent11. This is the only range whose header names one mile, and
        // runevent sets Gametype 3 for it.
        if (Global.eventsumm >= 42 & Global.eventsumm < 46)
        {
            header.text = "Dragsters 1mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // The one-mile identifier is set only in this branch.
            Global.leaderboard = "YOUR_ONE_MILE_LEADERBOARD_ID";
            runevent();
        }
        // Sums 46–49 from setevent12, the last range checked. Any higher sum falls through every
        // test and leaves the labels and Global.leaderboard unchanged.
        if (Global.eventsumm >= 46 & Global.eventsumm < 50)
        {
            header.text = "SupercarFest 1/4mile";
            restriction1.text = "Min. Qual. time:14 sec. - Max.Qual time:16 sec. " +
             "\b" + " Drivetype: FWD only " + "\b" + " Lighttype: Stage I Max. " + "\b" + " Aspiration: All " + "\b" + " Engine parts Level: Stage II max.";
            if (Global.Langv == 1)
            {
                restrictionerror.text = "Drivetype: AWD only ";
            }
            if (Global.Langv == 2)
            {
                restrictionerror.text = "Только полный привод. ";
            }
            // Quarter-mile identifier, matching Gametype 1 for sums 46–49.
            Global.leaderboard = "YOUR_QUARTER_MILE_LEADERBOARD_ID";
            runevent();
        }
    }

    /// <summary>
    /// Final step of a successful selection, called only from runevent once every rival field for
    /// the event is written. It copies rival 1 into the current-opponent fields, so the first round
    /// is always against Racerival1. It then resets all per-round results to their starting values
    /// and requests the race scene.
    /// </summary>
    void eventcomlete()
    {
        // The active opponent comes from slot 1. runevent must have written Racerival1 and
        // rivname1 before this call; otherwise the previous event's first rival would be used.
        Global.Racerival = Global.Racerival1;
        Global.rivname = Global.rivname1;
        // The run counter starts at 1, together with the "qualification: Round1" tag.
        Global.runnum1 = 1;
        Global.eventtag = "qualification: Round1";
        // All six round times are zeroed, matching the six status slots cleared below, so nothing
        // from an earlier event stays in them.
        Global.roundtime1 = 0;
        Global.roundtime2 = 0;
        Global.roundtime3 = 0;
        Global.roundtime4 = 0;
        Global.roundtime5 = 0;
        Global.roundtime6 = 0;
        // Cleared on the way out of the menu, since the next step loads a race scene.
        Global.inmenus = 0;
        // The six runnumdig values are cleared in the same pass as the round times and use the
        // same six-slot layout.
        Global.runnumdig1 = 0;
        Global.runnumdig2 = 0;
        Global.runnumdig3 = 0;
        Global.runnumdig4 = 0;
        Global.runnumdig5 = 0;
        Global.runnumdig6 = 0;
        // Rival 1's car label and power string become the shown opponent details, to match
        // Racerival set above.
        Global.chosedrivacar = Global.rivcar1;
        Global.chosedrivpower = Global.rivpower1;
        // Time strings go back to a zero value in "00:00:000" form for all six rounds.
        Global.statustime1 = "00:00:000";
        Global.statustime2 = "00:00:000";
        Global.statustime3 = "00:00:000";
        Global.statustime4 = "00:00:000";
        Global.statustime5 = "00:00:000";
        Global.statustime6 = "00:00:000";
        // Reaction strings go back to "0.000", one for each of the six rounds.
        Global.statusreact1 = "0.000";
        Global.statusreact2 = "0.000";
        Global.statusreact3 = "0.000";
        Global.statusreact4 = "0.000";
        Global.statusreact5 = "0.000";
        Global.statusreact6 = "0.000";
        // Each round's result text becomes the dotted placeholder until a result is written.
        Global.statusevent1 = ".....";
        Global.statusevent2 = ".....";
        Global.statusevent3 = ".....";
        Global.statusevent4 = ".....";
        Global.statusevent5 = ".....";
        Global.statusevent6 = ".....";
        // Clears the finish summary and the winda flag so the new event starts without an earlier
        // outcome.
        Global.eventstatforfinish = "";
        Global.winda = false;
        // Resets the base to 1. A later part call without a new setevent call then resolves inside
        // the first block, sums 2–5.
        Global.eventnum = 1;
        // Activated before the scene is requested, so the loading screen is switched on at the
        // moment of the change.
        loadingscreen.SetActive(true);
        // Requests the scene by name. Everything this scene needs is passed through the Global
        // fields written here and in runevent.
        Application.LoadLevel("highway");
    }

    /// <summary>
    /// Sets up one race from the exact value of Global.eventsumm. Each branch loads three rival
    /// prefabs by Resources path and writes their names, car labels and "mass | power" strings. It
    /// also sets the finish name, Gametype, the three timing values, money and experience, and then
    /// calls eventcomlete. The tests are separate ifs, not else-if, but the sums are all different
    /// and nothing later changes eventsumm, so only one branch runs.
    /// </summary>
    public void runevent()
    {
        // Sum 2 (base 1, part 1) runs only when Global.drivetype is 2. Any other value activates
        // the error panel and loads nothing.
        if(Global.eventsumm==2)
        {
            if (Global.drivetype == 2)
            {
                // Resources.Load returns null when nothing exists at the path under a Resources
                // folder, and the cast keeps the null. A wrong path therefore leaves that rival
                // slot empty without throwing here.
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/GolfGTI_92_AI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CooperS_03_ai");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/focus_03_ai");
                Global.rivname1 = "Scott Norman";
                Global.rivname2 = "Kazuki Fujimoto";
                Global.rivname3 = "Afiya Hossain";
                Global.rivcar1 = "Kaiser Golfstrom '92";
                Global.rivcar2 = "Bawary OrangeBox '03";
                Global.rivcar3 = "Henry Magic '03";
                // Power values are display text in "KG | HP" form. This class never parses numbers
                // from them.
                Global.rivpower1 = "1100KG | 139HP";
                Global.rivpower2 = "1238KG | 163HP";
                Global.rivpower3 = "1256KG | 173HP";
                // The finish name groups the four races of a block under one title, so it is the
                // same for sums 2–5.
                Global.eventnameforfinish = "StreetLegal FWD";
                // Gametype 1 goes with every range whose header calcevent labels quarter-mile.
                // Values 2 and 3 appear only in the half-mile and one-mile ranges.
                Global.Gametype = 1;
                // eventtimeforfinish, maxqualiftime and minqualiftime are 22, 14 and 16 in every
                // branch of this method.
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                // Rewards go up through the block. Parts 1–4 pay 500, 1200, 1700 and 2300 money
                // and 600, 1300, 1800 and 2500 experience.
                Global.moneybonus = 500;
                Global.exppoints = 600;
                // Comes after every field above is written, because eventcomlete copies rival 1
                // and then leaves the scene.
                eventcomlete();
            }
            else
            {
                // On a mismatch only eventsumm, the labels and the leaderboard identifier set by
                // calcevent have changed. The panel shows restrictionerror until closerror hides
                // it.
                error.SetActive(true);
            }
        }

        // Sum 3 (base 1, part 2) uses the same drivetype-2 check, with the 1200 money and 1300
        // experience tier.
        if(Global.eventsumm == 3)
        {
            if(Global.drivetype == 2)
            {
                // All sums below 18 load rival prefabs from the level1 folder.
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Axela_05AI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/AccordAI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CivicR97Ai");
                Global.rivname1 = "Li Hua Hsu";
                Global.rivname2 = "Arnaldo Schiavone";
                Global.rivname3 = "Sviatoslav Alexandrov";
                Global.rivcar1 = "Ahura 33 '05";
                Global.rivcar2 = "Sakura Record '09";
                Global.rivcar3 = "Sakura CVC '97";
                Global.rivpower1 = "1341KG | 168HP";
                Global.rivpower2 = "1662KG | 280HP";
                Global.rivpower3 = "1090KG | 198HP";
                Global.eventnameforfinish = "StreetLegal FWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 1200;
                Global.exppoints = 1300;
                eventcomlete();
            }
            else
            {
                // Same outcome as sum 2: the panel opens and no rival data is written.
                error.SetActive(true);
            }
        }

        // Sum 4 (base 1, part 3) pays 1700 money and 1800 experience.
        if (Global.eventsumm == 4)
        {
            if (Global.drivetype == 2)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Scirrocco_09AI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/IbizaCupra_09AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Integra_02");
                Global.rivname1 = "Timur Avdeyev";
                Global.rivname2 = "Matheus Sousa Rodrigues";
                Global.rivname3 = "Haruka Yamazaki";
                Global.rivcar1 = "Kaiser Osnabruck '09";
                Global.rivcar2 = "Kaiser Martorell '09";
                Global.rivcar3 = "Sakura B16 '02";
                Global.rivpower1 = "1318KG | 198HP";
                Global.rivpower2 = "1169KG | 177HP";
                Global.rivpower3 = "1417KG | 301HP";
                Global.eventnameforfinish = "StreetLegal FWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 1700;
                Global.exppoints = 1800;
                eventcomlete();
            }
            else
            {
                // Rejected drive type, so the event is not started.
                error.SetActive(true);
            }
        }

        // Sum 5 closes the first block with its largest rewards, 2300 money and 2500 experience.
        if (Global.eventsumm == 5)
        {
            if (Global.drivetype == 2)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Scirrocco_09AI2");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Focus_06AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CivicR97Ai 1");
                Global.rivname1 = "Owen B. Rodgers";
                Global.rivname2 = "Izz al Din Labib Shadid";
                Global.rivname3 = "Paul Gersten";
                Global.rivcar1 = "Kaiser Osnabruck '09";
                Global.rivcar2 = "Henry Magic '06";
                Global.rivcar3 = "Sakura CVC '97";
                Global.rivpower1 = "1318KG | 198HP";
                Global.rivpower2 = "1393KG | 222HP";
                Global.rivpower3 = "1090KG | 300HP";
                Global.eventnameforfinish = "StreetLegal FWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 2300;
                Global.exppoints = 2500;
                eventcomlete();
            }
            else
            {
                // Error path for sum 5, the same as the earlier sums in this block.
                error.SetActive(true);
            }
        }

        // Sum 6 starts the second block. The required drive type changes to 1 and the finish name
        // to its RWD title, while the rewards start again at 500 and 600.
        if (Global.eventsumm == 6)
        {
            if (Global.drivetype == 1)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Fiero_88AI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/BMWm3_91AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Mustang93AI");
                Global.rivname1 = "Jaroslav Kazda";
                Global.rivname2 = "Aaron D. Johnson";
                Global.rivname3 = "Chidalu Nnabuife";
                Global.rivcar1 = "Chief Fire '88";
                Global.rivcar2 = "Bawary Motorsport '93";
                Global.rivcar3 = "Henry Stallion '93";
                Global.rivpower1 = "1417KG | 135HP";
                Global.rivpower2 = "1253KG | 215HP";
                Global.rivpower3 = "1417KG | 235HP";
                Global.eventnameforfinish = "StreetLegal RWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 500;
                Global.exppoints = 600;
                eventcomlete();
            }
            else
            {
                // A drive type other than 1 opens the panel with the RWD message set by calcevent.
                error.SetActive(true);
            }
        }

        // Sum 7 uses the same drivetype-1 check and the 1200/1300 reward tier.
        if (Global.eventsumm == 7)
        {
            if (Global.drivetype == 1)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Mustang_05AI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/190E_90AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CamaroZ28_69AI");
                Global.rivname1 = "Ilya Zakharov";
                Global.rivname2 = "Sven Lehrer";
                Global.rivname3 = "Eddie Rivera";
                Global.rivcar1 = "Henry Stallion '05";
                Global.rivcar2 = "Lady Estate '90";
                Global.rivcar3 = "Chief Muscle '69";
                Global.rivpower1 = "1593KG | 302HP";
                Global.rivpower2 = "1340KG | 235HP";
                Global.rivpower3 = "1600KG | 375HP";
                Global.eventnameforfinish = "StreetLegal RWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 1200;
                Global.exppoints = 1300;
                eventcomlete();
            }
            else
            {
                // Mismatch path for sum 7.
                error.SetActive(true);
            }
        }
        
        // Sum 8 uses the 1700/1800 reward tier.
        if (Global.eventsumm == 8)
        {
            if (Global.drivetype == 1)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Supra_98AI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Z350Ai");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/BMW m3_05Ai");
                Global.rivname1 = "John Lee";
                Global.rivname2 = "Nicole Santos";
                Global.rivname3 = "Finlay Atkinson";
                Global.rivcar1 = "Kabushiki Super '98";
                Global.rivcar2 = "Greatsun DatLady '03";
                Global.rivcar3 = "Bawary Motorsport '05";
                Global.rivpower1 = "1510KG | 320HP";
                Global.rivpower2 = "1145KG | 350HP";
                Global.rivpower3 = "1350KG | 380HP";
                Global.eventnameforfinish = "StreetLegal RWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 1700;
                Global.exppoints = 1800;
                eventcomlete();
            }
            else
            {
                // Mismatch path for sum 8.
                error.SetActive(true);
            }
        }

        // Sum 9 is the last race of the drivetype-1 block, paying 2300 and 2500.
        if (Global.eventsumm == 9)
        {
            if (Global.drivetype == 1)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Mustang93AI2");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Supra_98AI2");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CamaroZ28_69AI2");
                Global.rivname1 = "Hedvin Heide";
                Global.rivname2 = "Rickey Hameeteman";
                Global.rivname3 = "Hiroya Fukumoto";
                Global.rivcar1 = "Henry Stallion '93";
                Global.rivcar2 = "Kabushiki Super '98";
                Global.rivcar3 = "Chief Muscle '69";
                Global.rivpower1 = "1417KG | 254HP";
                Global.rivpower2 = "1510KG | 346HP";
                Global.rivpower3 = "1600KG | 405HP";
                Global.eventnameforfinish = "StreetLegal RWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 2300;
                Global.exppoints = 2500;
                eventcomlete();
            }
            else
            {
                // Mismatch path for sum 9.
                error.SetActive(true);
            }
        }

        // Sum 10 starts the third block and requires drive type 3. Its finish name is the AWD
        // title and its rewards start again at 500 and 600.
        if (Global.eventsumm == 10)
        {
            if (Global.drivetype == 3)
            {
                // The first and third slots load different prefab paths but show the same car
                // label.
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/boraAI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Celica_90AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/boraAI2");
                Global.rivname1 = "Elijah Webb";
                Global.rivname2 = "Keke Hannula";
                Global.rivname3 = "Mathias Beike";
                Global.rivcar1 = "Kaiser CJ '03";
                Global.rivcar2 = "Kabushiki Celestial'91";
                Global.rivcar3 = "Kaiser CJ '03";
                Global.rivpower1 = "1457KG | 201HP";
                Global.rivpower2 = "1460KG | 231HP";
                Global.rivpower3 = "1457KG | 217HP";
                Global.eventnameforfinish = "StreetLegal AWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 500;
                Global.exppoints = 600;
                eventcomlete();
            }
            else
            {
                // A drive type other than 3 opens the panel with the AWD message.
                error.SetActive(true);
            }
        }

        // Sum 11 (base 9, part 2), the 1200/1300 tier.
        if (Global.eventsumm == 11)
        {
            if (Global.drivetype == 3)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Celica_90AI2");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/GolfR32_03AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/golfR_10Ai");
                Global.rivname1 = "Wen Lin";
                Global.rivname2 = "Scoville Savoie";
                Global.rivname3 = "Ha Tam An";
                Global.rivcar1 = "Kabushiki Celestial'91";
                Global.rivcar2 = "Kaiser Golfstrom '03";
                Global.rivcar3 = "Kaiser Golfstrom '10";
                Global.rivpower1 = "1460KG | 250HP";
                Global.rivpower2 = "1477KG | 241HP";
                Global.rivpower3 = "1446KG | 266HP";
                Global.eventnameforfinish = "StreetLegal AWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 1200;
                Global.exppoints = 1300;
                eventcomlete();
            }
            else
            {
                // Mismatch path for sum 11.
                error.SetActive(true);
            }
        }

        // Sum 12 (base 9, part 3), the 1700/1800 tier.
        if (Global.eventsumm == 12)
        {
            if (Global.drivetype == 3)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Eclispe_95Ai");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/audis4_2000AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Imprezza WRX_04AI");
                Global.rivname1 = "Silvestro Colombo";
                Global.rivname2 = "Michel Gallo";
                Global.rivname3 = "Erick Ferreira";
                Global.rivcar1 = "MG unbeaten18 '95";
                Global.rivcar2 = "Kaiser RTZ802 '00";
                Global.rivcar3 = "Star Impressive '04";
                Global.rivpower1 = "1451KG | 210HP";
                Global.rivpower2 = "1535KG | 250HP";
                Global.rivpower3 = "1483KG | 311HP";
                Global.eventnameforfinish = "StreetLegal AWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 1700;
                Global.exppoints = 1800;
                eventcomlete();
            }
            else
            {
                // Mismatch path for sum 12.
                error.SetActive(true);
            }
        }

        // Sum 13 is the last race that checks the drive type, paying 2300 and 2500.
        if (Global.eventsumm == 13)
        {
            if (Global.drivetype == 3)
            {
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/R32GTRAI");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/EVO9AI");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Imprezza WRX_04AI2");
                Global.rivname1 = "James Francis";
                Global.rivname2 = "Fujiko Okano";
                Global.rivname3 = "Eric Sanger";
                Global.rivcar1 = "Greatsun Godzilla '93";
                Global.rivcar2 = "MG EVO '06";
                Global.rivcar3 = "Star Impressive '04";
                Global.rivpower1 = "1500KG | 320HP";
                Global.rivpower2 = "1490KG | 325HP";
                Global.rivpower3 = "1483KG | 336HP";
                Global.eventnameforfinish = "StreetLegal AWD";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                Global.moneybonus = 2300;
                Global.exppoints = 2500;
                eventcomlete();
            }
            else
            {
                // Mismatch path for sum 13. From sum 14 on, runevent never activates the error
                // panel.
                error.SetActive(true);
            }
        }

        // From sum 14 on, no branch tests Global.drivetype, so any car enters. Sums 14–17 put
        // together rivals that earlier blocks already used.
        if (Global.eventsumm == 14)
        {
                // These prefab paths all appear in the drive-type blocks above.
                Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/focus_03_ai");
                Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/boraAI2");
                Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Mustang93AI");
                Global.rivname1 = "Afiya Hossain";
                Global.rivname2 = "Mathias Beike";
                Global.rivname3 = "Chidalu Nnabuife";
                Global.rivcar1 = "Henry Magic '03";
                Global.rivcar2 = "Kaiser CJ '03";
                Global.rivcar3 = "Henry Stallion '93";
                Global.rivpower1 = "1256KG | 173HP";
                Global.rivpower2 = "1457KG | 217HP";
                Global.rivpower3 = "1417KG | 235HP";
                Global.eventnameforfinish = "AllStars";
                Global.Gametype = 1;
                Global.eventtimeforfinish = 22;
                Global.maxqualiftime = 14;
                Global.minqualiftime = 16;
                // Same 500/600 tier that opens each of the first three blocks.
                Global.moneybonus = 500;
                Global.exppoints = 600;
                eventcomlete();
        }

        // Sum 15 (base 13, part 2), the 1200/1300 tier.
        if (Global.eventsumm == 15)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CivicR97Ai");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/golfR_10Ai");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CamaroZ28_69AI");
            Global.rivname1 = "Sviatoslav Alexandrov";
            Global.rivname2 = "Ha Tam An";
            Global.rivname3 = "Eddie Rivera";
            Global.rivcar1 = "Sakura CVC '97";
            Global.rivcar2 = "Kaiser Golfstrom '03";
            Global.rivcar3 = "Chief Muscle '69";
            Global.rivpower1 = "1090KG | 198HP";
            Global.rivpower2 = "1477KG | 241HP";
            Global.rivpower3 = "1600KG | 375HP";
            Global.eventnameforfinish = "AllStars";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 1200;
            Global.exppoints = 1300;
            eventcomlete();
        }

        // Sum 16 (base 13, part 3), the 1700/1800 tier.
        if (Global.eventsumm == 16)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Integra_02");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Imprezza WRX_04AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/BMW m3_05Ai");
            Global.rivname1 = "Haruka Yamazaki";
            Global.rivname2 = "Erick Ferreira";
            Global.rivname3 = "Finlay Atkinson";
            Global.rivcar1 = "Sakura B16 '02";
            Global.rivcar2 = "Star Impressive '04";
            Global.rivcar3 = "Bawary Motorsport '05";
            Global.rivpower1 = "1417KG | 301HP";
            Global.rivpower2 = "1483KG | 311HP";
            Global.rivpower3 = "1350KG | 380HP";
            Global.eventnameforfinish = "AllStars";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 1700;
            Global.exppoints = 1800;
            eventcomlete();
        }

        // Sum 17 is the last of the level1-based blocks, paying 2300 and 2500.
        if (Global.eventsumm == 17)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CivicR97Ai 1");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/Imprezza WRX_04AI2");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level1/CamaroZ28_69AI2");
            Global.rivname1 = "Paul Gersten";
            Global.rivname2 = "Eric Sanger";
            Global.rivname3 = "Hiroya Fukumoto";
            Global.rivcar1 = "Sakura CVC '97";
            Global.rivcar2 = "Star Impressive '04";
            Global.rivcar3 = "Chief Muscle '69";
            Global.rivpower1 = "1090KG | 300HP";
            Global.rivpower2 = "1483KG | 336HP";
            Global.rivpower3 = "1600KG | 405HP";
            Global.eventnameforfinish = "AllStars";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 2300;
            Global.exppoints = 2500;
            eventcomlete();
        }
        // Sum 18 moves the prefab paths to the level2 folder. Money starts at 3000, and experience
        // is a flat 1000 for every race from here through sum 33.
        if (Global.eventsumm == 18)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CRXAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/GolfGTI_92AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/L2108Ai");
            Global.rivname1 = "Pertti Kemppainen";
            Global.rivname2 = "Mikkel Kruse";
            Global.rivname3 = "Pashka Makaed";
            Global.rivcar1 = "Sakura Sunshine '92";
            Global.rivcar2 = "Kaiser Golfstrom '92";
            Global.rivcar3 = "SRC 1288 '98";
            Global.rivpower1 = "980KG | 403HP";
            Global.rivpower2 = "1100KG | 466HP";
            Global.rivpower3 = "945KG | 378HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            // Money in this group goes 3000, 6000, 9000 and 13000 across parts 1–4.
            Global.moneybonus = 3000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        // Sum 19 pays 6000 money.
        if (Global.eventsumm == 19)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CivicR97AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/focus_03Ai");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Saab 9-3_02AI");
            Global.rivname1 = "Zahar Fyodorov";
            Global.rivname2 = "Rafael Barros";
            Global.rivname3 = "Hisao Kuroki";
            Global.rivcar1 = "Sakura CVC '97";
            Global.rivcar2 = "Henry Magic '03";
            Global.rivcar3 = "Jakt J593 '02";
            Global.rivpower1 = "1090KG | 380HP";
            Global.rivpower2 = "1256KG | 551HP";
            Global.rivpower3 = "1490KG | 549HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 6000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        // Sum 20 pays 9000 money.
        if (Global.eventsumm == 20)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/GolfR32_03Ai");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Focus_06AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Scirrocco_09AI");
            Global.rivname1 = "Torsten Keller";
            Global.rivname2 = "Lilian Spence";
            Global.rivname3 = "Zayndi Khadzhiev";
            Global.rivcar1 = "Kaiser Golfstrom '03";
            Global.rivcar2 = "Henry Magic '06";
            Global.rivcar3 = "Kaiser Osnabruck '09";
            Global.rivpower1 = "1477KG | 751HP";
            Global.rivpower2 = "1393KG | 500HP";
            Global.rivpower3 = "1318KG | 701HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        // Sum 21 is the last quarter-mile race of this group, paying 13000.
        if (Global.eventsumm == 21)
        {
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/L2108Ai2");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CRXAI2");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/GolfR32_03Ai2");
            Global.rivname1 = "Lucas Melo";
            Global.rivname2 = "Otto Lundstrom";
            Global.rivname3 = "Jusso Hautaniemi";
            Global.rivcar1 = "SRC 1288 '98";
            Global.rivcar2 = "Sakura Sunshine '92";
            Global.rivcar3 = "Kaiser Golfstrom '03";
            Global.rivpower1 = "945KG | 813HP";
            Global.rivpower2 = "890KG | 604HP";
            Global.rivpower3 = "1277KG | 807HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 13000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        //0.5mile hathes
        if (Global.eventsumm == 22)
        {
            // Sums 22–25 match sums 18–21 field for field, except Gametype, which is 2 here to go
            // with the half-mile header from calcevent.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CRXAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/GolfGTI_92AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/L2108Ai");
            Global.rivname1 = "Pertti Kemppainen";
            Global.rivname2 = "Mikkel Kruse";
            Global.rivname3 = "Pashka Makaed";
            Global.rivcar1 = "Sakura Sunshine '92";
            Global.rivcar2 = "Kaiser Golfstrom '92";
            Global.rivcar3 = "SRC 1288 '98";
            Global.rivpower1 = "980KG | 403HP";
            Global.rivpower2 = "1100KG | 466HP";
            Global.rivpower3 = "945KG | 378HP";
            Global.eventnameforfinish = "HotHatches";
            // This value is the only difference from the sum-18 setup.
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 3000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 23)
        {
            // Sum 23 uses the same rivals as sum 19.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CivicR97AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/focus_03Ai");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Saab 9-3_02AI");
            Global.rivname1 = "Zahar Fyodorov";
            Global.rivname2 = "Rafael Barros";
            Global.rivname3 = "Hisao Kuroki";
            Global.rivcar1 = "Sakura CVC '97";
            Global.rivcar2 = "Henry Magic '03";
            Global.rivcar3 = "Jakt J593 '02";
            Global.rivpower1 = "1090KG | 380HP";
            Global.rivpower2 = "1256KG | 551HP";
            Global.rivpower3 = "1490KG | 549HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 6000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 24)
        {
            // Sum 24 uses the same rivals as sum 20.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/GolfR32_03Ai");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Focus_06AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Scirrocco_09AI");
            Global.rivname1 = "Torsten Keller";
            Global.rivname2 = "Lilian Spence";
            Global.rivname3 = "Zayndi Khadzhiev";
            Global.rivcar1 = "Kaiser Golfstrom '03";
            Global.rivcar2 = "Henry Magic '06";
            Global.rivcar3 = "Kaiser Osnabruck '09";
            Global.rivpower1 = "1477KG | 751HP";
            Global.rivpower2 = "1393KG | 500HP";
            Global.rivpower3 = "1318KG | 701HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 25)
        {
            // Sum 25 uses the same rivals as sum 21 and pays 13000.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/L2108Ai2");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CRXAI2");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/GolfR32_03Ai2");
            Global.rivname1 = "Lucas Melo";
            Global.rivname2 = "Otto Lundstrom";
            Global.rivname3 = "Jusso Hautaniemi";
            Global.rivcar1 = "SRC 1288 '98";
            Global.rivcar2 = "Sakura Sunshine '92";
            Global.rivcar3 = "Kaiser Golfstrom '03";
            Global.rivpower1 = "945KG | 813HP";
            Global.rivpower2 = "890KG | 604HP";
            Global.rivpower3 = "1277KG | 807HP";
            Global.eventnameforfinish = "HotHatches";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 13000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        //Sw1/4mile
        if (Global.eventsumm == 26)
        {
            // Sums 26–29 form the second level2 group, a quarter-mile block with Gametype 1. Money
            // goes 3000, 6000, 9000 and 13000, with 1000 experience each.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/soarerAi");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/MerC32AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Imprezzawag_94AI");
            Global.rivname1 = "Justin Huang";
            Global.rivname2 = "Vasiliy Sokolov";
            Global.rivname3 = "Taiyou Hishimoto";
            Global.rivcar1 = "Kabushiki Fenix'97";
            Global.rivcar2 = "Lady SP.C '04";
            Global.rivcar3 = "Star Impressive WGN '94";
            Global.rivpower1 = "1615KG | 460HP";
            Global.rivpower2 = "1535KG | 481HP";
            Global.rivpower3 = "1175KG | 462HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 3000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 27)
        {
            // Sum 27 pays 6000.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Supra_98AI 1");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/bmwm5e39AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/chevycamaroSSAI");
            Global.rivname1 = "Marco Duerr";
            Global.rivname2 = "Steffen Ziegler";
            Global.rivname3 = "Robert Martinsson";
            Global.rivcar1 = "Kabushiki Super '98";
            Global.rivcar2 = "Bawary PremiumSport '03";
            Global.rivcar3 = "Chief Muscle '10";
            Global.rivpower1 = "1250KG | 442HP";
            Global.rivpower2 = "1669KG | 543HP";
            Global.rivpower3 = "1550KG | 582HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 6000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 28)
        {
            // Sum 28 pays 9000.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/mercslk55Ai");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/legasyb4AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/bmwm1AI");
            Global.rivname1 = "Julio Pereira";
            Global.rivname2 = "Kenneth Jones";
            Global.rivname3 = "Isaac Moss";
            Global.rivcar1 = "Lady SP.Roadster '10";
            Global.rivcar2 = "Star JFBF '05";
            Global.rivcar3 = "Bawary CompactSport '11";
            Global.rivpower1 = "1500KG | 687HP";
            Global.rivpower2 = "1430KG | 453HP";
            Global.rivpower3 = "1295KG | 610HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 29)
        {
            // Sum 29 pays 13000.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/isFAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CayenneAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/bmwx5AI");
            Global.rivname1 = "Chen Lai";
            Global.rivname2 = "Samuel Jude";
            Global.rivname3 = "Andrey Afanasyev";
            Global.rivcar1 = "Kabushiki Individual'09";
            Global.rivcar2 = "Kaiser Slovakia '09";
            Global.rivcar3 = "Bawary SUVSport '12";
            Global.rivpower1 = "1614KG | 758HP";
            Global.rivpower2 = "2170KG | 911HP";
            Global.rivpower3 = "2135KG | 897HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 13000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        //SW1/2mile
        if (Global.eventsumm == 30)
        {
            // Sums 30–33 repeat sums 26–29 rival for rival. Only Gametype changes, to 2, which
            // matches the half-mile header.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/soarerAi");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/MerC32AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Imprezzawag_94AI");
            Global.rivname1 = "Justin Huang";
            Global.rivname2 = "Vasiliy Sokolov";
            Global.rivname3 = "Taiyou Hishimoto";
            Global.rivcar1 = "Kabushiki Fenix'97";
            Global.rivcar2 = "Lady SP.C '04";
            Global.rivcar3 = "Star Impressive WGN '94";
            Global.rivpower1 = "1615KG | 460HP";
            Global.rivpower2 = "1535KG | 481HP";
            Global.rivpower3 = "1175KG | 462HP";
            Global.eventnameforfinish = "StreetWarriors";
            // The only field that differs from the sum-26 branch.
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 3000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 31)
        {
            // Sum 31 uses the same rivals as sum 27.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/Supra_98AI 1");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/bmwm5e39AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/chevycamaroSSAI");
            Global.rivname1 = "Marco Duerr";
            Global.rivname2 = "Steffen Ziegler";
            Global.rivname3 = "Robert Martinsson";
            Global.rivcar1 = "Kabushiki Super '98";
            Global.rivcar2 = "Bawary PremiumSport '03";
            Global.rivcar3 = "Chief Muscle '10";
            Global.rivpower1 = "1250KG | 442HP";
            Global.rivpower2 = "1669KG | 543HP";
            Global.rivpower3 = "1550KG | 582HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 6000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 32)
        {
            // Sum 32 uses the same rivals as sum 28.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/mercslk55Ai");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/legasyb4AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/bmwm1AI");
            Global.rivname1 = "Julio Pereira";
            Global.rivname2 = "Kenneth Jones";
            Global.rivname3 = "Isaac Moss";
            Global.rivcar1 = "Lady SP.Roadster '10";
            Global.rivcar2 = "Star JFBF '05";
            Global.rivcar3 = "Bawary CompactSport '11";
            Global.rivpower1 = "1500KG | 687HP";
            Global.rivpower2 = "1430KG | 453HP";
            Global.rivpower3 = "1295KG | 610HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        if (Global.eventsumm == 33)
        {
            // Sum 33 uses the same rivals as sum 29.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/isFAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/CayenneAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level2/bmwx5AI");
            Global.rivname1 = "Chen Lai";
            Global.rivname2 = "Samuel Jude";
            Global.rivname3 = "Andrey Afanasyev";
            Global.rivcar1 = "Kabushiki Individual'09";
            Global.rivcar2 = "Kaiser Slovakia '09";
            Global.rivcar3 = "Bawary SUVSport '12";
            Global.rivpower1 = "1614KG | 758HP";
            Global.rivpower2 = "2170KG | 911HP";
            Global.rivpower3 = "2135KG | 897HP";
            Global.eventnameforfinish = "StreetWarriors";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 13000;
            Global.exppoints = 1000;
            eventcomlete();
        }
        

        //dragsters qwertys

        if (Global.eventsumm == 34)
        {
            // Sums 34–37 load from the level3 folder and pay the largest rewards. Money goes 9000,
            // 18000, 28000 and 37000, and experience goes 9000, 17500, 26000 and 35000.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/BMWm3_91AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CivicR97AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CRXAI");
            Global.rivname1 = "Teppo Leppaluoto";
            Global.rivname2 = "Gerth Davidsen";
            Global.rivname3 = "Carlos Lima";
            Global.rivcar1 = "Bawary Motorsport '93";
            Global.rivcar2 = "Sakura CVC '97";
            Global.rivcar3 = "Sakura Sunshine '92";
            Global.rivpower1 = "1253KG | 897HP";
            Global.rivpower2 = "890KG | 770HP";
            Global.rivpower3 = "780KG | 917HP";
            Global.eventnameforfinish = "Dragsters";
            // Quarter-mile block, so Gametype is 1.
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 9000;
            eventcomlete();
        }
        if (Global.eventsumm == 35)
        {
            // Sum 35 is the 18000/17500 tier.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/chevycamaroSSAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/Imprezza WRX_04AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/hondaintegra00Ai");
            Global.rivname1 = "Rustam Zhdanov";
            Global.rivname2 = "Perrin Chartre";
            Global.rivname3 = "Angus Perkin";
            Global.rivcar1 = "Chief Muscle '10";
            Global.rivcar2 = "Star Impressive '04";
            Global.rivcar3 = "Sakura B16 '99";
            Global.rivpower1 = "1250KG | 1129HP";
            Global.rivpower2 = "1189KG | 1101HP";
            Global.rivpower3 = "897KG | 829HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 18000;
            Global.exppoints = 17500;
            eventcomlete();
        }
        if (Global.eventsumm == 36)
        {
            // Sum 36 is the 28000/26000 tier.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/EVO9AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CudaAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/corvettez06AI");
            Global.rivname1 = "August Jeppesen";
            Global.rivname2 = "Andrey Borkowski";
            Global.rivname3 = "Espedito Pagnotto";
            Global.rivcar1 = "MG EVO '06";
            Global.rivcar2 = "Chief Piranha '69";
            Global.rivcar3 = "Chief Frigate '06";
            Global.rivpower1 = "1124KG | 1315HP";
            Global.rivpower2 = "1174KG | 1194HP";
            Global.rivpower3 = "1129KG | 1288HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 28000;
            Global.exppoints = 26000;
            eventcomlete();
        }
        if (Global.eventsumm == 37)
        {
            // Sum 37 is the 37000/35000 tier.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/ViperAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/pontiacgtojudgeAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/R32GTRAi");
            Global.rivname1 = "Wen Lo";
            Global.rivname2 = "John Winter";
            Global.rivname3 = "Ghazwan Deeb";
            Global.rivcar1 = "Bighorn Python '00";
            Global.rivcar2 = "Chief Tourer '69";
            Global.rivcar3 = "Greatsun Godzilla '93";
            Global.rivpower1 = "1365KG | 1431HP";
            Global.rivpower2 = "1343KG | 1289HP";
            Global.rivpower3 = "1230KG | 1346HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 37000;
            Global.exppoints = 35000;
            eventcomlete();
        }
        //drag 1/2mile
        if (Global.eventsumm == 38)
        {
            // Sums 38–41 reuse the sum 34–37 setups with Gametype 2. The exception is sum 41,
            // whose second rival prefab, name and car label differ from sum 37's.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/BMWm3_91AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CivicR97AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CRXAI");
            Global.rivname1 = "Teppo Leppaluoto";
            Global.rivname2 = "Gerth Davidsen";
            Global.rivname3 = "Carlos Lima";
            Global.rivcar1 = "Bawary Motorsport '93";
            Global.rivcar2 = "Sakura CVC '97";
            Global.rivcar3 = "Sakura Sunshine '92";
            Global.rivpower1 = "1253KG | 897HP";
            Global.rivpower2 = "890KG | 770HP";
            Global.rivpower3 = "780KG | 917HP";
            Global.eventnameforfinish = "Dragsters";
            // Half-mile type, to go with the header from calcevent.
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 9000;
            eventcomlete();
        }
        if (Global.eventsumm == 39)
        {
            // Sum 39 uses the same setup as sum 35.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/chevycamaroSSAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/Imprezza WRX_04AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/hondaintegra00Ai");
            Global.rivname1 = "Rustam Zhdanov";
            Global.rivname2 = "Perrin Chartre";
            Global.rivname3 = "Angus Perkin";
            Global.rivcar1 = "Chief Muscle '10";
            Global.rivcar2 = "Star Impressive '04";
            Global.rivcar3 = "Sakura B16 '99";
            Global.rivpower1 = "1250KG | 1129HP";
            Global.rivpower2 = "1189KG | 1101HP";
            Global.rivpower3 = "897KG | 829HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 18000;
            Global.exppoints = 17500;
            eventcomlete();
        }
        if (Global.eventsumm == 40)
        {
            // Sum 40 uses the same setup as sum 36.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/EVO9AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CudaAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/corvettez06AI");
            Global.rivname1 = "August Jeppesen";
            Global.rivname2 = "Andrey Borkowski";
            Global.rivname3 = "Espedito Pagnotto";
            Global.rivcar1 = "MG EVO '06";
            Global.rivcar2 = "Chief Piranha '69";
            Global.rivcar3 = "Chief Frigate '06";
            Global.rivpower1 = "1124KG | 1315HP";
            Global.rivpower2 = "1174KG | 1194HP";
            Global.rivpower3 = "1129KG | 1288HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 28000;
            Global.exppoints = 26000;
            eventcomlete();
        }
        if (Global.eventsumm == 41)
        {
            // Sum 41 keeps the first and third rivals of sum 37 but loads a different second
            // prefab.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/ViperAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/GTRr35");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/R32GTRAi");
            Global.rivname1 = "Wen Lo";
            Global.rivname2 = "Tommi Halonen";
            Global.rivname3 = "Ghazwan Deeb";
            Global.rivcar1 = "Bighorn Python '00";
            Global.rivcar2 = "Greatsun Godzilla '10";
            Global.rivcar3 = "Greatsun Godzilla '93";
            Global.rivpower1 = "1365KG | 1431HP";
            Global.rivpower2 = "1343KG | 1289HP";
            Global.rivpower3 = "1230KG | 1346HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 2;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 37000;
            Global.exppoints = 35000;
            eventcomlete();
        }
        //drag 1mile
        if (Global.eventsumm == 42)
        {
            // Sums 42–45 repeat sums 38–41, including sum 41's second rival, with Gametype 3. The
            // one-mile leaderboard identifier for this range is set in calcevent.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/BMWm3_91AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CivicR97AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CRXAI");
            Global.rivname1 = "Teppo Leppaluoto";
            Global.rivname2 = "Gerth Davidsen";
            Global.rivname3 = "Carlos Lima";
            Global.rivcar1 = "Bawary Motorsport '93";
            Global.rivcar2 = "Sakura CVC '97";
            Global.rivcar3 = "Sakura Sunshine '92";
            Global.rivpower1 = "1253KG | 897HP";
            Global.rivpower2 = "890KG | 770HP";
            Global.rivpower3 = "780KG | 917HP";
            Global.eventnameforfinish = "Dragsters";
            // Gametype 3 is set only in sums 42–45.
            Global.Gametype = 3;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 9000;
            eventcomlete();
        }
        if (Global.eventsumm == 43)
        {
            // Sum 43 uses the same setup as sums 35 and 39.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/chevycamaroSSAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/Imprezza WRX_04AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/hondaintegra00Ai");
            Global.rivname1 = "Rustam Zhdanov";
            Global.rivname2 = "Perrin Chartre";
            Global.rivname3 = "Angus Perkin";
            Global.rivcar1 = "Chief Muscle '10";
            Global.rivcar2 = "Star Impressive '04";
            Global.rivcar3 = "Sakura B16 '99";
            Global.rivpower1 = "1250KG | 1129HP";
            Global.rivpower2 = "1189KG | 1101HP";
            Global.rivpower3 = "897KG | 829HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 3;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 18000;
            Global.exppoints = 17500;
            eventcomlete();
        }
        if (Global.eventsumm == 44)
        {
            // Sum 44 uses the same setup as sums 36 and 40.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/EVO9AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/CudaAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/corvettez06AI");
            Global.rivname1 = "August Jeppesen";
            Global.rivname2 = "Andrey Borkowski";
            Global.rivname3 = "Espedito Pagnotto";
            Global.rivcar1 = "MG EVO '06";
            Global.rivcar2 = "Chief Piranha '69";
            Global.rivcar3 = "Chief Frigate '06";
            Global.rivpower1 = "1124KG | 1315HP";
            Global.rivpower2 = "1174KG | 1194HP";
            Global.rivpower3 = "1129KG | 1288HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 3;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 28000;
            Global.exppoints = 26000;
            eventcomlete();
        }
        if (Global.eventsumm == 45)
        {
            // Sum 45 uses the same setup as sum 41, with the largest rewards of this block.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/ViperAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/GTRr35");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/R32GTRAi");
            Global.rivname1 = "Wen Lo";
            Global.rivname2 = "Tommi Halonen";
            Global.rivname3 = "Ghazwan Deeb";
            Global.rivcar1 = "Bighorn Python '00";
            Global.rivcar2 = "Greatsun Godzilla '10";
            Global.rivcar3 = "Greatsun Godzilla '93";
            Global.rivpower1 = "1365KG | 1431HP";
            Global.rivpower2 = "1343KG | 1289HP";
            Global.rivpower3 = "1230KG | 1346HP";
            Global.eventnameforfinish = "Dragsters";
            Global.Gametype = 3;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 37000;
            Global.exppoints = 35000;
            eventcomlete();
        }
        //SuperCars
        if (Global.eventsumm == 46)
        {
            // Sums 46–49 are the last races set up: level3 rivals at quarter-mile with Gametype 1,
            // and the same four reward tiers as the level3 blocks above.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/mercslk55AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/BoxterAI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/hondansxAI");
            Global.rivname1 = "Brandon Noel";
            Global.rivname2 = "Peter Hoch";
            Global.rivname3 = "Aleksey Afansyev";
            Global.rivcar1 = "Lady SP.Roadster '10";
            Global.rivcar2 = "Kaiser Phyllobates '09";
            Global.rivcar3 = "Sakura XVS '92";
            Global.rivpower1 = "1275KG | 797HP";
            Global.rivpower2 = "1320KG | 827HP";
            Global.rivpower3 = "1050KG | 702HP";
            Global.eventnameforfinish = "Supercar fest";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 9000;
            Global.exppoints = 9000;
            eventcomlete();
        }
        if (Global.eventsumm == 47)
        {
            // Sum 47 is the 18000/17500 tier.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/DB9AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/996GT3AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/ferItaliaAi");
            Global.rivname1 = "Indre Diesen";
            Global.rivname2 = "Veli-Pekka Salmela";
            Global.rivname3 = "Taketo Jouda";
            Global.rivcar1 = "Lord SSR3 '05";
            Global.rivcar2 = "Kaiser Dendrobates '04";
            Global.rivcar3 = "Vittoria 8765 '11";
            Global.rivpower1 = "1560KG | 1080HP";
            Global.rivpower2 = "1296KG | 921HP";
            Global.rivpower3 = "1259KG | 1045HP";
            Global.eventnameforfinish = "Supercar fest";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 18000;
            Global.exppoints = 17500;
            eventcomlete();
        }
        if (Global.eventsumm == 48)
        {
            // Sum 48 is the 28000/26000 tier.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/panameraAI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/audir8AI");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/ViperAI 1");
            Global.rivname1 = "Li Lung";
            Global.rivname2 = "Flynn Curtis";
            Global.rivname3 = "Lee Perez";
            Global.rivcar1 = "Kaiser Luxury '10";
            Global.rivcar2 = "Kaiser QLM V8 '09";
            Global.rivcar3 = "Bighorn Python '00";
            Global.rivpower1 = "1870KG | 1199HP";
            Global.rivpower2 = "1460KG | 943HP";
            Global.rivpower3 = "1265KG | 1420HP";
            Global.eventnameforfinish = "Supercar fest";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 28000;
            Global.exppoints = 26000;
            eventcomlete();
        }
        if (Global.eventsumm == 49)
        {
            // Sum 49 is the highest sum handled here, paying 37000 money and 35000 experience.
            Global.Racerival1 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/corvettez06AI");
            Global.Racerival2 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/lambomrc");
            Global.Racerival3 = (GameObject)Resources.Load("Prefabs/Rivalrace/level3/GTRr35AI");
            Global.rivname1 = "Vahid Friedrich";
            Global.rivname2 = "Jiri Kolisec";
            Global.rivname3 = "Mark Woronoff";
            Global.rivcar1 = "Chief Frigate '06";
            Global.rivcar2 = "Dei toro Cordoba '05";
            Global.rivcar3 = "Greatsun Godzilla '10";
            Global.rivpower1 = "1129KG | 1288HP";
            Global.rivpower2 = "1680KG | 1114HP";
            Global.rivpower3 = "1480KG | 1432HP";
            Global.eventnameforfinish = "Supercar fest";
            Global.Gametype = 1;
            Global.eventtimeforfinish = 22;
            Global.maxqualiftime = 14;
            Global.minqualiftime = 16;
            Global.moneybonus = 37000;
            Global.exppoints = 35000;
            eventcomlete();
        }
    }



    /// <summary>
    /// Only hides the error panel. Global.eventsumm and the labels stay as they are, so a new
    /// setevent and part choice simply overwrites them.
    /// </summary>
    public void closerror()
    {
        error.SetActive(false);
    }

	/// <summary>
	/// Start and Update hold no code. This component acts only when its public methods are invoked.
	/// </summary>
	void Start () 
    {

	}
    
	/// <summary>
	/// Nothing is checked each frame; the flow always starts with a seteventpart call.
	/// </summary>
	void Update() 
    {
	
	}
}
