/*
 * Turns the chosen body and engine upgrades into the car's derived stats, then updates the car
 * class and spawns the car. Start caches the sibling components and passes Global.bodyid and
 * Global.engineid to Carbodys and Engines. getengine2 maps each Global upgrade level (0 to 4) to a
 * power fraction and a torque fraction. It scales the stock figures held in Global and writes the
 * clean power, torque, redline, rpm values and chassis weight back into Global, then finishes with
 * classcalc. All inputs and outputs pass through static Global fields, so those must be filled
 * before getengine2 runs.
 */
using UnityEngine;

public class GUICalc : MonoBehaviour
{
    /// <summary>
    /// Sibling components found by GetComponent in Start; getcar, getengine and classcalc use them,
    /// so Start must have run on the same GameObject first.
    /// </summary>
    private Carbodys body;
    private Engines eng;
    private Gearboxes gearb;
    private Spawnstuff spawn;
    private int lightpart;
    private int heavypart;
    private int addweightpart;
    private int weightbonus;
    private int cleanweight;
    private int exhbonus;
    private int airbonus;
    private int fuelbonus;
    private int ignbonus;
    private int turbobonus;
    private int blockbonus;
    private int strocker;
    private int rpmbonus;
    private int powarpm;
    private int trqrpm;
    private int oneride;
    private float bar;
    private float airflow;
    private float intake;
    private float exh;
    private float ignition;
    private float tempengtype;
    private float disptemp;
    private float stroketemp;
    private float healthz;
    private float healthm;
    private float health1m;
    private float meterminus;
    private float blockprocess;
    private float borearea;
    private float comp;
    private float CPC;
    private float RHO;
    private float BLP;
    private float VolFlow;
    private float VolflowTRQ;
    private float power;
    private float torque;
    private float BPforturbo;
    private float turbopress;
    private float turboCFM;
    private float barinturbo;
    private float mincfm;
    private float minpress;
    private float maxcfm;
    private float maxpress;
    private float turboaf;
    private float turboperc;
    private float effective;
    private float maxrpmbonus;
    /// <summary>
    /// Per-part power fractions chosen by getengine2 from the upgrade levels; their sum, plus 1 and
    /// Global.normalizer, multiplies the stock power.
    /// </summary>
    private float intakepoint;
    private float exhaustpoint;
    private float fuelpoint;
    private float ignitionpoint;
    private float blockpoint;
    private float turbopoint;
    private float windscrewpoint;
    private float centrifugalpoint;
    /// <summary>
    /// Multiplier on the body weight: 1 at body level 0, falling step by step to 0.79 at level 4.
    /// </summary>
    private float weightpoint;
    /// <summary>
    /// Torque counterparts of the power fractions, summed the same way and applied to the stock
    /// torque.
    /// </summary>
    private float intaketorquepoint;
    private float exhausttorquepoint;
    private float fueltorquepoint;
    private float ignitiontorquepoint;
    private float blocktorquepoint;
    private float turbotorquepoint;
    private float windscrewtorquepoint;
    private float centrifugaltorquepoint;
    /// <summary>
    /// Unrounded power and torque results; only their rounded values reach Global.
    /// </summary>
    private float powabonus;
    private float torqbonus;
    /// <summary>
    /// Rpm multipliers: 1 plus one seventh of the intake, exhaust, fuel, ignition and block
    /// fractions; turbo and screw charger do not raise them.
    /// </summary>
    private float redlinebonus;
    private float torqrpmbonus;
    private GuiOpen gop;

    public void getcar()
    {
        // The selected body id must be on Carbodys before it is asked to load that body.
        this.body.bodyid = Global.bodyid;
        this.body.getbody();
    }

    public void getcar2()
    {
        // Picks the body weight factor from Global.bodybon; a level outside 0 to 4 matches no
        // branch and leaves the previous value in place (0 if never assigned).
        if (Global.bodybon == 0)
        {
            this.weightpoint = 1f;
        }
        if (Global.bodybon == 1)
        {
            this.weightpoint = 0.95f;
        }
        if (Global.bodybon == 2)
        {
            this.weightpoint = 0.9f;
        }
        if (Global.bodybon == 3)
        {
            this.weightpoint = 0.85f;
        }
        if (Global.bodybon == 4)
        {
            this.weightpoint = 0.79f;
        }
    }

    public void getengine()
    {
        // Same hand-off for the engine: the id must be set on Engines before getengine is called.
        this.eng.engineid = Global.engineid;
        this.eng.getengine();
    }

    public void getengine2()
    {
        // Each upgrade group below is its own ladder of checks on one Global level, setting a
        // power and a torque fraction together; an out-of-range level leaves that group's two
        // fractions at whatever they held before.
        if (Global.intake == 0)
        {
            this.intakepoint = 0f;
            this.intaketorquepoint = 0f;
        }
        if (Global.intake == 1)
        {
            this.intakepoint = 0.034042552f;
            this.intaketorquepoint = 0.032142855f;
        }
        if (Global.intake == 2)
        {
            this.intakepoint = 0.1574468f;
            this.intaketorquepoint = 0.15714286f;
        }
        if (Global.intake == 3)
        {
            this.intakepoint = 0.24680851f;
            this.intaketorquepoint = 0.24285714f;
        }
        if (Global.intake == 4)
        {
            this.intakepoint = 0.386889f;
            this.intaketorquepoint = 0.37532467f;
        }
        if (Global.exhaust == 0)
        {
            this.exhaustpoint = 0f;
            this.exhausttorquepoint = 0f;
        }
        if (Global.exhaust == 1)
        {
            this.exhaustpoint = 0.04680851f;
            this.exhausttorquepoint = 0.05f;
        }
        if (Global.exhaust == 2)
        {
            this.exhaustpoint = 0.10638298f;
            this.exhausttorquepoint = 0.10357143f;
        }
        if (Global.exhaust == 3)
        {
            this.exhaustpoint = 0.16595745f;
            this.exhausttorquepoint = 0.16785714f;
        }
        if (Global.exhaust == 4)
        {
            this.exhaustpoint = 0.2588936f;
            this.exhausttorquepoint = 0.27204433f;
        }
        if (Global.fuelsys == 0)
        {
            this.fuelpoint = 0f;
            this.fueltorquepoint = 0f;
        }
        if (Global.fuelsys == 1)
        {
            this.fuelpoint = 0.068085104f;
            this.fueltorquepoint = 0.067857146f;
        }
        if (Global.fuelsys == 2)
        {
            this.fuelpoint = 0.14042553f;
            this.fueltorquepoint = 0.13928571f;
        }
        if (Global.fuelsys == 3)
        {
            this.fuelpoint = 0.2212766f;
            this.fueltorquepoint = 0.225f;
        }
        if (Global.fuelsys == 4)
        {
            this.fuelpoint = 0.34867826f;
            this.fueltorquepoint = 0.36346152f;
        }
        if (Global.ignition == 0)
        {
            this.ignitionpoint = 0f;
            this.ignitiontorquepoint = 0f;
        }
        if (Global.ignition == 1)
        {
            this.ignitionpoint = 0.038297873f;
            this.ignitiontorquepoint = 0.039285716f;
        }
        if (Global.ignition == 2)
        {
            this.ignitionpoint = 0.08085106f;
            this.ignitiontorquepoint = 0.07857143f;
        }
        if (Global.ignition == 3)
        {
            this.ignitionpoint = 0.12340426f;
            this.ignitiontorquepoint = 0.125f;
        }
        if (Global.ignition == 4)
        {
            this.ignitionpoint = 0.18835387f;
            this.ignitiontorquepoint = 0.19886364f;
        }
        if (Global.blockz == 0)
        {
            this.blockpoint = 0f;
            this.blocktorquepoint = 0f;
        }
        if (Global.blockz == 1)
        {
            this.blockpoint = 0.23829786f;
            this.blocktorquepoint = 0.19285715f;
        }
        if (Global.blockz == 2)
        {
            this.blockpoint = 0.5489362f;
            this.blocktorquepoint = 0.41428572f;
        }
        if (Global.blockz == 3)
        {
            this.blockpoint = 0.8680851f;
            this.blocktorquepoint = 0.6571429f;
        }
        if (Global.blockz == 4)
        {
            this.blockpoint = 1.3727858f;
            this.blocktorquepoint = 1.0423645f;
        }
        if (Global.turbo == 0)
        {
            this.turbopoint = 0f;
            this.turbotorquepoint = 0f;
        }
        if (Global.turbo == 1)
        {
            this.turbopoint = 0.21773049f;
            this.turbotorquepoint = 0.21785714f;
        }
        if (Global.turbo == 2)
        {
            this.turbopoint = 0.37021276f;
            this.turbotorquepoint = 0.3702381f;
        }
        if (Global.turbo == 3)
        {
            this.turbopoint = 0.49148935f;
            this.turbotorquepoint = 0.49226192f;
        }
        if (Global.turbo == 4)
        {
            this.turbopoint = 0.6524945f;
            this.turbotorquepoint = 0.6545026f;
        }
        if (Global.screwcharger == 0)
        {
            this.windscrewpoint = 0f;
            this.windscrewtorquepoint = 0f;
        }
        if (Global.screwcharger == 1)
        {
            this.windscrewpoint = 0.1319149f;
            this.windscrewtorquepoint = 0.13214286f;
        }
        if (Global.screwcharger == 2)
        {
            this.windscrewpoint = 0.21702127f;
            this.windscrewtorquepoint = 0.21785714f;
        }
        if (Global.screwcharger == 3)
        {
            this.windscrewpoint = 0.27659574f;
            this.windscrewtorquepoint = 0.275f;
        }
        if (Global.screwcharger == 4)
        {
            this.windscrewpoint = 0.35252398f;
            this.windscrewtorquepoint = 0.34713116f;
        }
        // Example: stockpower 100, normalizer 0, only intake at level 1: 100 * (1 + 0.034042552) =
        // 103.40, stored as 103 in Global.cleanpower.
        this.powabonus = Global.stockpower * (1f + (Global.normalizer + ((((((((this.intakepoint + this.exhaustpoint) + this.fuelpoint) + this.ignitionpoint) + this.blockpoint) + this.turbopoint) + this.windscrewpoint)))));
        this.torqbonus = Global.stocktorque * (1f + (Global.normalizer + ((((((((this.intaketorquepoint + this.exhausttorquepoint) + this.fueltorquepoint) + this.ignitiontorquepoint) + this.blocktorquepoint) + this.turbotorquepoint) + this.windscrewtorquepoint)))));
        Global.cleanpower = Mathf.RoundToInt(this.powabonus);
        Global.cleantorque = Mathf.RoundToInt(this.torqbonus);
        // With every level at 0 both multipliers are exactly 1, so the clean rpm values equal the
        // stock ones; intake level 4 alone gives 1 + 0.386889 / 7 ≈ 1.0553, turning a redline of
        // 7000 into 7387.
        this.redlinebonus = (((((this.intakepoint + this.exhaustpoint) + this.fuelpoint) + this.ignitionpoint) + this.blockpoint) / 7f) + 1f;
        this.torqrpmbonus = (((((this.intaketorquepoint + this.exhausttorquepoint) + this.fueltorquepoint) + this.ignitiontorquepoint) + this.blocktorquepoint) / 7f) + 1f;
        Global.cleanredline = Mathf.RoundToInt(Global.redline * this.redlinebonus);
        // Peak-power rpm uses the power-based multiplier, while peak-torque rpm uses the
        // torque-based one.
        Global.cleanpowrpm = Mathf.RoundToInt(Global.powerrpm * this.redlinebonus);
        Global.cleantorqrpm = Mathf.RoundToInt(Global.torquerpm * this.torqrpmbonus);
        // Repeats the body weight selection of getcar2, so the chassis weight below does not
        // depend on getcar2 having been called.
        if (Global.bodybon == 0)
        {
            this.weightpoint = 1f;
        }
        if (Global.bodybon == 1)
        {
            this.weightpoint = 0.95f;
        }
        if (Global.bodybon == 2)
        {
            this.weightpoint = 0.9f;
        }
        if (Global.bodybon == 3)
        {
            this.weightpoint = 0.85f;
        }
        if (Global.bodybon == 4)
        {
            this.weightpoint = 0.79f;
        }
        // Example: body weight 1000 at level 2 (0.9) plus engine weight 200 gives 1100.
        Global.chasisweight = Mathf.RoundToInt((Global.bodydirtweight * this.weightpoint) + Global.engineweight);
        // Set once the clean figures and weight are in Global, just before classcalc uses them.
        Global.waittodata = 1;
        this.classcalc();
    }

    public void getgearbox()
    {
        
    }

    public void classcalc()
    {
        // Power per weight scaled by 2000; e.g. power 103 and weight 1100 give 206000 / 1100 ≈
        // 187.
        Global.carclass = (Global.cleanpower * 2000) / Global.chasisweight;
        Debug.Log(Global.carclass);
        // The GUI shows the new class before the player car is spawned.
        this.gop.updateclasse();
        this.spawn.spawnplayercar();
    }

    private void Start()
    {
        // Components are cached first because getcar and getengine use body and eng right away.
        this.gop = GetComponent<GuiOpen>();
        this.body = GetComponent<Carbodys>();
        this.eng = GetComponent<Engines>();
        this.gearb = GetComponent<Gearboxes>();
        this.spawn = GetComponent<Spawnstuff>();
        this.getcar();
        this.getengine();
    }

    private void Update()
    {
    }
}
