/*
 * Runs the results screen after a run and moves the player through the event series. Start shows
 * the winner banner and fills the six stage rows from Global status strings. It then decides
 * whether the series may go on and rates the win margin. It checks and updates the time and speed
 * records for the current game type, spawns the player car, scores the run and adds the score to
 * Global.driverexp. next picks the following stage from Global.eventnum and goes through a
 * calcNstr helper to ok, which loads the Track scene for that stage or ends at the champion scene.
 */
using System;
using UnityEngine;

public class Finishmenu : MonoBehaviour
{
    public UILabel eventseries;
    public UILabel nextbuttonlabel;
    public UILabel place;
    public UILabel stats1screen;
    public UILabel playername;
    public UILabel playerstats;
    public UILabel rivalname;
    public UILabel rivalstats;
    public UILabel textpad1;
    public UILabel textpad2;
    public UILabel textpad3;
    public UILabel textpad4;
    public UILabel textpad5;
    public UILabel textpad6;
    public GameObject Player;
    public GameObject event1;
    public GameObject event2;
    public GameObject p1win;
    public GameObject p2win;
    private string winz;
    private string record;
    private string speedrec;
    /// <summary>
    /// Score multipliers set in Start: win margin (1, 1.5 or 2) and new speed and time records (1
    /// or 1.5 each).
    /// </summary>
    private float wintypemult;
    private float newspeedmult;
    private float newtimemult;
    private int score;
    /// <summary>
    /// Stage number chosen by a calcNstr helper; ok maps only 1 to 3 to rival data.
    /// </summary>
    private int rivalnum;
    /// <summary>
    /// Whether the series goes on; set in Start from eventnum and the runnumdig flags, read by ok.
    /// </summary>
    private bool can;

    private void Start()
    {
        if (Global.winda)
        {
            this.p1win.SetActive(true);
            this.p2win.SetActive(false);
        }
        else
        {
            this.p2win.SetActive(true);
            this.p1win.SetActive(false);
        }
        this.textpad1.text = "Qualification 1 | " + Global.statusreact1 + " | " + Global.statustime1 + " | " + Global.statusevent1 + " |";
        this.textpad2.text = "Qualification 2 | " + Global.statusreact2 + " | " + Global.statustime2 + " | " + Global.statusevent2 + " |";
        this.textpad3.text = "Qualification 3 | " + Global.statusreact3 + " | " + Global.statustime3 + " | " + Global.statusevent3 + " |";
        this.textpad4.text = "20                      | " + Global.statusreact4 + " | " + Global.statustime4 + " | " + Global.statusevent4 + " |";
        this.textpad5.text = "Semi-Final       | " + Global.statusreact5 + " | " + Global.statustime5 + " | " + Global.statusevent5 + " |";
        this.textpad6.text = "Final                 | " + Global.statusreact6 + " | " + Global.statustime6 + " | " + Global.statusevent6 + " |";
        // At stage 5 or 4 the series goes on only when the matching runnumdig flag is 1; at stage
        // 3 any one of the first three flags is enough; before stage 3 it always goes on. Any
        // other eventnum, such as 6, leaves can false.
        if (Global.eventnum == 5f)
        {
            if (Global.runnumdig5 == 1)
            {
                this.can = true;
            }
            else
            {
                this.can = false;
            }
        }
        if (Global.eventnum == 4f)
        {
            if (Global.runnumdig4 == 1)
            {
                this.can = true;
            }
            else
            {
                this.can = false;
            }
        }
        if (Global.eventnum == 3f)
        {
            if ((Global.runnumdig3 + Global.runnumdig2 + Global.runnumdig1) >= 1)
            {
                this.can = true;
            }
            else
            {
                this.can = false;
            }
        }
        if (Global.eventnum < 3f)
        {
            this.can = true;
        }
        // The margin is read as -playerbetween and the three ranges do not overlap; e.g.
        // playerbetween -0.7 gives 0.7, a Clean Win with multiplier 1.5.
        if ((-Global.playerbetween >= 0.5f) & (-Global.playerbetween < 1f))
        {
            this.winz = "Clean Win \n";
            this.wintypemult = 1.5f;
        }
        if (-Global.playerbetween >= 1f)
        {
            this.winz = "Perfect Win \n";
            this.wintypemult = 2f;
        }
        if (-Global.playerbetween < 0.5f)
        {
            this.winz = " \n";
            this.wintypemult = 1f; 
        }
        // Each game type keeps its own time and speed record pair; a lower time or a higher finish
        // speed replaces the stored record and earns 1.5. For any other Gametype none of these
        // blocks runs, so both multipliers stay 0 and both strings stay null, which print as
        // empty.
        if (Global.Gametype == 1)
        {
            if (Global.playerfloattime < Global.record14)
            {
                this.record = "New time record";
                Global.record14 = Global.playerfloattime;
                this.newtimemult = 1.5f;
            }
            else
            {
                this.record = string.Empty;
                this.newtimemult = 1f;
            }
            if (Global.playfinspeed > Global.maxspeed14)
            {
                this.speedrec = "New speed record";
                Global.maxspeed14 = Global.playfinspeed;
                this.newspeedmult = 1.5f;
            }
            else
            {
                this.speedrec = string.Empty;
                this.newspeedmult = 1f;
            }
        }
        if (Global.Gametype == 2)
        {
            if (Global.playerfloattime < Global.record12)
            {
                this.record = "New time record";
                Global.record12 = Global.playerfloattime;
                this.newtimemult = 1.5f;
            }
            else
            {
                this.record = string.Empty;
                this.newtimemult = 1f;
            }
            if (Global.playfinspeed > Global.maxspeed12)
            {
                this.speedrec = "New speed record";
                Global.maxspeed12 = Global.playfinspeed;
                this.newspeedmult = 1.5f;
            }
            else
            {
                this.speedrec = string.Empty;
                this.newspeedmult = 1f;
            }
        }
        if (Global.Gametype == 3)
        {
            if (Global.playerfloattime < Global.record1)
            {
                this.record = "New time record";
                Global.record1 = Global.playerfloattime;
                this.newtimemult = 1.5f;
            }
            else
            {
                this.record = string.Empty;
                this.newtimemult = 1f;
            }
            if (Global.playfinspeed > Global.maxspeed1)
            {
                this.speedrec = "New speed record";
                Global.maxspeed1 = Global.playfinspeed;
                this.newspeedmult = 1.5f;
            }
            else
            {
                this.speedrec = string.Empty;
                this.newspeedmult = 1f;
            }
        }
        // Spawns a copy of the player's car at a fixed point and names it Player.
        this.Player = UnityEngine.Object.Instantiate(Global.playercar, new Vector3(8.064884f, 1.515604f, 0f), Quaternion.identity) as GameObject;
        this.Player.name = "Player";
        // Example: time 12, speed 200, no records (1 + 1), clean win (1.5), one perfect and two
        // good shifts ((1 + 1) * (1 + 2) = 6): 8 * 100 * 9.5 = 7600. A time above 20 makes the
        // score negative and lowers driverexp.
        this.score = Mathf.RoundToInt((20f - Global.playerfloattime) * ((Global.playfinspeed / 2) * (((this.newspeedmult + this.newtimemult) + this.wintypemult) + ((Global.perfectshift + 1) * (1 + Global.goodshift)))));
        Global.driverexp = this.score + Global.driverexp;
        this.stats1screen.text = "Reaction time: " + Math.Round(Global.reaction, 3) + "\nPerfect shift:  x" + Global.perfectshift + "\nGood shift:  x" + Global.goodshift + "\n" + this.winz + this.record + "\n" + this.speedrec + "  \n \n Overall:" + this.score;
        this.playerstats.text = (string.Empty + Global.bodyfakename + "\n" + Global.eventtypez + ": " + Global.playfintime + "\nFinish speed:" + Global.playfinspeed + " kmh");
        this.rivalstats.text = (string.Empty + Global.chosedrivacar + "\n" + Global.eventtypez + ": " + Global.rivfintime + "\nFinish speed:" + Global.riffinspeed + " kmh");
    }
  
    private void Update()
    {
    }

    public void changelist()
    {
        // Swaps which event list is shown; after the call exactly one of the two is active.
        if (!this.event1.activeSelf)
        {
            this.event2.SetActive(false);
            this.event1.SetActive(true);
        }
        else
        {
            this.event1.SetActive(false);
            this.event2.SetActive(true);
        }
    }

    private void calc1str()
    {
        // Each calcNstr records the next run number and the stage number before handing off to ok.
        Global.runnum2 = 2;
        this.rivalnum = 2;
        this.ok();
    }

    private void calc2str()
    {
        Global.runnum3 = 3;
        this.rivalnum = 3;
        this.ok();
    }

    private void calc3str()
    {
        Global.runnum4 = 4;
        this.rivalnum = 4;
        this.ok();
    }

    private void calc4str()
    {
        Global.runnum5 = 5;
        this.rivalnum = 5;
        this.ok();
    }

    private void calc5str()
    {
        Global.runnum6 = 6;
        this.rivalnum = 6;
        this.ok();
    }

    private void ok()
    {
        if (this.can)
        {
            // Only rival numbers 1 to 3 copy rival data; for 4 to 6 no branch matches and the
            // Global rival fields keep their current values.
            if (this.rivalnum == 1)
            {
                Global.Racerival = Global.Racerival1;
                Global.rivname = Global.rivname1;
                Global.chosedrivacar = Global.rivcar1;
                Global.chosedrivpower = Global.rivpower1;
            }
            if (this.rivalnum == 2)
            {
                Global.Racerival = Global.Racerival2;
                Global.rivname = Global.rivname2;
                Global.chosedrivacar = Global.rivcar2;
                Global.chosedrivpower = Global.rivpower2;
            }
            if (this.rivalnum == 3)
            {
                Global.Racerival = Global.Racerival3;
                Global.rivname = Global.rivname3;
                Global.chosedrivacar = Global.rivcar3;
                Global.chosedrivpower = Global.rivpower3;
            }
            // The stage counter moves on, and the shift counts and finish speed are cleared before
            // the Track scene loads.
            Global.eventnum = 1f + Global.eventnum;
            Global.goodshift = 0;
            Global.perfectshift = 0;
            Global.playfinspeed = 0;
            Application.LoadLevel("Track");
        }
        // When the series cannot go on, sets inmenu and loads the champion scene instead.
        if (!this.can)
        {
            Global.inmenu = true;
            Application.LoadLevel("champion");
        }
    }

    public void next()
    {
        // Checks run from the highest stage down because ok raises eventnum by one; in ascending
        // order one call would fall into the next stage's branch as well. eventtag is written
        // after ok, so it names the stage being entered.
        if (Global.eventnum == 6f)
        {
            Global.inmenu = true;
            Application.LoadLevel("champion");
        }
        if (Global.eventnum == 5f)
        {
            this.calc5str();
            Global.eventtag = "race: Stage3 Final";
        }
        if (Global.eventnum == 4f)
        {
            this.calc4str();
            Global.eventtag = "race: Stage2 Semi-Final";
        }
        if (Global.eventnum == 3f)
        {
            this.calc3str();
            Global.eventtag = "race: Stage1";
        }
        if (Global.eventnum == 2f)
        {
            this.calc2str();
            Global.eventtag = "qualification: Round3";
        }
        if (Global.eventnum == 1f)
        {
            this.calc1str();
            Global.eventtag = "qualification: Round2";
        }
    }
}
