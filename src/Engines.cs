/*
 * Fills a shared set of static Global fields with the stock data of one engine, chosen by the
 * number in Global.engineid, and then hands control to a GUICalc component on the same GameObject.
 * getengine is the only entry point. It fetches the GUICalc and walks a chain of separate if tests
 * for ids 1 to 70. The matching branch writes names, power and torque figures, rpm points, weight,
 * price and bonus factors, an event path, the gear table, drive type and final drive, and then
 * calls calc.getengine2(). Global carries all state between this class and GUICalc, and getengine2
 * runs only after the branch has written its values. An id outside 1 to 70 runs no branch, so
 * Global keeps its old values and getengine2 is not called.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour that holds the engine table as code, one branch per id. Its only state is the
/// cached GUICalc reference, and its Start and Update bodies are empty, so nothing in this class
/// acts until a caller invokes getengine.
/// </summary>
public class Engines : MonoBehaviour
{
    /// <summary>
    /// Set at the top of each getengine call from the same GameObject. If no GUICalc is attached,
    /// GetComponent returns null, and the getengine2 call at the end of a matching branch throws a
    /// NullReferenceException after Global has already been overwritten.
    /// </summary>
    private GUICalc calc;
    public int engineid;
    /// <summary>
    /// Selects the entry by the static Global.engineid, not by this component's engineid field, so
    /// the caller must set Global.engineid before calling. The entries appear in id order, and each
    /// branch writes the same list of Global fields in the same pattern. To add an engine, copy a
    /// branch, give it the next unused id, fill in every field and keep calc.getengine2() as its
    /// last statement. Nothing in the method checks the values it writes.
    /// </summary>
    public void getengine()
    {
        // The lookup runs again on every call instead of being cached once, so the component used
        // is whichever GUICalc is attached at call time.
        calc = GetComponent<GUICalc>();
        // The tests are separate if statements, not else-if, and each one reads Global.engineid
        // again. The ids 1 to 70 each appear once, so a matching id runs one branch. For example,
        // engineid 6 fails tests 1 to 5 and runs the sixth branch. The remaining 64 tests then
        // fail, unless getengine2 changes Global.engineid.
        if (Global.engineid == 1)
        {
            // enginename and enginefakename are two separate strings for each entry, and neither
            // is unique across the table. Ids 37 and 38 share one enginename, as do 55 and 56, and
            // ids 30 and 41 share one enginefakename. The id, not a name, identifies an entry.
            Global.enginename = "HondaB16A2";
            Global.enginefakename = "SakuraB16A2";
            // stockpower and stocktorque hold the numbers. The power and torque strings below
            // repeat the same figures with hp and nm suffixes, so editing one of a pair without
            // the other makes them disagree.
            Global.stockpower = 158;
            Global.stocktorque = 152;
            // Every entry in this table writes normalizer as 0.0f and enginesize as S-M, so
            // neither value tells engines apart here. They are still written on each selection,
            // which overwrites whatever an earlier selection left in them.
            Global.normalizer = 0.0f;
            Global.power = "158hp";
            Global.torque = "152nm";
            Global.enginesize = "S-M";
            // Across the table, engineweight runs from 116 (id 33) to 310 (id 46).
            Global.engineweight = 130;
            // Integer factor. The values in this table are 1, 2 and 3, and only id 8 uses 3.
            Global.pricemultiplier = 1;
            // In every entry, torquerpm is below powerrpm and powerrpm is at or below redline.
            // Only id 12 has powerrpm equal to redline (7200). Here torque peaks at 7100 and power
            // at 7600, which leaves 1400 rpm up to the 9000 redline.
            Global.redline = 9000;
            Global.powerrpm = 7600;
            Global.torquerpm = 7100;
            // factorykit is 0 or 1 in every entry except id 8, the only one set to 2.
            Global.factorykit = 0;
            // Written with three decimals in most entries. Ids 1 and 6 both use 1.595.
            Global.displ = 1.595f;
            // billbonus moves in steps of 0.5 from 0.5 to 2.5 across the table. Only ids 58 and 59
            // use 2.5.
            Global.billbonus = 0.5f;
            // Event paths are reused. Ids 1 and 6 share this one, and one other path is shared by
            // seven entries (10, 15, 16, 20, 21, 32 and 33), so the path does not identify an
            // engine.
            Global.Enginepath = "event:/B16A";
            // Every entry uses this layout. Index 0 holds a negative reverse ratio, index 1 holds
            // 0.0f, and the forward ratios follow from index 2 in falling order. Here first gear
            // is index 2 (3.166) and fifth is index 6 (0.870), so forward gear n sits at index n +
            // 1.
            Global.gearRatios = new float[] { -3.000f, 0.0f, 3.166f, 2.052f, 1.416f, 1.103f, 0.870f };  //numeric gearratio's
            // Only codes 1, 2 and 3 occur in this table. Codes 4 and 5 from the legend are never
            // assigned here.
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            // Multiplied by the gear ratios, first gear gives 3.166 × 4.266 ≈ 13.51 and fifth
            // gives 0.870 × 4.266 ≈ 3.71.
            Global.finalDriveRatio = 4.266f; //overall(final) driveratio
            // In every entry this equals gearRatios.Length minus one. Here the seven array slots
            // give 6, which is five forward gears plus reverse, leaving out the 0.0f slot. A new
            // entry must keep this in step with its array.
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            // Across the table, gearratiodrop ranges from 1000 (id 9) to 3500 (ids 1 and 41).
            Global.gearratiodrop = 3500;
            // Across the table, engineinertion ranges from 0.2 (ids 6 and 52) to 1 (id 58).
            Global.engineinertion = 0.25f;
            // Called as the branch's last statement, so any Global value GUICalc reads already
            // holds this entry's data. Moving the call earlier would let it see values left over
            // from the previous selection for every field written after it.
            calc.getengine2();
        }
        // Six forward ratios, from 3.266 down to 0.780, fill an eight-slot array, so the count is
        // 7. Id 52 reuses this event path. First gear works out to 3.266 × 4.764 ≈ 15.56 and sixth
        // to 0.780 × 4.764 ≈ 3.72.
        if (Global.engineid == 2)
        {
            Global.enginename = "HondaK20A";
            Global.enginefakename = "SakuraK20A";
            Global.stockpower = 217;
            Global.stocktorque = 208;
            Global.normalizer = 0.0f;
            Global.power = "217hp";
            Global.torque = "208nm";
            Global.enginesize = "S-M";
            Global.displ = 1.998f;
            Global.factorykit = 0;
            Global.billbonus = 1f;
            Global.redline = 9000;
            Global.powerrpm = 8000;
            Global.torquerpm = 7000;
            Global.engineweight = 146;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/K20A";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.266f, 2.130f, 1.517f, 1.212f, 0.972f, 0.780f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.764f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.engineinertion = 0.3f;
            Global.gearratiodrop = 2500;
            calc.getengine2();
        }
        // Torque (322) is well above power (222) and peaks at 1600 rpm, the lowest torquerpm after
        // the 1500 of ids 43 and 70. factorykit is 1 here. First gear with the final drive is
        // 3.385 × 4.000 = 13.54.
        if (Global.engineid == 3)
        {
            Global.enginename = "Ford 2.5 Duratec ST";
            Global.enginefakename = "HenryStatec 2.5";
            Global.stockpower = 222;
            Global.stocktorque = 322;
            Global.normalizer = 0.0f;
            Global.power = "222hp";
            Global.torque = "322nm";
            Global.enginesize = "S-M";
            Global.displ = 2.522f;
            Global.billbonus = 1f;
            Global.redline = 7300;
            Global.powerrpm = 6000;
            Global.torquerpm = 1600;
            Global.engineweight = 190;
            Global.factorykit = 1;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/focus06";
            Global.gearRatios = new float[] { -3.231f, 0.0f, 3.385f, 2.050f, 1.433f, 1.088f, 0.868f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.000f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Five forward ratios. The top one gives 0.760 × 4.110 ≈ 3.12, against 3.310 × 4.110 ≈
        // 13.60 in first. The event path literal contains an apostrophe, which stays part of the
        // string.
        if (Global.engineid == 4)
        {
            Global.enginename = "Mazda L3VE";
            Global.enginefakename = "AhuraV3VE 2.3";
            Global.stockpower = 168;
            Global.stocktorque = 215;
            Global.normalizer = 0.0f;
            Global.power = "168hp";
            Global.torque = "215nm";
            Global.enginesize = "S-M";
            Global.displ = 2.26f;
            Global.billbonus = 1.0f;
           Global.redline = 7400;
            Global.powerrpm = 6500;
            Global.torquerpm = 4000;
            Global.engineweight = 140;
            Global.factorykit = 0;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/Mazda3'05";
            Global.gearRatios = new float[] { -3.166f, 0.0f, 3.310f, 1.840f, 1.310f, 0.970f, 0.760f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.110f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 3000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // With finalDriveRatio 3.670, first gear works out to 3.460 × 3.670 ≈ 12.70. billbonus 0.5
        // and pricemultiplier 1 are the smallest values either field takes in this table.
        if (Global.engineid == 5)
        {
            Global.enginename = "VW AE827 KR";
            Global.enginefakename = "KaiserVE287 1.7";
            Global.stockpower = 139;
            Global.stocktorque = 164;
            Global.normalizer = 0.0f;
            Global.power = "139hp";
            Global.torque = "164nm";
            Global.enginesize = "S-M";
            Global.displ = 1.781f;
            Global.billbonus = 0.5f;
            Global.redline = 7400;
            Global.powerrpm = 6100;
            Global.torquerpm = 4600;
            Global.engineweight = 128;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/Golf92";
            Global.gearRatios = new float[] { -3.167f, 0.0f, 3.460f, 2.120f, 1.440f, 1.130f, 0.910f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.670f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 3000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Shares displ 1.595, the event path, every gear ratio, finalDriveRatio 4.266 and the gear
        // count with id 1. The two differ in power (182 vs 158), torque, rpm points, gearratiodrop
        // (1900 vs 3500) and engineinertion (0.2 vs 0.25). Each branch builds its own new array,
        // so editing the ratios here leaves id 1 as it is.
        if (Global.engineid == 6)
        {
            Global.enginename = "HondaB16B";
            Global.enginefakename = "SakuraB16B";
            Global.stockpower = 182;
            Global.stocktorque = 161;
            Global.normalizer = 0.0f;
            Global.power = "182hp";
            Global.torque = "161nm";
            Global.enginesize = "S-M";
            Global.displ = 1.595f;
            Global.billbonus = 0.5f;
            Global.redline = 9000;
            Global.powerrpm = 8200;
            Global.torquerpm = 7500;
            Global.engineweight = 130;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/B16A";
            Global.gearRatios = new float[] { -3.000f, 0.0f, 3.166f, 2.052f, 1.416f, 1.103f, 0.870f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.266f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1900;
            Global.engineinertion = 0.2f;
            calc.getengine2();
        }
        // Six forward gears, from 3.769 down to 0.623, give a count of 7. The top gear with final
        // 3.909 works out to about 2.44. Torque peaks at 2200 rpm, far below the 5500 power point,
        // and factorykit is 1.
        if (Global.engineid == 7)
        {
            Global.enginename = "Saab B205R";
            Global.enginefakename = "JaktTurbo 2.0l.";
            Global.stockpower = 205;
            Global.stocktorque = 285;
            Global.normalizer = 0.0f;
            Global.power = "205hp";
            Global.torque = "285nm";
            Global.enginesize = "S-M";
            Global.displ = 1.985f;
            Global.billbonus = 1f;
            Global.redline = 7000;
            Global.powerrpm = 5500;
            Global.torquerpm = 2200;
            Global.engineweight = 159;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/Saab9-3";
            Global.gearRatios = new float[] { -3.538f, 0.0f, 3.769f, 2.040f, 1.320f, 0.953f, 0.754f, 0.623f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.909f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The only entry with factorykit 2 and pricemultiplier 3. Its top forward ratio, 1.090,
        // stays above 1 and is paired with a low final drive of 2.740. Top gear therefore works
        // out to 1.090 × 2.740 ≈ 2.99, and first to 4.170 × 2.740 ≈ 11.43.
        if (Global.engineid == 8)
        {
            Global.enginename = "Mini 1.6L Tritec";
            Global.enginefakename = "Bawary micro1.6l.";
            Global.stockpower = 183;
            Global.stocktorque = 212;
            Global.normalizer = 0.0f;
            Global.power = "183hp";
            Global.torque = "212nm";
            Global.enginesize = "S-M";
            Global.displ = 1.598f;
            Global.billbonus = 1.5f;
            Global.redline = 7000;
            Global.powerrpm = 6000;
            Global.torquerpm = 4000;
            Global.engineweight = 145;
            Global.factorykit = 2;
            Global.pricemultiplier = 3;
            Global.Enginepath = "event:/Coop";
            Global.gearRatios = new float[] { -2.750f, 0.0f, 4.170f, 2.620f, 1.960f, 1.610f, 1.330f, 1.090f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 2.740f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.4f;
            calc.getengine2();  
        }
        // gearratiodrop is 1000 here, the lowest in the table, and torquerpm 1700 is far below
        // powerrpm 6000. Six forward gears give an eight-slot array and a count of 7. First gear
        // times the final drive is 3.460 × 4.06 ≈ 14.05.
        if (Global.engineid == 9)
        {
            Global.enginename = "VW EA888";
            Global.enginefakename = "KaiserVE888 2l.";
            Global.stockpower = 197;
            Global.stocktorque = 283;
            Global.normalizer = 0.0f;
            Global.power = "197hp";
            Global.torque = "283nm";
            Global.enginesize = "S-M";
            Global.displ = 1.989f;
            Global.billbonus = 1.5f;
            Global.redline = 7000;
            Global.powerrpm = 6000;
            Global.torquerpm = 1700;
            Global.engineweight = 136;
            Global.factorykit = 1;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/scirrocco";
            Global.gearRatios = new float[] { -3.990f, 0.0f, 3.460f, 2.150f, 1.460f, 1.080f, 0.840f, 0.710f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.06f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The array holds nine values: reverse, the 0.0f slot and seven forward ratios from 3.5 to
        // 0.58, so ridecargearboxallgear is 8. displ 1.39 is the second smallest in the table
        // after id 60. First gear with the 4.438 final is about 15.53.
        if (Global.engineid == 10)
        {
            Global.enginename = "VW 1.4TDi";
            Global.enginefakename = "KaiserTurbo-i 1.4l.";
            Global.stockpower = 177;
            Global.stocktorque = 252;
            Global.normalizer = 0.0f;
            Global.power = "177hp";
            Global.torque = "252nm";
            Global.enginesize = "S-M";
            Global.displ = 1.39f;
            Global.billbonus = 1.5f;
            Global.redline = 7200;
            Global.powerrpm = 6200;
            Global.torquerpm = 2000;
            Global.engineweight = 140;
            Global.factorykit = 1;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -3.04f, 0.0f, 3.5f, 2.272f, 1.531f, 1.121f, 0.86f, 0.694f, 0.58f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.438f; //overall(final) driveratio
            Global.ridecargearboxallgear = 8; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // The first rear-wheel-drive entry (drivetype 1) in id order. Fifth gear is written as the
        // integer literal 1, which C# converts to 1.0f inside the float array initializer. Top
        // gear times the final drive is then exactly 3.25, and first is 3.72 × 3.25 = 12.09.
        if (Global.engineid == 11)
        {
            Global.enginename = "BMW S14B23 EVO2";
            Global.enginefakename = "BawaryS14 2.3l.";
            Global.stockpower = 215;
            Global.stocktorque = 246;
            Global.normalizer = 0.0f;
            Global.power = "215hp";
            Global.torque = "246nm";
            Global.enginesize = "S-M";
            Global.displ = 2.302f;
            Global.billbonus = 0.5f;
            Global.redline = 7400;
            Global.powerrpm = 6700;
            Global.torquerpm = 4700;
            Global.engineweight = 125;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/m393";
            Global.gearRatios = new float[] { -4.230f, 0.0f, 3.72f, 2.4f, 1.77f, 1.26f, 1 };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.25f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // The one entry whose powerrpm equals its redline (both 7200), so no rpm band is left
        // above the power peak. Six forward gears, with a direct 1 in fifth. First gear works out
        // to 4.23 × 3.64 ≈ 15.40.
        if (Global.engineid == 12)
        {
            Global.enginename = "BMW S54B32";
            Global.enginefakename = "BawaryS52 4l.";
            Global.stockpower = 380;
            Global.stocktorque = 392;
            Global.normalizer = 0.0f;
            Global.power = "380hp";
            Global.torque = "392nm";
            Global.enginesize = "S-M";
            Global.displ = 3.992f;
            Global.billbonus = 1.5f;
            Global.redline = 7200;
            Global.powerrpm = 7200;
            Global.torquerpm = 4500;
            Global.engineweight = 212;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/m305";
            Global.gearRatios = new float[] { -3.75f, 0.0f, 4.23f, 2.53f, 1.67f, 1.23f, 1, 0.83f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.64f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // One of four entries with only four forward gears (ids 13, 17, 46 and 49), so the array
        // has six slots and the count is 5. Its gear array matches id 46 value for value, but the
        // final drives differ: 2.2 × 3.73 ≈ 8.21 here against 2.2 × 3.9 = 8.58 there.
        if (Global.engineid == 13)
        {
            Global.enginename = "Chevrolet 302";
            Global.enginefakename = "Chief 5l.";
            Global.stockpower = 290;
            Global.stocktorque = 395;
            Global.normalizer = 0.0f;
            Global.power = "290hp";
            Global.torque = "395nm";
            Global.enginesize = "S-M";
            Global.displ = 4.949f;
            Global.billbonus = 0.5f;
            Global.redline = 6600;
            Global.powerrpm = 5800;
            Global.torquerpm = 4200;
            Global.engineweight = 261;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/camaroz2869";
            Global.gearRatios = new float[] { -2.27f, 0.0f, 2.2f, 1.64f, 1.24f, 1 };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.73f; //overall(final) driveratio
            Global.ridecargearboxallgear = 5; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // engineweight 250 against a stockpower of 135. It shares an event path with id 17. Its
        // top gear, 0.72 times the 3.61 final, is about 2.60, and first is 3.5 × 3.61 ≈ 12.64.
        if (Global.engineid == 14)
        {
            Global.enginename = "GMC L44";
            Global.enginefakename = "Chief44 2.9l.";
            Global.stockpower = 135;
            Global.stocktorque = 225;
            Global.normalizer = 0.0f;
            Global.power = "135hp";
            Global.torque = "225nm";
            Global.enginesize = "S-M";
            Global.displ = 2.835f;
            Global.billbonus = 0.5f;
            Global.redline = 6400;
            Global.powerrpm = 4500;
            Global.torquerpm = 3600;
            Global.engineweight = 250;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/mustang93";
            Global.gearRatios = new float[] { -3.42f, 0.0f, 3.5f, 2.05f, 1.38f, 0.94f, 0.72f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.61f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // redline 6100 is only 100 rpm above powerrpm 6000, the narrowest non-zero gap in the
        // table. Reverse is −3.62, close in size to first gear at 3.58. First times the final
        // drive is 3.58 × 3.820 ≈ 13.68.
        if (Global.engineid == 15)
        {
            Global.enginename = "ford 1.6 Duratec";
            Global.enginefakename = "HenryStatec 1.6l.";
            Global.stockpower = 118;
            Global.stocktorque = 153;
            Global.normalizer = 0.0f;
            Global.power = "118hp";
            Global.torque = "153nm";
            Global.enginesize = "S-M";
            Global.displ = 1.596f;
            Global.billbonus = 1f;
            Global.redline = 6100;
            Global.powerrpm = 6000;
            Global.torquerpm = 4000;
            Global.engineweight = 140;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -3.62f, 0.0f, 3.58f, 2.04f, 1.41f, 1.11f, 0.88f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.820f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Like id 8, the top forward ratio stays above 1 (1.070) and the final drive is low
        // (2.880). Top gear gives 1.070 × 2.880 ≈ 3.08 and first 4.410 × 2.880 ≈ 12.70. redline
        // 7200 leaves 200 rpm above powerrpm 7000.
        if (Global.engineid == 16)
        {
            Global.enginename = "ford 2.0 Zetec SVT";
            Global.enginefakename = "HenryMtec 2l.";
            Global.stockpower = 170;
            Global.stocktorque = 198;
            Global.normalizer = 0.0f;
            Global.power = "170hp";
            Global.torque = "198nm";
            Global.enginesize = "S-M";
            Global.displ = 1.988f;
            Global.billbonus = 1f;
            Global.redline = 7200;
            Global.powerrpm = 7000;
            Global.torquerpm = 5500;
            Global.engineweight = 135;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -4.25f, 0.0f, 4.410f, 2.670f, 1.980f, 1.590f, 1.320f, 1.070f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 2.880f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // Four forward gears ending in a direct 1, so with the 3.08 final, top gear is exactly
        // 3.08 and first is 3.35 × 3.08 ≈ 10.32. Its event path is the same string that id 14
        // uses.
        if (Global.engineid == 17)
        {
            Global.enginename = "ford 302 windsor V8";
            Global.enginefakename = "HenryV8 5l.";
            Global.stockpower = 235;
            Global.stocktorque = 382;
            Global.normalizer = 0.0f;
            Global.power = "235hp";
            Global.torque = "382nm";
            Global.enginesize = "S-M";
            Global.displ = 4.942f;
            Global.billbonus = 0.5f;
            Global.redline = 6100;
            Global.powerrpm = 4600;
            Global.torquerpm = 4000;
            Global.engineweight = 245;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/mustang93";
            Global.gearRatios = new float[] { -3.15f, 0.0f, 3.35f, 1.99f, 1.33f, 1 };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.08f; //overall(final) driveratio
            Global.ridecargearboxallgear = 5; //How many gear are ion gearbox
            Global.gearratiodrop = 1900;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Five forward gears, with 1 in fourth and 0.68 in fifth, which gives 0.68 × 3.550 ≈ 2.41
        // in top. engineinertion 0.7 is high for this table: only ids 41 (0.8), 51 (0.9) and 58
        // (1) are above it.
        if (Global.engineid == 18)
        {
            Global.enginename = "ford Modular V8";
            Global.enginefakename = "HenryV8 4.6l.";
            Global.stockpower = 303;
            Global.stocktorque = 430;
            Global.normalizer = 0.0f;
            Global.power = "303hp";
            Global.torque = "430nm";
            Global.enginesize = "S-M";
            Global.displ = 4.605f;
            Global.billbonus = 1f;
            Global.redline = 7000;
            Global.powerrpm = 5600;
            Global.torquerpm = 4500;
            Global.engineweight = 225;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/mustang05";
            Global.gearRatios = new float[] { -3.38f, 0.0f, 3.38f, 2.000f, 1.32f, 1, 0.68f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.550f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1900;
            Global.engineinertion = 0.7f;
            calc.getengine2();
        }
        // Reverse −1.890 is the smallest reverse in magnitude in the table, and the top ratio 0.49
        // is the lowest top ratio. Top gear works out to 0.49 × 4.310 ≈ 2.11, and first to 2.700 ×
        // 4.310 ≈ 11.64.
        if (Global.engineid == 19)
        {
            Global.enginename = "HondaJ35Z6";
            Global.enginefakename = "SakuraJ356 3.5l.";
            Global.stockpower = 280;
            Global.stocktorque = 347;
            Global.normalizer = 0.0f;
            Global.power = "280hp";
            Global.torque = "347nm";
            Global.enginesize = "S-M";
            Global.displ = 3.471f;
            Global.billbonus = 1f;
            Global.redline = 7400;
            Global.powerrpm = 6200;
            Global.torquerpm = 5000;
            Global.engineweight = 198;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/hondaV6";
            Global.gearRatios = new float[] { -1.890f, 0.0f, 2.700f, 1.610f, 1.07f, 0.690f, 0.49f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.310f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Reverse and first gear share the magnitude 3.308. stockpower 117 sits next to id 15's
        // 118, and the two also share an event path. First gear with the 4.62 final is about
        // 15.28.
        if (Global.engineid == 20)
        {
            Global.enginename = "HondaL15A7";
            Global.enginefakename = "SakuraL15 1.5l.";
            Global.stockpower = 117;
            Global.stocktorque = 145;
            Global.normalizer = 0.0f;
            Global.power = "117hp";
            Global.torque = "145nm";
            Global.enginesize = "S-M";
            Global.displ = 1.497f;
            Global.billbonus = 1f;
            Global.redline = 7400;
            Global.powerrpm = 6500;
            Global.torquerpm = 4800;
            Global.engineweight = 135;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -3.308f, 0.0f, 3.308f, 1.87f, 1.303f, 0.949f, 0.727f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.62f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1600;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Same displ (1.497), powerrpm, torquerpm, weight and event path as id 20. It has six
        // forward gears instead of five and a lower final (4.110 vs 4.62), so first gear gives
        // 3.143 × 4.110 ≈ 12.92, against 15.28 there.
        if (Global.engineid == 21)
        {
            Global.enginename = "HondaLEA";
            Global.enginefakename = "SakuraL 1.5l.";
            Global.stockpower = 122;
            Global.stocktorque = 174;
            Global.normalizer = 0.0f;
            Global.power = "122hp";
            Global.torque = "174nm";
            Global.enginesize = "S-M";
            Global.displ = 1.497f;
            Global.billbonus = 1f;
            Global.redline = 7300;
            Global.powerrpm = 6500;
            Global.torquerpm = 4800;
            Global.engineweight = 135;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -3.307f, 0.0f, 3.143f, 1.87f, 1.303f, 1.054f, 0.854f, 0.689f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.110f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Reverse −4.4 is the largest in magnitude in the table, and gearratiodrop is 3000. Fifth
        // is a direct 1, so top gear equals the 3.46 final, and first is 4.08 × 3.46 ≈ 14.12.
        if (Global.engineid == 22)
        {
            Global.enginename = "mercedes M102.992";
            Global.enginefakename = "Lady 992 2.5l.";
            Global.stockpower = 235;
            Global.stocktorque = 247;
            Global.normalizer = 0.0f;
            Global.power = "235hp";
            Global.torque = "247nm";
            Global.enginesize = "S-M";
            Global.displ = 2.463f;
            Global.billbonus = 2f;
            Global.redline = 8200;
            Global.powerrpm = 7200;
            Global.torquerpm = 5000;
            Global.engineweight = 123;
            Global.factorykit = 0;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/e190";
            Global.gearRatios = new float[] { -4.4f, 0.0f, 4.08f, 2.52f, 1.77f, 1.26f, 1 };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.46f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 3000;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // The first all-wheel-drive entry (drivetype 3) in id order. Its final drive, 4.929, is
        // the highest in the table. First gear works out to 3.083 × 4.929 ≈ 15.20.
        if (Global.engineid == 23)
        {
            Global.enginename = "Mitsubishi 4G63";
            Global.enginefakename = "MG463 2.0l.";
            Global.stockpower = 210;
            Global.stocktorque = 295;
            Global.normalizer = 0.0f;
            Global.power = "210hp";
            Global.torque = "295nm";
            Global.enginesize = "S-M";
            Global.displ = 1.997f;
            Global.billbonus = 0.5f;
            Global.redline = 7800;
            Global.powerrpm = 6000;
            Global.torquerpm = 3000;
            Global.engineweight = 170;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/evolution";
            Global.gearRatios = new float[] { -3.166f, 0.0f, 3.083f, 1.684f, 1.115f, 0.833f, 0.666f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.929f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.6f;
            calc.getengine2();
        }
        // Shares the event path, displ 1.997 and redline 7800 with id 23, but has six forward
        // gears instead of five and more output (325 vs 210 stockpower). Ids 63 and 64 also use
        // the reverse ratio −2.707. First gear is 2.909 × 4.583 ≈ 13.33.
        if (Global.engineid == 24)
        {
            Global.enginename = "Mitsubishi 4G63E9";
            Global.enginefakename = "MG463E9 2.0l.";
            Global.stockpower = 325;
            Global.stocktorque = 453;
            Global.normalizer = 0.0f;
            Global.power = "325hp";
            Global.torque = "453nm";
            Global.enginesize = "S-M";
            Global.displ = 1.997f;
            Global.billbonus = 1f;
            Global.redline = 7800;
            Global.powerrpm = 6500;
            Global.torquerpm = 3500;
            Global.engineweight = 160;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/evolution";
            Global.gearRatios = new float[] { -2.707f, 0.0f, 2.909f, 1.944f, 1.434f, 1.100f, 0.868f, 0.693f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.583f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Id 48 repeats this entry's weight (246) and displ (2.568), and it uses the same event
        // path and reverse −3.369. Its forward set and final drive differ. First gear here is
        // 3.214 × 4.111 ≈ 13.21.
        if (Global.engineid == 25)
        {
            Global.enginename = "Nissan RB26DETT";
            Global.enginefakename = "GreatsunRB26 2.6l.";
            Global.stockpower = 320;
            Global.stocktorque = 356;
            Global.normalizer = 0.0f;
            Global.power = "320hp";
            Global.torque = "356nm";
            Global.enginesize = "S-M";
            Global.displ = 2.568f;
            Global.billbonus = 1f;
            Global.redline = 8800;
            Global.powerrpm = 7000;
            Global.torquerpm = 4400;
            Global.engineweight = 246;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/rb26dett";
            Global.gearRatios = new float[] { -3.369f, 0.0f, 3.214f, 1.925f, 1.302f, 1, 0.752f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.111f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Rear-wheel drive with five forward gears and a direct 1 in fourth. The 0.759 fifth gear
        // gives 0.759 × 4.083 ≈ 3.10, and first gives 3.321 × 4.083 ≈ 13.56. gearratiodrop 1600
        // matches id 20.
        if (Global.engineid == 26)
        {
            Global.enginename = "Nissan SR20DET";
            Global.enginefakename = "GreatsunSR20 2.0l.";
            Global.stockpower = 205;
            Global.stocktorque = 277;
            Global.normalizer = 0.0f;
            Global.power = "205hp";
            Global.torque = "277nm";
            Global.enginesize = "S-M";
            Global.displ = 1.998f;
            Global.billbonus = 0.5f;
            Global.redline = 8000;
            Global.powerrpm = 5900;
            Global.torquerpm = 4800;
            Global.engineweight = 169;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/sr20det";
            Global.gearRatios = new float[] { -3.382f, 0.0f, 3.321f, 1.902f, 1.308f, 1, 0.759f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.083f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1600;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The top ratio 0.852 with the 4.444 final gives about 3.79, and first gives 2.957 × 4.444
        // ≈ 13.14. gearratiodrop 1200 matches ids 7 and 12.
        if (Global.engineid == 27)
        {
            Global.enginename = "Nissan S20";
            Global.enginefakename = "GreatsunS20 2.0l.";
            Global.stockpower = 160;
            Global.stocktorque = 181;
            Global.normalizer = 0.0f;
            Global.power = "160hp";
            Global.torque = "181nm";
            Global.enginesize = "S-M";
            Global.displ = 1.989f;
            Global.billbonus = 0.5f;
            Global.redline = 8000;
            Global.powerrpm = 7000;
            Global.torquerpm = 5600;
            Global.engineweight = 199;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/fairlady69";
            Global.gearRatios = new float[] { -2.9f, 0.0f, 2.957f, 1.858f, 1.311f, 1, 0.852f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.444f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Six forward gears, with 1f in fifth and 0.794 in sixth. Some entries write the direct
        // ratio as 1f and others as the integer 1, and both become 1.0f in the array. Top gear is
        // 0.794 × 3.538 ≈ 2.81.
        if (Global.engineid == 28)
        {
            Global.enginename = "Nissan VQ30DE";
            Global.enginefakename = "GreatsunVQ3D 3.5l.";
            Global.stockpower = 287;
            Global.stocktorque = 373;
            Global.normalizer = 0.0f;
            Global.power = "287hp";
            Global.torque = "373nm";
            Global.enginesize = "S-M";
            Global.displ = 3.498f;
            Global.billbonus = 1.5f;
            Global.redline = 7000;
            Global.powerrpm = 6200;
            Global.torquerpm = 4800;
            Global.engineweight = 186;
            Global.factorykit = 0;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/350z";
            Global.gearRatios = new float[] { -3.446f, 0.0f, 3.794f, 2.324f, 1.624f, 1.271f, 1f, 0.794f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.538f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // All-wheel drive, with torque peaking at 2100 rpm and power at 5800. The final drive of
        // 4.111 is the same value id 25 uses. First gear is 3.5 × 4.111 ≈ 14.39.
        if (Global.engineid == 29)
        {
            Global.enginename = "Audi 2.7L V6";
            Global.enginefakename = "KaiserRTZ8 2.7l.";
            Global.stockpower = 250;
            Global.stocktorque = 352;
            Global.normalizer = 0.0f;
            Global.power = "250hp";
            Global.torque = "352nm";
            Global.enginesize = "S-M";
            Global.displ = 2.671f;
            Global.billbonus = 1f;
            Global.redline = 7400;
            Global.powerrpm = 5800;
            Global.torquerpm = 2100;
            Global.engineweight = 235;
            Global.factorykit = 1;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/audis400";
            Global.gearRatios = new float[] { -3.455f, 0.0f, 3.5f, 1.889f, 1.231f, 0.967f, 0.806f, 0.684f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.111f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Ids 30 and 31 have identical gear arrays, final drive 3.900, event path, weight 140,
        // factorykit and rpm peaks. They differ in displ (1.994 vs 2.457), redline,
        // pricemultiplier, gearratiodrop and engineinertion. This entry's enginefakename is the
        // same string that id 41 uses.
        if (Global.engineid == 30)
        {
            Global.enginename = "Subaru EJ207104";
            Global.enginefakename = "StarJE20TT4 2.0l.";
            Global.stockpower = 311;
            Global.stocktorque = 352;
            Global.normalizer = 0.0f;
            Global.power = "311hp";
            Global.torque = "352nm";
            Global.enginesize = "S-M";
            Global.displ = 1.994f;
            Global.billbonus = 1f;
            Global.redline = 8700;
            Global.powerrpm = 6000;
            Global.torquerpm = 3500;
            Global.engineweight = 140;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/impr04";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 3.636f, 2.375f, 1.761f, 1.346f, 1.062f, 0.842f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.900f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.7f;
            calc.getengine2();
        }
        // The second of the pair with id 30. Each branch builds its own new float array, so
        // editing one of the two gear tables leaves the other unchanged. First gear is 3.636 ×
        // 3.900 ≈ 14.18, and sixth is 0.842 × 3.900 ≈ 3.28.
        if (Global.engineid == 31)
        {
            Global.enginename = "Subaru EJ257104";
            Global.enginefakename = "StarJE25TT8 2.5l.";
            Global.stockpower = 305;
            Global.stocktorque = 457;
            Global.normalizer = 0.0f;
            Global.power = "305hp";
            Global.torque = "457nm";
            Global.enginesize = "S-M";
            Global.displ = 2.457f;
            Global.billbonus = 1f;
            Global.redline = 7300;
            Global.powerrpm = 6000;
            Global.torquerpm = 3500;
            Global.engineweight = 140;
            Global.factorykit = 1;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/impr04";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 3.636f, 2.375f, 1.761f, 1.346f, 1.062f, 0.842f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.900f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1400;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Rear-wheel drive with five forward gears and a direct 1 in fourth. gearratiodrop 1100 is
        // shared with ids 35 and 39. First gear with the 4.300 final gives about 15.42.
        if (Global.engineid == 32)
        {
            Global.enginename = "Toyota 4A-GE";
            Global.enginefakename = "Kabushiki4AG 1.6l.";
            Global.stockpower = 128;
            Global.stocktorque = 150;
            Global.normalizer = 0.0f;
            Global.power = "128hp";
            Global.torque = "150nm";
            Global.enginesize = "S-M";
            Global.displ = 1.587f;
            Global.billbonus = 0.5f;
            Global.redline = 8000;
            Global.powerrpm = 6600;
            Global.torquerpm = 5200;
            Global.engineweight = 125;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -3.484f, 0.0f, 3.587f, 2.022f, 1.384f, 1, 0.861f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.300f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1100;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The lightest engine in the table at 116. The top ratio 0.82 gives 0.82 × 4.312 ≈ 3.54,
        // and first gives 3.17 × 4.312 ≈ 13.67.
        if (Global.engineid == 33)
        {
            Global.enginename = "Toyota 1ZZ-FE";
            Global.enginefakename = "Kabushiki1ZZF 1.8l.";
            Global.stockpower = 138;
            Global.stocktorque = 170;
            Global.normalizer = 0.0f;
            Global.power = "138hp";
            Global.torque = "170nm";
            Global.enginesize = "S-M";
            Global.displ = 1.794f;
            Global.billbonus = 0.5f;
            Global.redline = 7400;
            Global.powerrpm = 6400;
            Global.torquerpm = 4400;
            Global.engineweight = 116;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/ibiza";
            Global.gearRatios = new float[] { -3.25f, 0.0f, 3.17f, 1.9f, 1.39f, 1.03f, 0.82f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.312f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Its gear array, finalDriveRatio 3.266, count 7 and gearratiodrop 1300 equal those of id
        // 36. Id 36 differs in drivetype (3 there, 1 here), output and engineinertion. Id 42
        // reuses this event path.
        if (Global.engineid == 34)
        {
            Global.enginename = "Toyota 2JZ-GTE";
            Global.enginefakename = "Kabushiki2JZGT 3.0l.";
            Global.stockpower = 320;
            Global.stocktorque = 430;
            Global.normalizer = 0.0f;
            Global.power = "320hp";
            Global.torque = "430nm";
            Global.enginesize = "S-M";
            Global.displ = 2.997f;
            Global.billbonus = 0.5f;
            Global.redline = 7400;
            Global.powerrpm = 5600;
            Global.torquerpm = 3600;
            Global.engineweight = 225;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/2jzgte";
            Global.gearRatios = new float[] { -3.192f, 0.0f, 3.724f, 2.246f, 1.541f, 1.205f, 1, 0.818f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.266f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Id 47 repeats these forward ratios and the 4.24 final drive, but with reverse −2.27
        // instead of −3.920, so first gear is 3.360 × 4.24 ≈ 14.25 in both. Ids 37 and 38 reuse
        // this event path.
        if (Global.engineid == 35)
        {
            Global.enginename = "Vw VR6 2.8l.";
            Global.enginefakename = "KaiserGT6 2.8l.";
            Global.stockpower = 201;
            Global.stocktorque = 199;
            Global.normalizer = 0.0f;
            Global.power = "201hp";
            Global.torque = "199nm";
            Global.enginesize = "S-M";
            Global.displ = 2.789f;
            Global.billbonus = 1f;
            Global.redline = 7300;
            Global.powerrpm = 6200;
            Global.torquerpm = 3200;
            Global.engineweight = 199;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/r32vr6";
            Global.gearRatios = new float[] { -3.920f, 0.0f, 3.360f, 2.09f, 1.47f, 1.09f, 0.860f, 0.590f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.24f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1100;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // Repeats id 34's gear data (the same six forward ratios and the 3.266 final), here with
        // drivetype 3. First gear is 3.724 × 3.266 ≈ 12.16 in both.
        if (Global.engineid == 36)
        {
            Global.enginename = "toyota 3s-gte l4 2.0l";
            Global.enginefakename = "Kabushiki3GTES 2.0l.";
            Global.stockpower = 231;
            Global.stocktorque = 224;
            Global.normalizer = 0.0f;
            Global.power = "231hp";
            Global.torque = "224nm";
            Global.enginesize = "S-M";
            Global.displ = 1.998f;
            Global.billbonus = 0.5f;
            Global.redline = 7400;
            Global.powerrpm = 6000;
            Global.torquerpm = 4000;
            Global.engineweight = 175;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/3sgte";
            Global.gearRatios = new float[] { -3.192f, 0.0f, 3.724f, 2.246f, 1.541f, 1.205f, 1, 0.818f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.266f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // Shares enginename with id 38, so only enginefakename and the numbers tell the two apart.
        // The forward set is close to id 35's but differs in fourth (1.10 vs 1.09) and sixth
        // (0.720 vs 0.590). Top gear is 0.720 × 4.24 ≈ 3.05, against 0.590 × 4.24 ≈ 2.50 there.
        if (Global.engineid == 37)
        {
            Global.enginename = "Vw VR6 3.2l";
            Global.enginefakename = "KaiserGT6 3.2l.";
            Global.stockpower = 241;
            Global.stocktorque = 236;
            Global.normalizer = 0.0f;
            Global.power = "241hp";
            Global.torque = "236nm";
            Global.enginesize = "S-M";
            Global.displ = 3.18f;
            Global.billbonus = 1f;
            Global.redline = 7000;
            Global.powerrpm = 6200;
            Global.torquerpm = 2800;
            Global.engineweight = 205;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/r32vr6";
            Global.gearRatios = new float[] { -3.080f, 0.0f, 3.360f, 2.09f, 1.47f, 1.10f, 0.86f, 0.720f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.24f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // Same displ 3.18, redline 7000 and event path as id 37, with a lower weight (170 vs 205)
        // and its own gear set and 4.060 final. First gear is 3.450 × 4.060 ≈ 14.01.
        if (Global.engineid == 38)
        {
            Global.enginename = "Vw VR6 3.2l";
            Global.enginefakename = "KaiserGT6 3.2l.VII";
            Global.stockpower = 249;
            Global.stocktorque = 236;
            Global.normalizer = 0.0f;
            Global.power = "249hp";
            Global.torque = "236nm";
            Global.enginesize = "S-M";
            Global.displ = 3.18f;
            Global.billbonus = 1f;
            Global.redline = 7000;
            Global.powerrpm = 6300;
            Global.torquerpm = 2800;
            Global.engineweight = 170;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/r32vr6";
            Global.gearRatios = new float[] { -4.107f, 0.0f, 3.450f, 2.05f, 1.45f, 1.08f, 0.85f, 0.71f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.060f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // All-wheel drive with six forward gears. First gear is 3.357 × 3.944 ≈ 13.24 and sixth is
        // 0.726 × 3.944 ≈ 2.86. gearratiodrop 1100 matches ids 32 and 35.
        if (Global.engineid == 39)
        {
            Global.enginename = "Vw TDI 2.0l l4.";
            Global.enginefakename = "KaiserGTI 2.0l";
            Global.stockpower = 266;
            Global.stocktorque = 254;
            Global.normalizer = 0.0f;
            Global.power = "266hp";
            Global.torque = "254nm";
            Global.enginesize = "S-M";
            Global.displ = 1.984f;
            Global.billbonus = 1f;
            Global.redline = 7000;
            Global.powerrpm = 6000;
            Global.torquerpm = 3700;
            Global.engineweight = 170;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/golfr10";
            Global.gearRatios = new float[] { -3.123f, 0.0f, 3.357f, 2.087f, 1.469f, 1.098f, 0.867f, 0.726f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.944f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1100;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // The lowest stockpower in the table (90). The 2200 rpm between powerrpm 4800 and redline
        // 7000 is more than any other front-wheel-drive entry. First gear is 3.650 × 3.9 ≈ 14.24.
        if (Global.engineid == 40)
        {
            Global.enginename = "lada8 1.6l";
            Global.enginefakename = "SRC l4 1.6l";
            Global.stockpower = 90;
            Global.stocktorque = 125;
            Global.normalizer = 0.0f;
            Global.power = "90hp";
            Global.torque = "125nm";
            Global.enginesize = "S-M";
            Global.displ = 1.568f;
            Global.billbonus = 0.5f;
            Global.redline = 7000;
            Global.powerrpm = 4800;
            Global.torquerpm = 3700;
            Global.engineweight = 150;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/lada";
            Global.gearRatios = new float[] { -3.123f, 0.0f, 3.650f, 2.220f, 1.54f, 1.170f, 0.870f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.9f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2200;
            Global.engineinertion = 0.3f;
            calc.getengine2();
        }
        // enginefakename repeats id 30's string, and displ 1.994, weight 140 and the event path
        // match too. The gears, the 4.4 final and the output differ. gearratiodrop 3500 ties id 1
        // for the highest value, and engineinertion 0.8 is the third highest.
        if (Global.engineid == 41)
        {
            Global.enginename = "Subaru EJ2094";
            Global.enginefakename = "StarJE20TT4 2.0l.";
            Global.stockpower = 280;
            Global.stocktorque = 342;
            Global.normalizer = 0.0f;
            Global.power = "280hp";
            Global.torque = "342nm";
            Global.enginesize = "S-M";
            Global.displ = 1.994f;
            Global.billbonus = 1f;
            Global.redline = 8500;
            Global.powerrpm = 6000;
            Global.torquerpm = 3300;
            Global.engineweight = 140;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/impr04";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 3.083f, 2.062f, 1.545f, 1.152f, 0.825f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.4f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 3500;
            Global.engineinertion = 0.8f;
            calc.getengine2();
        }
        // Reuses id 34's event path but has its own five-forward-gear set. First gear gives 3.251
        // × 3.909 ≈ 12.71, and the direct 1 in fourth gives exactly 3.909.
        if (Global.engineid == 42)
        {
            Global.enginename = "Toyota 1JZ-GTE";
            Global.enginefakename = "Kabushiki1JZGT 2.5l.";
            Global.stockpower = 280;
            Global.stocktorque = 348;
            Global.normalizer = 0.0f;
            Global.power = "280hp";
            Global.torque = "348nm";
            Global.enginesize = "S-M";
            Global.displ = 2.491f;
            Global.billbonus = 0.5f;
            Global.redline = 7800;
            Global.powerrpm = 6200;
            Global.torquerpm = 4800;
            Global.engineweight = 200;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/2jzgte";
            Global.gearRatios = new float[] { -3.192f, 0.0f, 3.251f, 1.955f, 1.310f, 1, 0.753f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.909f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // torquerpm 1500 is the lowest in the table, shared with id 70. This entry's gear array
        // and the 3.91 final equal id 70's value for value. First gear gives 4.17 × 3.91 ≈ 16.30.
        if (Global.engineid == 43)
        {
            Global.enginename = "BMW M1 E82";
            Global.enginefakename = "Bawary CMPT-E 3.0l.";
            Global.stockpower = 334;
            Global.stocktorque = 453;
            Global.normalizer = 0.0f;
            Global.power = "334hp";
            Global.torque = "453nm";
            Global.enginesize = "S-M";
            Global.displ = 2.979f;
            Global.billbonus = 2f;
            Global.redline = 7800;
            Global.powerrpm = 5900;
            Global.torquerpm = 1500;
            Global.engineweight = 152;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/bmwm1";
            Global.gearRatios = new float[] { -3.4f, 0.0f, 4.17f, 2.34f, 1.52f, 1.14f, 0.87f, 0.69f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.91f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1400;
            Global.engineinertion = 0.6f;
            calc.getengine2();
        }
        // Nine array slots hold seven forward ratios, so the count is 8. Second gear (2.65) sits
        // close to first (2.99). Top gear is 0.86 × 3.62 ≈ 3.11. gearratiodrop 3000 matches ids 4,
        // 5 and 22.
        if (Global.engineid == 44)
        {
            Global.enginename = "BMW M5 E60";
            Global.enginefakename = "Bawary LS6SV10 5.0l.";
            Global.stockpower = 499;
            Global.stocktorque = 523;
            Global.normalizer = 0.0f;
            Global.power = "499hp";
            Global.torque = "523nm";
            Global.enginesize = "S-M";
            Global.displ = 4.999f;
            Global.billbonus = 2f;
            Global.redline = 8700;
            Global.powerrpm = 7700;
            Global.torquerpm = 6100;
            Global.engineweight = 220;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/m5e60";
            Global.gearRatios = new float[] { -3.4f, 0.0f, 2.99f, 2.65f, 1.81f, 1.39f, 1.16f, 1, 0.86f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.62f; //overall(final) driveratio
            Global.ridecargearboxallgear = 8; //How many gear are ion gearbox
            Global.gearratiodrop = 3000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // A low first gear (2.615) and final (3.364) give only about 8.80 in first, and the top
        // ratio 0.92 stays close to 1, giving about 3.09. engineinertion is 0.7.
        if (Global.engineid == 45)
        {
            Global.enginename = "BMW M5 E39";
            Global.enginefakename = "Bawary LS9SV8 5.0l.";
            Global.stockpower = 393;
            Global.stocktorque = 502;
            Global.normalizer = 0.0f;
            Global.power = "393hp";
            Global.torque = "502nm";
            Global.enginesize = "S-M";
            Global.displ = 4.941f;
            Global.billbonus = 2f;
            Global.redline = 8000;
            Global.powerrpm = 6600;
            Global.torquerpm = 3800;
            Global.engineweight = 242;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/m5e39";
            Global.gearRatios = new float[] { -3.400f, 0.0f, 2.615f, 1.938f, 1.474f, 1.238f, 1.044f, 0.92f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.364f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2000;
            Global.engineinertion = 0.7f;
            calc.getengine2();
        }
        // The heaviest entry at 310, with the same four-forward-gear array as id 13. First gear is
        // 2.2 × 3.9 = 8.58, and top gear, a direct 1, equals the 3.9 final.
        if (Global.engineid == 46)
        {
            Global.enginename = "pontiac 455CU Judge'69";
            Global.enginefakename = "Chief 455CU V8 6.6l.";
            Global.stockpower = 364;
            Global.stocktorque = 607;
            Global.normalizer = 0.0f;
            Global.power = "364hp";
            Global.torque = "607nm";
            Global.enginesize = "S-M";
            Global.displ = 6.548f;
            Global.billbonus = 1f;
            Global.redline = 6500;
            Global.powerrpm = 5100;
            Global.torquerpm = 3600;
            Global.engineweight = 310;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/GTOjudge";
            Global.gearRatios = new float[] { -2.27f, 0.0f, 2.2f, 1.64f, 1.24f, 1 };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.9f; //overall(final) driveratio
            Global.ridecargearboxallgear = 5; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The largest displ in the table (7.99). The forward gears and final drive match id 35, so
        // the product for each gear is identical, for example 0.59 × 4.24 ≈ 2.50 in sixth.
        if (Global.engineid == 47)
        {
            Global.enginename = "Dodge 8L '99";
            Global.enginefakename = "Bighorn V10 8.0l.";
            Global.stockpower = 459;
            Global.stocktorque = 682;
            Global.normalizer = 0.0f;
            Global.power = "459hp";
            Global.torque = "682nm";
            Global.enginesize = "S-M";
            Global.displ = 7.99f;
            Global.billbonus = 1.5f;
            Global.redline = 6800;
            Global.powerrpm = 5200;
            Global.torquerpm = 3700;
            Global.engineweight = 295;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/Viperold";
            Global.gearRatios = new float[] { -2.27f, 0.0f, 3.36f, 2.09f, 1.47f, 1.09f, 0.86f, 0.59f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.24f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // Six forward gears with 1 in fifth. First gear is 3.827 × 3.545 ≈ 13.57. redline 8800
        // matches ids 25 and 59.
        if (Global.engineid == 48)
        {
            Global.enginename = "Nissan RB26DETTV3";
            Global.enginefakename = "GreatsunRB26-4 2.6l.";
            Global.stockpower = 326;
            Global.stocktorque = 400;
            Global.normalizer = 0.0f;
            Global.power = "326hp";
            Global.torque = "400nm";
            Global.enginesize = "S-M";
            Global.displ = 2.568f;
            Global.billbonus = 1.5f;
            Global.redline = 8800;
            Global.powerrpm = 6800;
            Global.torquerpm = 4400;
            Global.engineweight = 246;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/rb26dett";
            Global.gearRatios = new float[] { -3.369f, 0.0f, 3.827f, 2.36f, 1.685f, 1.312f, 1, 0.793f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.545f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 2000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Four forward gears, with reverse −3.369, the same reverse as ids 25, 48, 50 and 51.
        // First gear is 2.66 × 3.23 ≈ 8.59, and top gear, a direct 1, equals 3.23.
        if (Global.engineid == 49)
        {
            Global.enginename = "plyumoth cuda b 6.3l v8";
            Global.enginefakename = "Chief 383 6.3l.";
            Global.stockpower = 337;
            Global.stocktorque = 539;
            Global.normalizer = 0.0f;
            Global.power = "337hp";
            Global.torque = "539nm";
            Global.enginesize = "S-M";
            Global.displ = 6.286f;
            Global.billbonus = 1f;
            Global.redline = 6500;
            Global.powerrpm = 5000;
            Global.torquerpm = 3600;
            Global.engineweight = 303;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/Cuda";
            Global.gearRatios = new float[] { -3.369f, 0.0f, 2.66f, 1.91f, 1.39f, 1 };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.23f; //overall(final) driveratio
            Global.ridecargearboxallgear = 5; //How many gear are ion gearbox
            Global.gearratiodrop = 2000;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Same displ 6.286 as id 49, but with six forward gears, a direct 1 in fourth and 0.57 in
        // sixth, which gives 0.57 × 3.45 ≈ 1.97. First gear is 3.010 × 3.45 ≈ 10.38.
        if (Global.engineid == 50)
        {
            Global.enginename = "Chevrolet CamaroSS ls 6.2l v8";
            Global.enginefakename = "Chief ZL 6.2l.";
            Global.stockpower = 421;
            Global.stocktorque = 557;
            Global.normalizer = 0.0f;
            Global.power = "421hp";
            Global.torque = "557nm";
            Global.enginesize = "S-M";
            Global.displ = 6.286f;
            Global.billbonus = 2f;
            Global.redline = 7200;
            Global.powerrpm = 6000;
            Global.torquerpm = 4500;
            Global.engineweight = 188;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/newcamaroSS";
            Global.gearRatios = new float[] { -3.369f, 0.0f, 3.010f, 2.07f, 1.43f, 1, 0.84f, 0.57f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.45f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // First gear 2.66 matches id 49. The 0.5 top ratio with the 3.42 final gives 1.71, the
        // smallest top-gear product in the table. engineinertion 0.9 is second only to id 58.
        if (Global.engineid == 51)
        {
            Global.enginename = "Chevrolet Corvette ls 6.2l v8";
            Global.enginefakename = "Chief Z 7.0l.";
            Global.stockpower = 504;
            Global.stocktorque = 641;
            Global.normalizer = 0.0f;
            Global.power = "504hp";
            Global.torque = "641nm";
            Global.enginesize = "S-M";
            Global.displ = 7.008f;
            Global.billbonus = 1.5f;
            Global.redline = 7200;
            Global.powerrpm = 5300;
            Global.torquerpm = 4800;
            Global.engineweight = 230;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/vettez06";
            Global.gearRatios = new float[] { -3.369f, 0.0f, 2.66f, 1.78f, 1.30f, 1, 0.74f, 0.5f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.42f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.9f;
            calc.getengine2();
        }
        // Reuses id 2's event path and pricemultiplier 2, with five forward gears. engineinertion
        // 0.2 ties id 6 as the lowest. redline 8400 leaves 400 rpm above powerrpm 8000.
        if (Global.engineid == 52)
        {
            Global.enginename = "HondaB18A";
            Global.enginefakename = "SakuraP18A";
            Global.stockpower = 217;
            Global.stocktorque = 183;
            Global.normalizer = 0.0f;
            Global.power = "217hp";
            Global.torque = "183nm";
            Global.enginesize = "S-M";
            Global.displ = 1.797f;
            Global.factorykit = 0;
            Global.billbonus = 1f;
            Global.redline = 8400;
            Global.powerrpm = 8000;
            Global.torquerpm = 7500;
            Global.engineweight = 130;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/K20A";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.230f, 2.105f, 1.458f, 1.107f, 0.848f };  //numeric gearratio's
            Global.drivetype = 2;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.4f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.2f;
            calc.getengine2();
        }
        // Rear-wheel drive with five forward gears. redline 9000 is the highest value in the
        // table, shared with ids 1, 2, 6 and 66. First gear is 3.071 × 4.235 ≈ 13.01.
        if (Global.engineid == 53)
        {
            Global.enginename = "HondaC30A V6";
            Global.enginefakename = "SakuraV30A";
            Global.stockpower = 275;
            Global.stocktorque = 296;
            Global.normalizer = 0.0f;
            Global.power = "275hp";
            Global.torque = "296nm";
            Global.enginesize = "S-M";
            Global.displ = 2.977f;
            Global.factorykit = 0;
            Global.billbonus = 1.5f;
            Global.redline = 9000;
            Global.powerrpm = 7300;
            Global.torquerpm = 5400;
            Global.engineweight = 195;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/NSX";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.071f, 1.952f, 1.400f, 1.033f, 0.771f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.235f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 2500;
            Global.engineinertion = 0.4f;
            calc.getengine2();
        }
        // Six forward gears ending in 0.775. Id 2 and ids 52 to 62 all use the reverse ratio
        // −3.583 seen here. First gear is 3.820 × 3.444 ≈ 13.16.
        if (Global.engineid == 54)
        {
            Global.enginename = "Porsche996 Boxer6";
            Global.enginefakename = "Kaiser BoxerGR 04";
            Global.stockpower = 379;
            Global.stocktorque = 389;
            Global.normalizer = 0.0f;
            Global.power = "379hp";
            Global.torque = "389nm";
            Global.enginesize = "S-M";
            Global.displ = 3.6f;
            Global.factorykit = 0;
            Global.billbonus = 2f;
            Global.redline = 8600;
            Global.powerrpm = 7400;
            Global.torquerpm = 5000;
            Global.engineweight = 190;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/996";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.820f, 2.048f, 1.407f, 1.118f, 0.928f, 0.775f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.444f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Ten array slots hold eight forward ratios, from 4.920 to 0.69, so the count is 9. Top
        // gear works out to 0.69 × 2.92 ≈ 2.01. Ids 55 and 56 share enginename, power, displ and
        // event path.
        if (Global.engineid == 55)
        {
            Global.enginename = "Porsche cayenne V8";
            Global.enginefakename = "Kaiser kptv81 10";
            Global.stockpower = 499;
            Global.stocktorque = 704;
            Global.normalizer = 0.0f;
            Global.power = "499hp";
            Global.torque = "704nm";
            Global.enginesize = "S-M";
            Global.displ = 4.8f;
            Global.factorykit = 1;
            Global.billbonus = 2f;
            Global.redline = 7000;
            Global.powerrpm = 6000;
            Global.torquerpm = 2200;
            Global.engineweight = 230;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/cayenne";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 4.920f, 2.81f, 1.84f, 1.43f, 1.21f, 1, 0.83f, 0.69f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 2.92f; //overall(final) driveratio
            Global.ridecargearboxallgear = 9; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Differs from id 55 in torque (775 vs 704), enginefakename and gears. Nine slots hold
        // seven forward ratios, so the count is 8. First gear, 5.970, is the largest forward ratio
        // in the table and gives 5.970 × 3.154 ≈ 18.83.
        if (Global.engineid == 56)
        {
            Global.enginename = "Porsche cayenne V8";
            Global.enginefakename = "Kaiser kptv82 11";
            Global.stockpower = 499;
            Global.stocktorque = 775;
            Global.normalizer = 0.0f;
            Global.power = "499hp";
            Global.torque = "775nm";
            Global.enginesize = "S-M";
            Global.displ = 4.8f;
            Global.factorykit = 1;
            Global.billbonus = 2f;
            Global.redline = 7000;
            Global.powerrpm = 6000;
            Global.torquerpm = 2200;
            Global.engineweight = 230;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/cayenne";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 5.970f, 3.31f, 2.01f, 1.37f, 1, 0.81f, 0.59f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.154f; //overall(final) driveratio
            Global.ridecargearboxallgear = 8; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Six forward gears. Torque peaks at 2200 rpm while power peaks at 6400, under an 8000
        // redline. First gear is 3.308 × 3.889 ≈ 12.86.
        if (Global.engineid == 57)
        {
            Global.enginename = "Porsche boxter V8";
            Global.enginefakename = "Kaiser BoxerNS 10";
            Global.stockpower = 309;
            Global.stocktorque = 362;
            Global.normalizer = 0.0f;
            Global.power = "309hp";
            Global.torque = "362nm";
            Global.enginesize = "S-M";
            Global.displ = 3.436f;
            Global.factorykit = 0;
            Global.billbonus = 1.5f;
            Global.redline = 8000;
            Global.powerrpm = 6400;
            Global.torquerpm = 2200;
            Global.engineweight = 179;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/boxter";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.308f, 1.95f, 1.407f, 1.133f, 0.95f, 0.814f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.889f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Holds several extremes: the lowest redline (4600), the highest stocktorque (1000), the
        // highest engineinertion (1f) and billbonus 2.5, which only id 59 shares. Its forward
        // ratios match ids 43, 67 and 70. With the 3.27 final, first gear gives 4.170 × 3.27 ≈
        // 13.64.
        if (Global.engineid == 58)
        {
            Global.enginename = "Audiq7 V12";
            Global.enginefakename = "Kaiser GT1000 '09";
            Global.stockpower = 493;
            Global.stocktorque = 1000;
            Global.normalizer = 0.0f;
            Global.power = "493hp";
            Global.torque = "1000nm";
            Global.enginesize = "S-M";
            Global.displ = 5.934f;
            Global.factorykit = 1;
            Global.billbonus = 2.5f;
            Global.redline = 4600;
            Global.powerrpm = 4000;
            Global.torquerpm = 1700;
            Global.engineweight = 280;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/audiq7";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 4.170f, 2.340f, 1.52f, 1.14f, 0.87f, 0.69f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.27f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 1f;
            calc.getengine2();
        }
        // All-wheel drive, with powerrpm 7800 under an 8800 redline and six forward gears ending
        // in 0.93. Top gear is 0.93 × 3.46 ≈ 3.22 and first is 4.370 × 3.46 ≈ 15.12.
        if (Global.engineid == 59)
        {
            Global.enginename = "Audir8 V10";
            Global.enginefakename = "Kaiser 4.2TTA '08";
            Global.stockpower = 419;
            Global.stocktorque = 432;
            Global.normalizer = 0.0f;
            Global.power = "419hp";
            Global.torque = "432nm";
            Global.enginesize = "S-M";
            Global.displ = 4.163f;
            Global.factorykit = 0;
            Global.billbonus = 2.5f;
            Global.redline = 8800;
            Global.powerrpm = 7800;
            Global.torquerpm = 4500;
            Global.engineweight = 195;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/audir8";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 4.370f, 2.71f, 1.88f, 1.41f, 1.13f, 0.93f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.46f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The smallest displ in the table (1.308), with stockpower 261. Five forward gears with a
        // direct 1 in fourth. First gear is 3.483 × 4.100 ≈ 14.28.
        if (Global.engineid == 60)
        {
            Global.enginename = "Mazda 13b rew sp1";
            Global.enginefakename = "Ahura RotaryEW 1.3 '96";
            Global.stockpower = 261;
            Global.stocktorque = 295;
            Global.normalizer = 0.0f;
            Global.power = "261hp";
            Global.torque = "295nm";
            Global.enginesize = "S-M";
            Global.displ = 1.308f;
            Global.factorykit = 0;
            Global.billbonus = 1f;
            Global.redline = 8000;
            Global.powerrpm = 6500;
            Global.torquerpm = 5000;
            Global.engineweight = 130;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/RX7";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.483f, 2.015f, 1.391f, 1, 0.719f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.100f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1400;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // redline 6500 leaves 400 rpm above powerrpm 6100. Five forward gears with 1.0f in fourth.
        // First gear is 3.590 × 3.060 ≈ 10.99.
        if (Global.engineid == 61)
        {
            Global.enginename = "Mercedes c32eng";
            Global.enginefakename = "Lady 3.2SC '04";
            Global.stockpower = 348;
            Global.stocktorque = 453;
            Global.normalizer = 0.0f;
            Global.power = "348hp";
            Global.torque = "453nm";
            Global.enginesize = "S-M";
            Global.displ = 3.199f;
            Global.factorykit = 0;
            Global.billbonus = 1.5f;
            Global.redline = 6500;
            Global.powerrpm = 6100;
            Global.torquerpm = 3000;
            Global.engineweight = 172;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/c32";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 3.590f, 2.19f, 1.410f, 1.0f, 0.830f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.060f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f; 
            calc.getengine2();
        }
        // Nine slots hold seven forward ratios, so the count is 8, with the same 3.06 final as id
        // 61. First gear is 4.38 × 3.06 ≈ 13.40 and top gear 0.73 × 3.06 ≈ 2.23.
        if (Global.engineid == 62)
        {
            Global.enginename = "Mercedes slk55";
            Global.enginefakename = "Lady 5.5V8 '10";
            Global.stockpower = 354;
            Global.stocktorque = 453;
            Global.normalizer = 0.0f;
            Global.power = "354hp";
            Global.torque = "453nm";
            Global.enginesize = "S-M";
            Global.displ = 5.439f;
            Global.factorykit = 0;
            Global.billbonus = 2f;
            Global.redline = 7000;
            Global.powerrpm = 5700;
            Global.torquerpm = 4000;
            Global.engineweight = 189;
            Global.pricemultiplier = 2;
            Global.Enginepath = "event:/slk55";
            Global.gearRatios = new float[] { -3.583f, 0.0f, 4.38f, 2.86f, 1.920f, 1.37f, 1.0f, 0.82f, 0.73f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.06f; //overall(final) driveratio
            Global.ridecargearboxallgear = 8; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Shares the event path of ids 23 and 24 and the −2.707 reverse of ids 24 and 64. Six
        // forward gears. First gear is 3.655 × 4.062 ≈ 14.85.
        if (Global.engineid == 63)
        {
            Global.enginename = "Mitsubishi 4G63E10";
            Global.enginefakename = "MG463E10 2.0l.";
            Global.stockpower = 305;
            Global.stocktorque = 429;
            Global.normalizer = 0.0f;
            Global.power = "305hp";
            Global.torque = "429nm";
            Global.enginesize = "S-M";
            Global.displ = 1.998f;
            Global.billbonus = 1.5f;
            Global.redline = 8000;
            Global.powerrpm = 6500;
            Global.torquerpm = 3800;
            Global.engineweight = 197;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/evolution";
            Global.gearRatios = new float[] { -2.707f, 0.0f, 3.655f, 2.368f, 1.754f, 1.322f, 1.008f, 0.775f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.062f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The fifth ratio is written as 1.001f rather than a direct 1. First gear is 4.056 × 3.7 ≈
        // 15.01 and top gear 0.796 × 3.7 ≈ 2.95.
        if (Global.engineid == 64)
        {
            Global.enginename = "Nissan VR38DETT v8 3.8l";
            Global.enginefakename = "GreatsunRV38 3.8l";
            Global.stockpower = 478;
            Global.stocktorque = 591;
            Global.normalizer = 0.0f;
            Global.power = "478hp";
            Global.torque = "591nm";
            Global.enginesize = "S-M";
            Global.displ = 3.799f;
            Global.billbonus = 1.5f;
            Global.redline = 8000;
            Global.powerrpm = 6400;
            Global.torquerpm = 3200;
            Global.engineweight = 240;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/gtr35";
            Global.gearRatios = new float[] { -2.707f, 0.0f, 4.056f, 2.301f, 1.595f, 1.248f, 1.001f, 0.796f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.7f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Same displ 1.994 as ids 30 and 41, and the same event path as ids 30, 31 and 41. Five
        // forward gears with the 4.444 final that id 27 also uses. First gear is 3.166 × 4.444 ≈
        // 14.07.
        if (Global.engineid == 65)
        {
            Global.enginename = "Subaru EJ255";
            Global.enginefakename = "StarJE20TT22 2.0l.";
            Global.stockpower = 276;
            Global.stocktorque = 345;
            Global.normalizer = 0.0f;
            Global.power = "276hp";
            Global.torque = "345nm";
            Global.enginesize = "S-M";
            Global.displ = 1.994f;
            Global.billbonus = 1f;
            Global.redline = 8500;
            Global.powerrpm = 6400;
            Global.torquerpm = 2400;
            Global.engineweight = 145;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/impr04";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 3.166f, 1.882f, 1.296f, 0.972f, 0.738f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 4.444f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Six forward ratios, closely spaced from 2.57 down to a direct 1.0f. Top gear therefore
        // equals the 3.020 final, and first gives 2.57 × 3.02 ≈ 7.76, the smallest first-gear
        // product in the table.
        if (Global.engineid == 66)
        {
            Global.enginename = "Ferrari italia";
            Global.enginefakename = "Vittoria 4.5lV8 '11";
            Global.stockpower = 464;
            Global.stocktorque = 523;
            Global.normalizer = 0.0f;
            Global.power = "464hp";
            Global.torque = "523nm";
            Global.enginesize = "S-M";
            Global.displ = 4.497f;
            Global.billbonus = 2f;
            Global.redline = 9000;
            Global.powerrpm = 6900;
            Global.torquerpm = 5700;
            Global.engineweight = 195;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/italia";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 2.57f, 1.99f, 1.6f, 1.35f, 1.14f, 1.0f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.020f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The forward ratios match ids 43, 58 and 70, with reverse −3.545 and a 3.150 final. First
        // gear gives 4.170 × 3.150 ≈ 13.14 and sixth 0.69 × 3.150 ≈ 2.17.
        if (Global.engineid == 67)
        {
            Global.enginename = "Aston Martin DB9 05";
            Global.enginefakename = "Lord SSR3 6l '05";
            Global.stockpower = 449;
            Global.stocktorque = 573;
            Global.normalizer = 0.0f;
            Global.power = "449hp";
            Global.torque = "573nm";
            Global.enginesize = "S-M";
            Global.displ = 5.935f;
            Global.billbonus = 2f;
            Global.redline = 7500;
            Global.powerrpm = 6000;
            Global.torquerpm = 5000;
            Global.engineweight = 260;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/db9";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 4.170f, 2.34f, 1.52f, 1.14f, 0.87f, 0.69f };  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.150f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The highest stockpower in the table (574), with five forward gears and a 3.036 final.
        // First gear is 2.941 × 3.036 ≈ 8.93 and top gear 0.914 × 3.036 ≈ 2.77.
        if (Global.engineid == 68)
        {
            Global.enginename = "Lamborghini Murcielago 05";
            Global.enginefakename = "Dei toro Cordoba 6.2l '05";
            Global.stockpower = 574;
            Global.stocktorque = 654;
            Global.normalizer = 0.0f;
            Global.power = "574hp";
            Global.torque = "654nm";
            Global.enginesize = "S-M";
            Global.displ = 6.192f;
            Global.billbonus = 2f;
            Global.redline = 8500;
            Global.powerrpm = 7200;
            Global.torquerpm = 5400;
            Global.engineweight = 305;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/murci";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 2.941f, 2.056f, 1.179f, 1.030f, 0.914f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.036f; //overall(final) driveratio
            Global.ridecargearboxallgear = 6; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // Ten slots hold eight forward ratios, so the count is 9, as in id 55. Top gear is 0.69 ×
        // 2.940 ≈ 2.03 and first 4.600 × 2.940 ≈ 13.52.
        if (Global.engineid == 69)
        {
            Global.enginename = "Lexus 2UR-GSE V8";
            Global.enginefakename = "Kabushiki 2RR-SE 5.0l.";
            Global.stockpower = 415;
            Global.stocktorque = 506;
            Global.normalizer = 0.0f;
            Global.power = "415hp";
            Global.torque = "506nm";
            Global.enginesize = "S-M";
            Global.displ = 4.969f;
            Global.billbonus = 1f;
            Global.redline = 7200;
            Global.powerrpm = 6600;
            Global.torquerpm = 5200;
            Global.engineweight = 240;
            Global.factorykit = 0;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/isF";
            Global.gearRatios = new float[] { -3.545f, 0.0f, 4.600f, 2.720f, 1.86f, 1.460f, 1.23f, 1.0f, 0.82f, 0.69f};  //numeric gearratio's
            Global.drivetype = 1;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 2.940f; //overall(final) driveratio
            Global.ridecargearboxallgear = 9; //How many gear are ion gearbox
            Global.gearratiodrop = 1300;
            Global.engineinertion = 0.5f;
            calc.getengine2();
        }
        // The last id in the chain, so an added entry takes id 71. Its gear array and 3.91 final
        // equal id 43's value for value, and its torquerpm of 1500 ties id 43 as the lowest in the
        // table.
        if (Global.engineid == 70)
        {
            Global.enginename = "BMW X5";
            Global.enginefakename = "Bawary XS-SPTTV8 5.0l.";
            Global.stockpower = 546;
            Global.stocktorque = 684;
            Global.normalizer = 0.0f;
            Global.power = "546hp";
            Global.torque = "684nm";
            Global.enginesize = "S-M";
            Global.displ = 4.395f;
            Global.billbonus = 2f;
            Global.redline = 7500;
            Global.powerrpm = 6000;
            Global.torquerpm = 1500;
            Global.engineweight = 240;
            Global.factorykit = 1;
            Global.pricemultiplier = 1;
            Global.Enginepath = "event:/bmwx5";
            Global.gearRatios = new float[] { -3.400f, 0.0f, 4.17f, 2.34f, 1.52f, 1.14f, 0.87f, 0.69f };  //numeric gearratio's
            Global.drivetype = 3;   // 1=RWD;2=FWD;3=AWD;4=CVT;5=dual clutch
            Global.finalDriveRatio = 3.91f; //overall(final) driveratio
            Global.ridecargearboxallgear = 7; //How many gear are ion gearbox
            Global.gearratiodrop = 1400;
            Global.engineinertion = 0.7f;
            calc.getengine2();
        }
    }
	// Use this for initialization
	void Start()
	{
	
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
}
