/*
 * Maps a numeric car body id from the shared Global class onto that body's display data and
 * prefab, then hands control to a GUICalc component. Its one public method, getbody, first fetches
 * the GUICalc on the same object. It then tests Global.bodyid against the ids 1 to 69 in turn. For
 * the matching id it writes a real name, an alternate name, a clean weight as text, a second
 * weight as an integer, an engine size code and a prefab loaded from Resources into Global, and
 * then calls GUICalc.getcar2. All results go into static Global fields rather than return values,
 * so any later reader of Global sees the last body chosen.
 */
using UnityEngine;

/// <summary>
/// Must sit on the same GameObject as a GUICalc, because getbody finds that component with
/// GetComponent on its own object and has no serialized reference to it.
/// </summary>
public class Carbodys : MonoBehaviour {

	/// <summary>
	/// Private and not serialized, so the Inspector cannot assign it. It is fetched again at the
	/// top of every getbody call and holds nothing until the first call.
	/// </summary>
	private GUICalc calc;
	/// <summary>
	/// Public, so Unity shows it in the Inspector and other scripts can set it. getbody itself
	/// selects the body by Global.bodyid.
	/// </summary>
	public int bodyid;

	/// <summary>
	/// Each branch is a separate if rather than an else-if, so all 69 comparisons run on every
	/// call. No branch assigns Global.bodyid, so just one can match as long as getcar2 leaves
	/// Global.bodyid alone. For an id below 1 or above 69, such as 0, no branch matches. No Global
	/// field changes, no prefab loads and getcar2 is not called, so the previous body's values stay
	/// in place.
	/// </summary>
	public void getbody(){

        // Needs a GUICalc on this GameObject, or a matching branch reaches calc.getcar2 with no
        // component behind calc. The lookup happens before the id checks, so it runs even when no
        // id matches.
        calc = GetComponent<GUICalc>();

        // Every branch keeps the same order: five descriptive fields, then the prefab, then
        // getcar2. So getcar2 always runs after Global already holds the new body's values. Id 1
        // loads Prefabs/Player#CRXtest, the only path here outside the Prefabs/Racecar folder.
        if (Global.bodyid == 1)
        {
            Global.bodyname = "Honda CRX'91";
            // Set next to bodyname in every branch, so after a match both names describe the same
            // id.
            Global.bodyfakename = "Sakura Sunshine '92";
            // Stored as text and set apart from the int bodydirtweight below. For ids 1 and 2 the
            // two agree, at 850 and 1042. For every other id the int is the smaller value.
            Global.bodycleanweight = "850";
            // Stored as an int, so code can compare or add it without parsing, which the string
            // bodycleanweight above would need.
            Global.bodydirtweight = 850;
            // Every branch assigns the same text S-M. This field therefore does not tell one body
            // from another, and after any matching id it holds S-M.
            Global.bodyengsize = "S-M";
            // Resources.Load searches under a Resources folder and returns null if nothing
            // matches, and the cast passes that null through. A mistyped path therefore leaves
            // Global.playercar null rather than failing here. An asset that is not a GameObject
            // makes the explicit cast throw instead.
            Global.playercar = (GameObject)Resources.Load("Prefabs/Player#CRXtest");
            // Called last so that getcar2 runs with the new body already written to Global. If it
            // were moved above the assignments, it would see the previous body's values for any
            // Global field it reads.
            calc.getcar2();
        }
        // Every later branch repeats the shape of id 1 with its own values. A new body needs an
        // unused id, all six assignments and the getcar2 call. A branch that skips a field leaves
        // the previous body's value in it.
        if (Global.bodyid == 2) {
			Global.bodyname = "Honda Integra '02";
			Global.bodyfakename = "Sakura B16 '02";
			Global.bodycleanweight = "1042";
			Global.bodydirtweight = 1042;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Honda/Integra_02");
			calc.getcar2();
		}
		// Worked example: with Global.bodyid at 3, only this branch matches. bodycleanweight
		// becomes the text 1392 and bodydirtweight becomes 1202, a gap of 190, and then getcar2
		// runs once.
		if (Global.bodyid == 3) {
			Global.bodyname = "Ford Focus ST'06";
			Global.bodyfakename = "Henry Magic '06";
			Global.bodycleanweight = "1392";
			Global.bodydirtweight = 1202;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Ford/Focus_06");
			calc.getcar2();
		}
		if (Global.bodyid == 4) {
			Global.bodyname = "Mazda3 '05";
			Global.bodyfakename = "Ahura 33 '05";
			Global.bodycleanweight = "1341";
			Global.bodydirtweight = 1201;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Mazda/Axela_05");
			calc.getcar2();
		}
		if (Global.bodyid == 5) {
			Global.bodyname = "Honda Civic Ek '97";
			Global.bodyfakename = "Sakura CVC '97";
			Global.bodycleanweight = "1090";
			Global.bodydirtweight = 960;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Honda/CivicR97");
			calc.getcar2();
		}
		if (Global.bodyid == 6) {
			Global.bodyname = "Saab 9-3 '02";
			Global.bodyfakename = "Jakt J593 '02";
			Global.bodycleanweight = "1490";
			Global.bodydirtweight = 1331;
			Global.bodyengsize = "S-M";
			// The space in this path is part of the asset name that Resources.Load looks for, as
			// with the paths for ids 12 and 29. Renaming the asset to drop the space would make
			// the load return null.
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Saab/Saab 9-3_02");
			calc.getcar2();
		}
		if (Global.bodyid == 7) {
			Global.bodyname = "CooperS '03";
			Global.bodyfakename = "Bawary OrangeBox '03";
			Global.bodycleanweight = "1238";
			Global.bodydirtweight = 1093;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Mini/CooperS_03");
			calc.getcar2();
		}
		if (Global.bodyid == 8) {
			Global.bodyname = "VW Scirrocco '09";
			Global.bodyfakename = "Kaiser Osnabruck '09";
			Global.bodycleanweight = "1318";
			Global.bodydirtweight = 1182;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/Scirrocco_09");
			calc.getcar2();
		}
		if (Global.bodyid == 9) {
			Global.bodyname = "Seat Ibiza '09";
			Global.bodyfakename = "Kaiser Martorell '09";
			Global.bodycleanweight = "1169";
			Global.bodydirtweight = 1029;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/IbizaCupra_09");
			calc.getcar2();
		}
		if (Global.bodyid == 10) {
			Global.bodyname = "VW Golf '92";
			Global.bodyfakename = "Kaiser Golfstrom '92";
			Global.bodycleanweight = "1100";
			Global.bodydirtweight = 972;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/GolfGTI_92");
			calc.getcar2();
		}
		if (Global.bodyid == 11) {
			Global.bodyname = "BMW M3 '93";
			Global.bodyfakename = "Bawary Motorsport '93";
			Global.bodycleanweight = "1127";
			Global.bodydirtweight = 972;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/BMW/BMWm3_91");
			calc.getcar2();
		}
		if (Global.bodyid == 12) {
			Global.bodyname = "BMW M3 '05";
			Global.bodyfakename = "Bawary Motorsport '05";
			Global.bodycleanweight = "1350";
			Global.bodydirtweight = 1138;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/BMW/BMW m3_05");
			calc.getcar2();
		}
		if (Global.bodyid == 13) {
			Global.bodyname = "Chevy Camaro Z28 '69";
			Global.bodyfakename = "Chief Muscle '69";
			Global.bodycleanweight = "1600";
			Global.bodydirtweight = 1339;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/CamaroZ28_69");
			calc.getcar2();
		}
		// Assigns exactly the values of id 13: the same names, both weights and the CamaroZ28_69
		// prefab. Ids 13 and 14 therefore leave identical Global state.
		if (Global.bodyid == 14) {
			Global.bodyname = "Chevy Camaro Z28 '69";
			Global.bodyfakename = "Chief Muscle '69";
			Global.bodycleanweight = "1600";
			Global.bodydirtweight = 1339;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/CamaroZ28_69");
			calc.getcar2();
		}
		if (Global.bodyid == 15) {
			Global.bodyname = "pontic fiero '88";
			Global.bodyfakename = "Chief Fire '88";
			Global.bodycleanweight = "1266";
			Global.bodydirtweight = 1016;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/Fiero_88");
			calc.getcar2();
		}
		if (Global.bodyid == 16) {
			Global.bodyname = "Ford Fiesta '09";
			Global.bodyfakename = "Henry Bobcat '09";
			Global.bodycleanweight = "970";
			Global.bodydirtweight = 830;
			Global.bodyengsize = "S-M";
			// The apostrophe in this path is matched literally, so the prefab under Resources must
			// carry that exact name.
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Ford/FiestaZ'09");
			calc.getcar2();
		}
		if (Global.bodyid == 17) {
			Global.bodyname = "Ford Focus SVT '03";
			Global.bodyfakename = "Henry Magic '03";
			Global.bodycleanweight = "1256";
			Global.bodydirtweight = 1121;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Ford/focus_03");
			calc.getcar2();
		}
		if (Global.bodyid == 18) {
			Global.bodyname = "Ford Mustang SVT '93";
			Global.bodyfakename = "Henry Stallion '93";
			Global.bodycleanweight = "1417";
			Global.bodydirtweight = 1172;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Ford/Mustang93");
			calc.getcar2();
		}
		if (Global.bodyid == 19) {
			Global.bodyname = "Ford Mustang '05";
			Global.bodyfakename = "Henry Stallion '05";
			Global.bodycleanweight = "1592";
			Global.bodydirtweight = 1367;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Ford/Mustang_05");
			calc.getcar2();
		}
		if (Global.bodyid == 20) {
			Global.bodyname = "Honda Accord EuroR '10";
			Global.bodyfakename = "Sakura Record '09";
			Global.bodycleanweight = "1662";
			Global.bodydirtweight = 1464;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Honda/Accord");
			calc.getcar2();
		}
		if (Global.bodyid == 21) {
			Global.bodyname = "mercedes E190EVo2 '90";
			Global.bodyfakename = "Lady Estate '90";
			Global.bodycleanweight = "1340";
			Global.bodydirtweight = 1217;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Merc/190E_90");
			calc.getcar2();
		}
		if (Global.bodyid == 22) {
			Global.bodyname = "mitsu eclipse '95";
			Global.bodyfakename = "MG unbeaten18 '95";
			Global.bodycleanweight = "1451";
			Global.bodydirtweight = 1281;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Mitsubishi/Eclispe_95");
			calc.getcar2();
		}
		if (Global.bodyid == 23) {
			Global.bodyname = "mitsu evo9 '06";
			Global.bodyfakename = "MG EVO '06";
			Global.bodycleanweight = "1490";
			Global.bodydirtweight = 1330;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Mitsubishi/EVO9");
			calc.getcar2();
		}
		if (Global.bodyid == 24) {
			Global.bodyname = "Nissan Skyline GTR R32 '93";
			Global.bodyfakename = "Greatsun Godzilla '93";
			Global.bodycleanweight = "1500";
			Global.bodydirtweight = 1254;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Nissan/R32GTR");
			calc.getcar2();
		}
		if (Global.bodyid == 25) {
			Global.bodyname = "Nissan Silvia s14 '94";
			Global.bodyfakename = "Greatsun Gloria '94";
			Global.bodycleanweight = "1270";
			Global.bodydirtweight = 1101;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Nissan/SilviaS14");
			calc.getcar2();
		}
		if (Global.bodyid == 26) {
			Global.bodyname = "Nissan FairladyZ '69";
			Global.bodyfakename = "Greatsun DatLady '69";
			Global.bodycleanweight = "1047";
			Global.bodydirtweight = 848;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Nissan/Z_69");
			calc.getcar2();
		}
		if (Global.bodyid == 27) {
			Global.bodyname = "Nissan FairladyZ '03";
			Global.bodyfakename = "Greatsun DatLady '03";
			Global.bodycleanweight = "1501";
			Global.bodydirtweight = 1315;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Nissan/Z350");
			calc.getcar2();
		}
		if (Global.bodyid == 28) {
			Global.bodyname = "Audi S4 '00";
			Global.bodyfakename = "Kaiser RTZ802 '00";
			Global.bodycleanweight = "1535";
			Global.bodydirtweight = 1300;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/audis4_2000");
			calc.getcar2();
		}
		if (Global.bodyid == 29) {
			Global.bodyname = "Subaru Imprezza WRXSTI '04";
			Global.bodyfakename = "Star Impressive '04";
			Global.bodycleanweight = "1483";
			Global.bodydirtweight = 1343;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Subaru/Imprezza WRX_04");
			calc.getcar2();
		}
		if (Global.bodyid == 30) {
			Global.bodyname = "Toyota Sprinter '85";
			Global.bodyfakename = "Kabushiki EA68 '85";
			Global.bodycleanweight = "950";
			// Gives the lightest int weight in the table, 800, against 950 as text.
			Global.bodydirtweight = 800;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/AE86_85");
			calc.getcar2();
		}
		if (Global.bodyid == 31) {
			Global.bodyname = "Toyota MRS '02";
			Global.bodyfakename = "Kabushiki MDR '02";
			Global.bodycleanweight = "996";
			Global.bodydirtweight = 880;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/MRS_02");
			calc.getcar2();
		}
		if (Global.bodyid == 32) {
			Global.bodyname = "Toyota Supra'98";
			Global.bodyfakename = "Kabushiki Super '98";
			Global.bodycleanweight = "1510";
			Global.bodydirtweight = 1285;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/Supra_98");
			calc.getcar2();
		}
		if (Global.bodyid == 33) {
			Global.bodyname = "Toyota Celica'90";
			Global.bodyfakename = "Kabushiki Celestial'91";
			Global.bodycleanweight = "1460";
			Global.bodydirtweight = 1285;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/Celica_90");
			calc.getcar2();
		}
		if (Global.bodyid == 34) {
			Global.bodyname = "VW Golf R32 '03";
			Global.bodyfakename = "Kaiser Golfstrom '03";
			Global.bodycleanweight = "1477";
			Global.bodydirtweight = 1272;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/GolfR32_03");
			calc.getcar2();
		}
		if (Global.bodyid == 35) {
			Global.bodyname = "VW Golf R'10";
			Global.bodyfakename = "Kaiser Golfstrom '10";
			Global.bodycleanweight = "1446";
			Global.bodydirtweight = 1276;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/golfR_10");
			calc.getcar2();
		}
		if (Global.bodyid == 36) {
			Global.bodyname = "VW Bora VR'05";
			Global.bodyfakename = "Kaiser CJ '03";
			Global.bodycleanweight = "1457";
			Global.bodydirtweight = 1258;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/bora");
			calc.getcar2();
		}
		if (Global.bodyid == 37) {
			Global.bodyname = "lada 8'98";
			Global.bodyfakename = "SRC 1288 '98";
			Global.bodycleanweight = "1266";
			Global.bodydirtweight = 1116;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/VW/L2108");
			calc.getcar2();
		}
		if (Global.bodyid == 38) {
			Global.bodyname = "Subaru Imprezza WRXSTI '94";
			Global.bodyfakename = "Star Impressive WGN '94";
			Global.bodycleanweight = "1575";
			Global.bodydirtweight = 1435;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Subaru/Imprezzawag_94");
			calc.getcar2();
		}
		if (Global.bodyid == 39) {
			Global.bodyname = "Toyota Chaser V '92";
			Global.bodyfakename = "Kabushiki Hunter'91";
			Global.bodycleanweight = "1460";
			Global.bodydirtweight = 1260;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/chaserold");
			calc.getcar2();
		}
		if (Global.bodyid == 40) {
			Global.bodyname = "BMW M1 '11";
			Global.bodyfakename = "Bawary CompactSport '11";
			Global.bodycleanweight = "1495";
			Global.bodydirtweight = 1343;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/BMW/bmwm1");
			calc.getcar2();
		}
		if (Global.bodyid == 41) {
			Global.bodyname = "BMW M5 '10";
			Global.bodyfakename = "Bawary PremiumSport '10";
			Global.bodycleanweight = "1820";
			Global.bodydirtweight = 1600;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/BMW/bmwM5_10");
			calc.getcar2();
		}
		if (Global.bodyid == 42) {
			Global.bodyname = "BMW M5 '03";
			Global.bodyfakename = "Bawary PremiumSport '03";
			Global.bodycleanweight = "1769";
			Global.bodydirtweight = 1527;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/BMW/bmwm5e39");
			calc.getcar2();
		}
		if (Global.bodyid == 43) {
			Global.bodyname = "BMW X5 '12";
			Global.bodyfakename = "Bawary SUVSport '12";
			Global.bodycleanweight = "2435";
			Global.bodydirtweight = 2195;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/BMW/bmwx5");
			calc.getcar2();
		}
		if (Global.bodyid == 44) {
			Global.bodyname = "pontiac gto judge '69";
			Global.bodyfakename = "Chief Tourer '69";
			Global.bodycleanweight = "1643";
			Global.bodydirtweight = 1333;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/pontiacgtojudge");
			calc.getcar2();
		}
		if (Global.bodyid == 45) {
			Global.bodyname = "Dodge viper '99";
			Global.bodyfakename = "Bighorn Python '00";
			Global.bodycleanweight = "1565";
			Global.bodydirtweight = 1270;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/Viper");
			calc.getcar2();
		}
		if (Global.bodyid == 46) {
			// Uses the same bodyname text as id 24, but the alternate name, weights and prefab
			// differ: 1560 against 1500 clean, and SkyR34 against R32GTR. bodyname alone therefore
			// does not show which of the two was chosen, while bodyfakename does.
			Global.bodyname = "Nissan Skyline GTR R32 '93";
			Global.bodyfakename = "Greatsun Godzilla '02";
			Global.bodycleanweight = "1560";
			Global.bodydirtweight = 1314;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Nissan/SkyR34");
			calc.getcar2();
		}
		if (Global.bodyid == 47) {
			Global.bodyname = "plyumoth cuda '69";
			Global.bodyfakename = "Chief Piranha '69";
			Global.bodycleanweight = "1574";
			Global.bodydirtweight = 1271;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/Cuda");
			calc.getcar2();
		}
		if (Global.bodyid == 48) {
			Global.bodyname = "Chevrolet Camaro '10";
			Global.bodyfakename = "Chief Muscle '10";
			Global.bodycleanweight = "1750";
			Global.bodydirtweight = 1562;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/chevycamaroSS");
			calc.getcar2();
		}
		if (Global.bodyid == 49) {
			Global.bodyname = "Chevrolet Corvette z06 '06";
			Global.bodyfakename = "Chief Frigate '06";
			Global.bodycleanweight = "1429";
			Global.bodydirtweight = 1199;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Chevy/corvettez06");
			calc.getcar2();
		}
		if (Global.bodyid == 50) {
			Global.bodyname = "Honda Integra '00";
			Global.bodyfakename = "Sakura B16 '99";
			Global.bodycleanweight = "1197";
			Global.bodydirtweight = 1067;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Honda/hondaintegra00");
			calc.getcar2();
		}
		if (Global.bodyid == 51) {
			Global.bodyname = "Honda NSX '92";
			Global.bodyfakename = "Sakura XVS '92";
			Global.bodycleanweight = "1230";
			Global.bodydirtweight = 1035;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Honda/hondansx");
			calc.getcar2();
		}
		if (Global.bodyid == 52) {
			Global.bodyname = "Porsche 991(6) gt3 '04";
			Global.bodyfakename = "Kaiser Dendrobates '04";
			Global.bodycleanweight = "1433";
			Global.bodydirtweight = 1243;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/996GT3");
			calc.getcar2();
		}
		if (Global.bodyid == 53) {
			Global.bodyname = "Porsche Cayenne '12";
			Global.bodyfakename = "Kaiser Guiana '12";
			Global.bodycleanweight = "2170";
			Global.bodydirtweight = 1940;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/Cayenne");
			calc.getcar2();
		}
		if (Global.bodyid == 54) {
			Global.bodyname = "Porsche Panamera '10";
			Global.bodyfakename = "Kaiser Luxury '10";
			Global.bodycleanweight = "1970";
			Global.bodydirtweight = 1740;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/panamera");
			calc.getcar2();
		}
		if (Global.bodyid == 55) {
			Global.bodyname = "Porsche Boxter '10";
			Global.bodyfakename = "Kaiser Phyllobates '09";
			Global.bodycleanweight = "1420";
			Global.bodydirtweight = 1241;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/Boxter");
			calc.getcar2();
		}
		if (Global.bodyid == 56) {
			Global.bodyname = "Audi Q7 '09";
			Global.bodyfakename = "Kaiser Slovakia '09";
			// Gives the heaviest values in the table, 2605 as text and 2325 as int. The gap of 280
			// is one of the largest between the two weights.
			Global.bodycleanweight = "2605";
			Global.bodydirtweight = 2325;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/AUDIQ7");
			calc.getcar2();
		}
		if (Global.bodyid == 57) {
			Global.bodyname = "Audi R8 '08";
			Global.bodyfakename = "Kaiser QLM V8 '09";
			Global.bodycleanweight = "1560";
			Global.bodydirtweight = 1365;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/audir8");
			calc.getcar2();
		}
		if (Global.bodyid == 58) {
			Global.bodyname = "Audi TT '04";
			Global.bodyfakename = "Kaiser Roadster '04";
			Global.bodycleanweight = "1590";
			Global.bodydirtweight = 1420;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Kia/AUTT_04");
			calc.getcar2();
		}
		if (Global.bodyid == 59) {
			Global.bodyname = "Mazda RX7 '97";
			Global.bodyfakename = "Ahura Rotary3 '97";
			Global.bodycleanweight = "1284";
			Global.bodydirtweight = 1154;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Mazda/RX7");
			calc.getcar2();
		}
		if (Global.bodyid == 60) {
			Global.bodyname = "Merc c32 '04";
			Global.bodyfakename = "Lady SP.C '04";
			Global.bodycleanweight = "1635";
			Global.bodydirtweight = 1463;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Merc/MerC32");
			calc.getcar2();
		}
		if (Global.bodyid == 61) {
			Global.bodyname = "Merc SLK55 '10";
			Global.bodyfakename = "Lady SP.Roadster '10";
			Global.bodycleanweight = "1575";
			Global.bodydirtweight = 1386;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Merc/mercslk55");
			calc.getcar2();
		}
		if (Global.bodyid == 62) {
			Global.bodyname = "mitsu evoX '08";
			Global.bodyfakename = "MG EVO '08";
			Global.bodycleanweight = "1540";
			Global.bodydirtweight = 1343;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Mitsubishi/evoX");
			calc.getcar2();
		}
		if (Global.bodyid == 63) {
			Global.bodyname = "Nissan GTR R35 '10";
			Global.bodyfakename = "Greatsun Godzilla '10";
			Global.bodycleanweight = "1680";
			Global.bodydirtweight = 1440;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Nissan/GTRr35");
			calc.getcar2();
		}
		if (Global.bodyid == 64) {
			Global.bodyname = "Subaru legasy b4 '05";
			Global.bodyfakename = "Star JFBF '05";
			Global.bodycleanweight = "1430";
			Global.bodydirtweight = 1285;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Subaru/legasyb4");
			calc.getcar2();
		}
		if (Global.bodyid == 65) {
			Global.bodyname = "Ferrari italia '11";
			Global.bodyfakename = "Vittoria 8765 '11";
			Global.bodycleanweight = "1259";
			Global.bodydirtweight = 1064;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Supercars/ferItalia");
			calc.getcar2();
		}
		if (Global.bodyid == 66) {
			Global.bodyname = "Aston Martin DB9 05";
			Global.bodyfakename = "Lord SSR3 '05";
			Global.bodycleanweight = "1760";
			Global.bodydirtweight = 1500;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Supercars/DB9");
			calc.getcar2();
		}
		if (Global.bodyid == 67) {
			Global.bodyname = "Lamborghini Murcielago 05";
			Global.bodyfakename = "Dei toro Cordoba '05";
			Global.bodycleanweight = "1830";
			Global.bodydirtweight = 1525;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Supercars/lambomrc");
			calc.getcar2();
		}
		if (Global.bodyid == 68) {
			Global.bodyname = "Lexus isF 09";
			Global.bodyfakename = "Kabushiki Individual'09";
			Global.bodycleanweight = "1714";
			Global.bodydirtweight = 1474;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/isF");
			calc.getcar2();
		}
		// Highest id in the table, so a new body would take 70 or another unused value. Reusing an
		// existing id would make two branches match: getcar2 would run twice, and the later
		// branch's values would remain in Global.
		if (Global.bodyid == 69) {
			Global.bodyname = "Toyota Soarer 97";
			Global.bodyfakename = "Kabushiki Fenix'97";
			Global.bodycleanweight = "1615";
			Global.bodydirtweight = 1415;
			Global.bodyengsize = "S-M";
			Global.playercar = (GameObject) Resources.Load("Prefabs/Racecar/Toyota/soarer");
			calc.getcar2();
		}
	}
	/// <summary>
	/// Start and Update are empty, so this component does nothing by itself each frame. getbody
	/// runs only when other code calls it.
	/// </summary>
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
}
