/*
 * Holds one engine's parameters as public fields on a Unity component and fills them from a
 * catalogue of 54 entries written into the code. A caller sets enginevalue to a number from 1 to
 * 54 and then calls RecalculateEngine, which overwrites nineteen fields with that entry's figures.
 * The method never writes enginevalue or charged. Until RecalculateEngine is called, the fields
 * keep their initializers or whatever Unity deserialized for them. Any other selector value leaves
 * every field as it was, so the component keeps describing the engine that was loaded before.
 */
using System;
using UnityEngine;
using Random=UnityEngine.Random;

/// <summary>
/// As a MonoBehaviour it lives on a GameObject, and Unity serializes its public fields. Values
/// saved in a scene or prefab therefore replace the initializers below when the object loads.
/// </summary>
public class DBEngine : MonoBehaviour {
    /// <summary>
    /// Paired with stockcharged in every catalogue entry. Wherever stockcharged is 0 this is 0, and
    /// wherever stockcharged is 1 it is positive, from 0.4 (entry 39) up to 1.3 (entries 27 and
    /// 45).
    /// </summary>
    public float bar;
    /// <summary>
    /// RecalculateEngine only ever assigns 0.0 or 1.0 here. Seventeen of the 54 entries set 1 and
    /// the rest set 0.
    /// </summary>
    public float stockcharged;
    /// <summary>
    /// RecalculateEngine never assigns this field, so switching engines leaves it at whatever value
    /// it already held.
    /// </summary>
    public float charged;
    /// <summary>
    /// Whole-number value per entry, from 97 (entry 20) to 303 (entry 54). It stays at the default
    /// 0 until a catalogue entry is loaded, because it has no initializer.
    /// </summary>
    public int engineweight;
    /// <summary>
    /// Selector read by RecalculateEngine, and only 1 through 54 match a block. The method never
    /// changes it, so at most one block can run per call; 0, negatives and values above 54 match
    /// nothing.
    /// </summary>
    public int enginevalue = 1;
    /// <summary>
    /// Every block sets this to the same number as enginevalue, so after a matched lookup the two
    /// agree. After an unmatched lookup, this keeps the old engine's number while enginevalue holds
    /// the new one.
    /// </summary>
    public int engineID = 1;
    /// <summary>
    /// Besides the strings in the trailing note, the catalogue also assigns "L4" in upper case
    /// (entry 14), "V3" (entry 15) and "b4" (entries 52 and 53). C# string equality is
    /// case-sensitive, so "L4" and "l4" compare unequal.
    /// </summary>
    public String enginetype = "l4";//l4 l3 l5 l6 V6 V8
    /// <summary>
    /// Label written per entry. Its initializer is the same short string as enginetype's, so until
    /// RecalculateEngine matches an entry the name reads "l4".
    /// </summary>
    public String enginename = "l4";
    /// <summary>
    /// Every entry keeps powerrpm below this value. The widest gap is entry 52 (8000 against 6000)
    /// and the narrowest is entry 9 (6100 against 6000); the highest value, 8400, appears in
    /// entries 5, 6 and 8.
    /// </summary>
    public float redline = 8000;
    /// <summary>
    /// Ranges from 4500 (entry 25) to 8200 (entries 5 and 6) across the catalogue. The initializer,
    /// 7600, matches entry 1.
    /// </summary>
    public float powerrpm = 7600;
    /// <summary>
    /// Below powerrpm in every entry except entry 2, where it is 6700 against 5700. Some entries
    /// put it far lower: entries 15 and 40 at 1500, and entries 11, 49 and 50 at 1600.
    /// </summary>
    public float torquerpm = 7100;
    /// <summary>
    /// Ranges from 8.9 (entry 39) to 17.9 (entry 12). The initializer 11.2 matches entry 1.
    /// </summary>
    public float air_fuel = 11.2f;
    /// <summary>
    /// Ranges from 1.2 (entry 30) to 6.3 (entry 54). The initializer 1.6 matches entry 1 and many
    /// other entries.
    /// </summary>
    public float displ = 1.6f;
    /// <summary>
    /// Ranges from 2.47 (entry 31) to 3.7 (entries 16, 17, 18 and 36).
    /// </summary>
    public float stroke = 3;
    /// <summary>
    /// Ranges from 0.88 (entry 14, the only value below 1) to 1.45 (entry 12). Entry 5 sets exactly
    /// 1.0.
    /// </summary>
    public float normalizetorque = 1.12f;
    /// <summary>
    /// Every entry writes the same number here and to partsmultiplier, from 4 (entries 1, 3 and 4)
    /// to 25 (entry 22). The 0.5 initializers match no entry, so these hold a catalogue value only
    /// after a match.
    /// </summary>
    public float partsmult = 0.5f;
    /// <summary>
    /// Always assigned together with partsmult and equal to it after any matched call to
    /// RecalculateEngine.
    /// </summary>
    public float partsmultiplier = 0.5f;
    /// <summary>
    /// Every entry sets 0.23 whatever the engine, so the 0.5 initializer survives only while
    /// RecalculateEngine has not matched an entry.
    /// </summary>
    public float EngineInertia = 0.5f;
    /// <summary>
    /// Every entry sets 0.25, so as with EngineInertia the 0.5 initializer lasts only until the
    /// first matched lookup.
    /// </summary>
    public float EngineFriction = 0.5f;
    /// <summary>
    /// Ranges from 0.01 (entry 43) to 1 (entry 26). Entry 26 is the only one whose value equals
    /// this initializer.
    /// </summary>
    public float maxpartlevel = 1;
    /// <summary>
    /// Takes only 1, 2 or 3 in the catalogue: 36 entries use 1, and nine each use 2 and 3.
    /// </summary>
    public int partscountry = 1;


    /// <summary>
    /// Checks enginevalue against a chain of separate if statements rather than else-if or switch,
    /// so all 54 comparisons run on every call while only the matching block executes. Each block
    /// assigns the same nineteen fields and nothing is reset first. A new block that left out a
    /// field would therefore inherit that field from the engine loaded before it. Block order has
    /// no effect on the result.
    /// </summary>
    public void RecalculateEngine(){
        // Entry 1 matches several initializers (redline 8000, powerrpm 7600, torquerpm 7100, displ
        // 1.6, air_fuel 11.2, stroke 3, normalizetorque 1.12). It still changes the name, weight,
        // inertia, friction, partsmult and maxpartlevel.
        if (enginevalue == 1) {
            enginename = "SakuraY16Z";
            enginetype = "l4";
            engineID = 1;
            redline = 8000;
            powerrpm = 7600;
            torquerpm = 7100;
            displ = 1.6f;
            air_fuel = 11.2f;
            stroke = 3;
            EngineInertia = 0.23f;
            engineweight = 130;
            EngineFriction = 0.25f;
            // Entries with stockcharged 0, like this one, always write bar 0 as well. The two
            // fields change as a pair in every block.
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.12f;
            // Like every block, this one writes the same number to partsmult and partsmultiplier.
            // An added entry should keep them equal to preserve that pattern.
            partsmult = 4;
            partsmultiplier = 4;
            maxpartlevel = 0.5f;
        }
        // The only entry where torquerpm (6700) is above powerrpm (5700). Its maxpartlevel of 0.4
        // is lower than entry 1's 0.5.
        if (enginevalue == 2) {
            enginename = "SakuraAX1";
            enginetype = "l4";
            engineID = 2;
            redline = 7200;
            powerrpm = 5700;
            torquerpm = 6700;
            displ = 1.6f;
            air_fuel = 14f;
            stroke = 3.54f;
            EngineInertia = 0.23f;
            engineweight = 120;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.14f;
            partsmult = 5;
            partsmultiplier = 5;
            maxpartlevel = 0.4f;
        }
        // Differs from entry 1 only in name, engineID, torquerpm (7000 against 7100), air_fuel,
        // stroke and normalizetorque. Weight, partsmult and maxpartlevel are the same.
        if (enginevalue == 3) {
            enginename = "SakuraY16Z2";
            enginetype = "l4";
            engineID = 3;
            redline = 8000;
            powerrpm = 7600;
            torquerpm = 7000;
            displ = 1.6f;
            air_fuel = 10.8f;
            stroke = 3.05f;
            EngineInertia = 0.23f;
            engineweight = 130;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.14f;
            partsmult = 4;
            partsmultiplier = 4;
            maxpartlevel = 0.5f;
        }
        // Raises powerrpm to 7800 and torquerpm to 7300 against entry 3, leaving a 200 gap below
        // the shared redline of 8000.
        if (enginevalue == 4) {
            enginename = "SakuraY16Z3";
            enginetype = "l4";
            engineID = 4;
            redline = 8000;
            powerrpm = 7800;
            torquerpm = 7300;
            displ = 1.6f;
            air_fuel = 10.2f;
            stroke = 3.05f;
            EngineInertia = 0.23f;
            engineweight = 130;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.14f;
            partsmult = 4;
            partsmultiplier = 4;
            maxpartlevel = 0.5f;
        }
        // Shares redline 8400, powerrpm 8200 and torquerpm 7500 with entry 6, the highest powerrpm
        // in the catalogue. The two entries differ in displ (1.6 against 1.8), air_fuel, stroke
        // and normalizetorque.
        if (enginevalue == 5) {
            enginename = "SakuraY16Y";
            enginetype = "l4";
            engineID = 5;
            redline = 8400;
            powerrpm = 8200;
            torquerpm = 7500;
            displ = 1.6f;
            air_fuel = 9.8f;
            stroke = 3;
            EngineInertia = 0.23f;
            engineweight = 130;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.0f;
            partsmult = 5;
            partsmultiplier = 5;
            maxpartlevel = 0.6f;
        }
        if (enginevalue == 6) {
            enginename = "SakuraY18X";
            enginetype = "l4";
            engineID = 6;
            redline = 8400;
            powerrpm = 8200;
            torquerpm = 7500;
            displ = 1.8f;
            air_fuel = 11.5f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 130;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.1f;
            partsmult = 5;
            partsmultiplier = 5;
            maxpartlevel = 0.6f;
        }
        if (enginevalue == 7) {
            enginename = "SakuraS22Z";
            enginetype = "l4";
            engineID = 7;
            redline = 7400;
            powerrpm = 6800;
            torquerpm = 5500;
            displ = 2.2f;
            air_fuel = 13.1f;
            stroke = 3.57f;
            EngineInertia = 0.23f;
            engineweight = 145;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.16f;
            partsmult = 6;
            partsmultiplier = 6;
            maxpartlevel = 0.6f;
        }
        // Shares redline 8400 with entries 5 and 6 but stops powerrpm at 8000. Its partsmult of 7
        // is the highest among entries 1 to 8.
        if (enginevalue == 8) {
            enginename = "SakuraP20Z";
            enginetype = "l4";
            engineID = 8;
            redline = 8400;
            powerrpm = 8000;
            torquerpm = 7000;
            displ = 2f;
            air_fuel = 11.3f;
            stroke = 3.3f;
            EngineInertia = 0.23f;
            engineweight = 146;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.12f;
            partsmult = 7;
            partsmultiplier = 7;
            maxpartlevel = 0.6f;
        }
        // Has the narrowest powerrpm-to-redline margin, 6000 against 6100, and is the first entry
        // with partscountry 2.
        if (enginevalue == 9) {
            enginename = "Ford 1.6 Duratec";
            enginetype = "l4";
            engineID = 9;
            redline = 6100f;
            powerrpm = 6000f;
            torquerpm = 4000f;
            displ = 1.6f;
            air_fuel = 11.8f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.12f;
            partsmult = 7;
            partsmultiplier = 7;
            maxpartlevel = 0.7f;
        }
        if (enginevalue == 10) {
            enginename = "Ford 1.6 Zetec SVT";
            enginetype = "l4";
            engineID = 10;
            redline = 7200;
            powerrpm = 7000;
            torquerpm = 5500;
            displ = 2f;
            air_fuel = 12.6f;
            stroke = 3.34f;
            EngineInertia = 0.23f;
            engineweight = 135;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.18f;
            partsmult = 7;
            partsmultiplier = 7;
            maxpartlevel = 0.5f;
        }
        // The first entry with stockcharged 1; it pairs that flag with bar 0.65. Its torquerpm of
        // 1600 sits 4400 below powerrpm, and it is the first entry whose enginetype is "l5".
        if (enginevalue == 11) {
            enginename = "Ford 2.5 Duratec ST";
            enginetype = "l5";
            engineID = 11;
            redline = 6800;
            powerrpm = 6000;
            torquerpm = 1600;
            displ = 2.5f;
            air_fuel = 13.6f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 190;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.65f ;
            partscountry = 2;
            normalizetorque = 1.34f;
            partsmult = 8;
            partsmultiplier = 8;
            maxpartlevel = 0.5f;
        }
        // Holds the catalogue's highest normalizetorque (1.45) and highest air_fuel (17.9),
        // together with one of the lowest powerrpm values, 4600.
        if (enginevalue == 12) {
            enginename = "Ford V8 302 windsor";
            enginetype = "V8";
            engineID = 12;
            redline = 6300;
            powerrpm = 4600;
            torquerpm = 4000;
            displ = 5f;
            air_fuel = 17.9f;
            stroke = 3f;
            EngineInertia = 0.23f;
            engineweight = 245;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.45f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.6f;
        }
        if (enginevalue == 13) {
            enginename = "Ford V8 modular";
            enginetype = "V8";
            engineID = 13;
            redline = 6000;
            powerrpm = 5600;
            torquerpm = 4500;
            displ = 4.6f;
            air_fuel = 14.3f;
            stroke = 3.55f;
            EngineInertia = 0.23f;
            engineweight = 225;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.2f;
            partsmult = 14;
            partsmultiplier = 14;
            maxpartlevel = 0.5f;
        }
        // Assigns enginetype "L4" in upper case, unlike the lower-case "l4" of most entries. Its
        // normalizetorque of 0.88 is the only one below 1.
        if (enginevalue == 14) {
            enginename = "SakuraL15A7";
            enginetype = "L4";
            engineID = 14;
            redline = 6800;
            powerrpm = 6500;
            torquerpm = 4800;
            displ = 1.5f;
            air_fuel = 13.7f;
            stroke = 3.52f;
            EngineInertia = 0.23f;
            engineweight = 134;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 0.88f;
            partsmult = 8;
            partsmultiplier = 8;
            maxpartlevel = 0.5f;
        }
        // Sets enginetype "V3", a string outside the field's note list. Its torquerpm of 1500 ties
        // entry 40 for the lowest, even though stockcharged stays 0.
        if (enginevalue == 15) {
            enginename = "SakuraLEA";
            enginetype = "V3";
            engineID = 15;
            redline = 6300;
            powerrpm = 6000;
            torquerpm = 1500;
            displ = 1.5f;
            air_fuel = 12.1f;
            stroke = 3.52f;
            EngineInertia = 0.23f;
            engineweight = 134;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.27f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 16) {
            enginename = "SakuraJ35Z6";
            enginetype = "V6";
            engineID = 16;
            redline = 6800;
            powerrpm = 6200;
            torquerpm = 5000;
            displ = 3.5f;
            air_fuel = 13.9f;
            stroke = 3.7f;
            EngineInertia = 0.23f;
            engineweight = 198;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.18f;
            partsmult = 16;
            partsmultiplier = 16;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 17) {
            enginename = "Toyota4A-GE";
            enginetype = "l4";
            engineID = 17;
            redline = 7700;
            powerrpm = 6600;
            torquerpm = 5200;
            displ = 1.6f;
            air_fuel = 15.8f;
            stroke = 3.7f;
            EngineInertia = 0.23f;
            engineweight = 125;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.27f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.7f;
        }
        if (enginevalue == 18) {
            enginename = "Toyota1ZZ-FE";
            enginetype = "l4";
            engineID = 18;
            redline = 6800;
            powerrpm = 6400;
            torquerpm = 4400;
            displ = 1.8f;
            air_fuel = 14f;
            stroke = 3.7f;
            EngineInertia = 0.23f;
            engineweight = 116;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.13f;
            partsmult = 12;
            partsmultiplier = 12;
            maxpartlevel = 0.6f;
        }
        if (enginevalue == 19) {
            enginename = "Toyota1NR-FE";
            enginetype = "l4";
            engineID = 19;
            redline = 7200;
            powerrpm = 6000;
            torquerpm = 3800;
            displ = 1.3f;
            air_fuel = 13.6f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 120;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.28f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.5f;
        }
        // The lightest entry, with engineweight 97; every other entry is at least 116.
        if (enginevalue == 20) {
            enginename = "Toyota1NZ-FE";
            enginetype = "l4";
            engineID = 20;
            redline = 6500;
            powerrpm = 6000;
            torquerpm = 4200;
            displ = 1.5f;
            air_fuel = 13.3f;
            stroke = 3.3f;
            EngineInertia = 0.23f;
            engineweight = 97;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.2f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.6f;
        }
        // Puts torquerpm (6700) only 100 below powerrpm (6800). Its air_fuel is 10.
        if (enginevalue == 21) {
            enginename = "Toyota2ZZ-GE";
            enginetype = "l4";
            engineID = 21;
            redline = 7800;
            powerrpm = 6800;
            torquerpm = 6700;
            displ = 1.8f;
            air_fuel = 10f;
            stroke = 3f;
            EngineInertia = 0.23f;
            engineweight = 137;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.06f;
            partsmult = 14;
            partsmultiplier = 14;
            maxpartlevel = 0.6f;
        }
        // Carries the largest partsmult and partsmultiplier, 25, paired with a maxpartlevel of
        // 0.4.
        if (enginevalue == 22) {
            enginename = "Toyota2JZ-GE";
            enginetype = "l6";
            engineID = 22;
            redline = 6400;
            powerrpm = 5800;
            torquerpm = 3800;
            displ = 3f;
            air_fuel = 13.3f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 195;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.22f;
            partsmult = 25;
            partsmultiplier = 25;
            maxpartlevel = 0.4f;
        }
        // One of the l6 entries with stockcharged 1; it pairs that flag with bar 0.7. Its
        // maxpartlevel is 0.3.
        if (enginevalue == 23) {
            enginename = "Toyota1JZ-GTE";
            enginetype = "l6";
            engineID = 23;
            redline = 7200;
            powerrpm = 6200;
            torquerpm = 3800;
            displ = 2.5f;
            air_fuel = 12.4f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 220;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.7f ;
            partscountry = 1;
            normalizetorque = 1.37f;
            partsmult = 18;
            partsmultiplier = 18;
            maxpartlevel = 0.3f;
        }
        if (enginevalue == 24) {
            enginename = "Toyota2JZ-GTE";
            enginetype = "l6";
            engineID = 24;
            redline = 6800;
            powerrpm = 5600;
            torquerpm = 3600;
            displ = 3f;
            air_fuel = 13.1f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 195;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.76f ;
            partscountry = 1;
            normalizetorque = 1.25f;
            partsmult = 18;
            partsmultiplier = 18;
            maxpartlevel = 0.4f;
        }
        // Has the lowest powerrpm (4500) and the second-shortest stroke (2.6), and weighs 250.
        if (enginevalue == 25) {
            enginename = "GMC L44";
            enginetype = "V6";
            engineID = 25;
            redline = 6000;
            powerrpm = 4500;
            torquerpm = 3600;
            displ = 2.9f;
            air_fuel = 14.4f;
            stroke = 2.6f;
            EngineInertia = 0.23f;
            engineweight = 250;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.39f;
            partsmult = 14;
            partsmultiplier = 14;
            maxpartlevel = 0.8f;
        }
        // The only entry with maxpartlevel 1, matching the field's initializer. It is also the
        // first entry with partscountry 3.
        if (enginevalue == 26) {
            enginename = "VW EA827 KR";
            enginetype = "l4";
            engineID = 26;
            redline = 6800;
            powerrpm = 6100;
            torquerpm = 4600;
            displ = 1.8f;
            air_fuel = 14.5f;
            stroke = 3.6f;
            EngineInertia = 0.23f;
            engineweight = 128;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 3;
            normalizetorque = 1.2f;
            partsmult = 15;
            partsmultiplier = 15;
            maxpartlevel = 1f;
        }
        // Its bar of 1.3 ties entry 45 for the highest, paired with stockcharged 1 and a torquerpm
        // of 2000.
        if (enginevalue == 27) {
            enginename = "VW 1.4TDI";
            enginetype = "l4";
            engineID = 27;
            redline = 6800;
            powerrpm = 6200;
            torquerpm = 2000;
            displ = 1.4f;
            air_fuel = 13.5f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 128;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 1.3f ;
            partscountry = 3;
            normalizetorque = 1.36f;
            partsmult = 13;
            partsmultiplier = 13;
            maxpartlevel = 0.4f;
        }
        // Keeps stockcharged and bar at 0 while putting torquerpm at 1700, close to the values of
        // the entries that set stockcharged 1.
        if (enginevalue == 28) {
            enginename = "VW EA888";
            enginetype = "l4";
            engineID = 28;
            redline = 6400;
            powerrpm = 6000;
            torquerpm = 1700;
            displ = 2f;
            air_fuel = 9.8f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 136;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 3;
            normalizetorque = 1.28f;
            partsmult = 14;
            partsmultiplier = 14;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 29) {
            enginename = "VW VR6";
            enginetype = "V6";
            engineID = 29;
            redline = 6500;
            powerrpm = 6200;
            torquerpm = 2800;
            displ = 3.2f;
            air_fuel = 13.4f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 205;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 3;
            normalizetorque = 1.25f;
            partsmult = 17;
            partsmultiplier = 17;
            maxpartlevel = 0.7f;
        }
        // The only entry with enginetype "l3". It also has the smallest displ, 1.2.
        if (enginevalue == 30) {
            enginename = "Nissan HR12DE";
            enginetype = "l3";
            engineID = 30;
            redline = 6600;
            powerrpm = 6000;
            torquerpm = 4000;
            displ = 1.2f;
            air_fuel = 14.4f;
            stroke = 3.29f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.28f;
            partsmult = 12;
            partsmultiplier = 12;
            maxpartlevel = 0.8f;
        }   
        // Has the shortest stroke in the catalogue, 2.47, with displ 2 and engineweight 199.
        if (enginevalue == 31) {
            enginename = "Nissan S20";
            enginetype = "l6";
            engineID = 31;
            redline = 7500;
            powerrpm = 7000;
            torquerpm = 5600;
            displ = 2f;
            air_fuel = 10.3f;
            stroke = 2.47f;
            EngineInertia = 0.23f;
            engineweight = 199;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.28f;
            partsmult = 8;
            partsmultiplier = 8;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 32) {
            enginename = "Nissan SR20DET";
            enginetype = "l6";
            engineID = 32;
            redline = 7000;
            powerrpm = 5900;
            torquerpm = 4800;
            displ = 2f;
            air_fuel = 13.6f;
            stroke = 3.5f;
            EngineInertia = 0.23f;
            engineweight = 169;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.55f ;
            partscountry = 1;
            normalizetorque = 1.33f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.2f;
        }
        if (enginevalue == 33) {
            enginename = "Nissan VQ30DE";
            enginetype = "V6";
            engineID = 33;
            redline = 6600;
            powerrpm = 6200;
            torquerpm = 4800;
            displ = 3.5f;
            air_fuel = 12.2f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 186;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.21f;
            partsmult = 13;
            partsmultiplier = 13;
            maxpartlevel = 0.6f;
        }
        // Sets stockcharged 1 with the smallest bar among the l6 entries, 0.46. With 246 it is
        // among the heaviest entries.
        if (enginevalue == 34) {
            enginename = "Nissan RB26DETT";
            enginetype = "l6";
            engineID = 34;
            redline = 8000;
            powerrpm = 7000;
            torquerpm = 4400;
            displ = 2.6f;
            air_fuel = 11.7f;
            stroke = 3.3f;
            EngineInertia = 0.23f;
            engineweight = 246;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.46f ;
            partscountry = 1;
            normalizetorque = 1.25f;
            partsmult = 11;
            partsmultiplier = 11;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 35) {
            enginename = "Mazda ZY";
            enginetype = "l4";
            engineID = 35;
            redline = 6400;
            powerrpm = 6000;
            torquerpm = 4000;
            displ = 1.5f;
            air_fuel = 12.7f;
            stroke = 3.3f;
            EngineInertia = 0.23f;
            engineweight = 138;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.13f;
            partsmult = 12;
            partsmultiplier = 12;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 36) {
            enginename = "Mazda L3VE";
            enginetype = "l4";
            engineID = 36;
            redline = 6700;
            powerrpm = 6500;
            torquerpm = 4000;
            displ = 2.3f;
            air_fuel = 14.7f;
            stroke = 3.7f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.27f;
            partsmult = 12;
            partsmultiplier = 12;
            maxpartlevel = 0.5f;
        }
        if (enginevalue == 37) {
            enginename = "Hyundai G4FD";
            enginetype = "l4";
            engineID = 37;
            redline = 6500;
            powerrpm = 6300;
            torquerpm = 4200;
            displ = 1.6f;
            air_fuel = 10.7f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 130;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.1f;
            partsmult = 8;
            partsmultiplier = 8;
            maxpartlevel = 0.3f;
        }
        if (enginevalue == 38) {
            enginename = "Hyundai Theta-II";
            enginetype = "l4";
            engineID = 38;
            redline = 6500;
            powerrpm = 6000;
            torquerpm = 4000;
            displ = 2.4f;
            air_fuel = 12.4f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 145;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 1;
            normalizetorque = 1.21f;
            partsmult = 12;
            partsmultiplier = 12;
            maxpartlevel = 0.2f;
        }
        // Has the lowest air_fuel (8.9) and the lowest positive bar (0.4). Its maxpartlevel of 0.1
        // is shared with entries 41, 42, 44 and 49.
        if (enginevalue == 39) {
            enginename = "Hyundai 1.6 TCi Gdi";
            enginetype = "l4";
            engineID = 39;
            redline = 6800;
            powerrpm = 6000;
            torquerpm = 1700;
            displ = 1.6f;
            air_fuel = 8.9f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 170;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.4f ;
            partscountry = 1;
            normalizetorque = 1.25f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.1f;
        }
        if (enginevalue == 40) {
            enginename = "Citroen THP 150";
            enginetype = "l4";
            engineID = 40;
            redline = 6200;
            powerrpm = 6000;
            torquerpm = 1500;
            displ = 1.6f;
            air_fuel = 12.1f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.7f;
            partscountry = 1;
            normalizetorque = 1.38f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.2f;
        }
        if (enginevalue == 41) {
            enginename = "Mini 1.6L Tritec";
            enginetype = "l4";
            engineID = 41;
            redline = 6600;
            powerrpm = 6000;
            torquerpm = 4000;
            displ = 1.6f;
            air_fuel = 12.2f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 145;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.8f ;
            partscountry = 1;
            normalizetorque = 1.17f;
            partsmult = 12;
            partsmultiplier = 12;
            maxpartlevel = 0.1f;
        }
        if (enginevalue == 42) {
            enginename = "Opel A16LER";
            enginetype = "l4";
            engineID = 42;
            redline = 6500;
            powerrpm = 5800;
            torquerpm = 2000;
            displ = 1.6f;
            air_fuel = 12.1f;
            stroke = 3.1f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 1.2f ;
            partscountry = 1;
            normalizetorque = 1.26f;
            partsmult = 14;
            partsmultiplier = 14;
            maxpartlevel = 0.1f;
        }
        // Has the smallest maxpartlevel in the catalogue, 0.01, one hundredth of entry 26's value
        // of 1.
        if (enginevalue == 43) {
            enginename = "Saab B205R";
            enginetype = "l4";
            engineID = 43;
            redline = 6200;
            powerrpm = 5500;
            torquerpm = 2200;
            displ = 2f;
            air_fuel = 12.1f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 159;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.85f ;
            partscountry = 2;
            normalizetorque = 1.19f;
            partsmult = 15;
            partsmultiplier = 15;
            maxpartlevel = 0.01f;
        }
        if (enginevalue == 44) {
            enginename = "Mitsubishi 4G63";
            enginetype = "l4";
            engineID = 44;
            redline = 7000;
            powerrpm = 6000;
            torquerpm = 3000;
            displ = 2f;
            air_fuel = 12.6f;
            stroke = 3f;
            EngineInertia = 0.23f;
            engineweight = 170;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.82f ;
            partscountry = 1;
            normalizetorque = 1.37f;
            partsmult = 10;
            partsmultiplier = 10;
            maxpartlevel = 0.1f;
        }
        // Its bar of 1.3 ties entry 27 for the highest. Its torquerpm of 3400 is 400 above entry
        // 44's, while the two share redline 7000.
        if (enginevalue == 45) {
            enginename = "mitsubishi 4G63T";
            enginetype = "l4";
            engineID = 45;
            redline = 7000;
            powerrpm = 6500;
            torquerpm = 3400;
            displ = 2f;
            air_fuel = 10.3f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 170;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 1.3f ;
            partscountry = 1;
            normalizetorque = 1.39f;
            partsmult = 13;
            partsmultiplier = 13;
            maxpartlevel = 0.4f;
        }
        if (enginevalue == 46) {
            enginename = "BMW S14B23 EVO2";
            enginetype = "l4";
            engineID = 46;
            redline = 7000;
            powerrpm = 6700;
            torquerpm = 4700;
            displ = 2.3f;
            air_fuel = 10.6f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 125;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 3;
            normalizetorque = 1.12f;
            partsmult = 13;
            partsmultiplier = 13;
            maxpartlevel = 0.4f;
        }
        if (enginevalue == 47) {
            enginename = "BMW S54B32";
            enginetype = "l4";
            engineID = 47;
            redline = 7800;
            powerrpm = 7200;
            torquerpm = 4500;
            displ = 4f;
            air_fuel = 11.6f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 125;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 3;
            normalizetorque = 1.13f;
            partsmult = 17;
            partsmultiplier = 17;
            maxpartlevel = 0.2f;
        }
        if (enginevalue == 48) {
            enginename = "mercedes M102.992";
            enginetype = "l4";
            engineID = 48;
            redline = 7700;
            powerrpm = 7200;
            torquerpm = 5000;
            displ = 2.5f;
            air_fuel = 11.6f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 123;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 3;
            normalizetorque = 1.14f;
            partsmult = 18;
            partsmultiplier = 18;
            maxpartlevel = 0.5f;
        }
        // Assigns enginetype "l5", like entry 11, and pairs stockcharged 1 with bar 0.65, the same
        // value as entry 11.
        if (enginevalue == 49) {
            enginename = "Volvo B5254T7";
            enginetype = "l5";
            engineID = 49;
            redline = 6500;
            powerrpm = 6000;
            torquerpm = 1600;
            displ = 2.5f;
            air_fuel = 13.5f;
            stroke = 3.2f;
            EngineInertia = 0.23f;
            engineweight = 206;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.65f ;
            partscountry = 3;
            normalizetorque = 1.14f;
            partsmult = 18;
            partsmultiplier = 18;
            maxpartlevel = 0.1f;
        }
        if (enginevalue == 50) {
            enginename = "Audi 2.7L V6";
            enginetype = "V6";
            engineID = 50;
            redline = 6500;
            powerrpm = 6000;
            torquerpm = 1600;
            displ = 2.7f;
            air_fuel = 13.5f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 235;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 0.55f ;
            partscountry = 3;
            normalizetorque = 1.28f;
            partsmult = 15;
            partsmultiplier = 15;
            maxpartlevel = 0.4f;
        }
        if (enginevalue == 51) {
            enginename = "Chevrolet 302";
            enginetype = "V8";
            engineID = 51;
            redline = 6200;
            powerrpm = 5800;
            torquerpm = 4200;
            displ = 5f;
            air_fuel = 16.1f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 261;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.19f;
            partsmult = 15;
            partsmultiplier = 15;
            maxpartlevel = 0.9f;
        }
        // Shares enginetype "b4" with entry 53. It has the widest gap between powerrpm (6000) and
        // redline (8000).
        if (enginevalue == 52) {
            enginename = "Subaru EJ25704";
            enginetype = "b4";
            engineID = 52;
            redline = 8000;
            powerrpm = 6000;
            torquerpm = 3500;
            displ = 2f;
            air_fuel = 11.7f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 1f ;
            partscountry = 1;
            normalizetorque = 1.44f;
            partsmult = 15;
            partsmultiplier = 15;
            maxpartlevel = 0.3f;
        }
        if (enginevalue == 53) {
            enginename = "Subaru EJ25708";
            enginetype = "b4";
            engineID = 53;
            redline = 6700;
            powerrpm = 6000;
            torquerpm = 3500;
            displ = 2.5f;
            air_fuel = 12.5f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 140;
            EngineFriction = 0.25f;
            stockcharged = 1.0f;
            bar = 1f ;
            partscountry = 1;
            normalizetorque = 1.41f;
            partsmult = 16;
            partsmultiplier = 16;
            maxpartlevel = 0.4f;
        }
        // The last catalogue entry, so any enginevalue above 54 matches no block. It has the
        // largest displ (6.3) and the heaviest engineweight (303).
        if (enginevalue == 54) {
            enginename = "Chrysler B 383";
            enginetype = "V8";
            engineID = 54;
            redline = 6000;
            powerrpm = 5000;
            torquerpm = 3600;
            displ = 6.3f;
            air_fuel = 16.8f;
            stroke = 3.4f;
            EngineInertia = 0.23f;
            engineweight = 303;
            EngineFriction = 0.25f;
            stockcharged = 0.0f;
            bar = 0f ;
            partscountry = 2;
            normalizetorque = 1.34f;
            partsmult = 16;
            partsmultiplier = 16;
            maxpartlevel = 0.9f;
        }
    }
}
