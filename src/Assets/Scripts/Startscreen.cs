/*
 * Runs the launch splash sequence. It sets a language index from the device's system language and
 * starts a Google Play connection, whose result later sets Global.online. A coroutine then steps
 * through three start screens while copying saved progress from PlayerPrefs into the static Global
 * and Achive fields: garage slots, money, the chosen car's parts and colour, the quality level,
 * event flags and achievement values. It waits 2 and then 4 seconds between screens. The public
 * startgame method leaves the splash for the Menu scene.
 */
using UnityEngine;
using System.Collections;

public class Startscreen : MonoBehaviour {
	public GameObject startscreen1;
	public GameObject startscreen2;
	public GameObject startscreen3;
	public GameObject loading;
	public GameObject warning;
	/// <summary>
	/// Holds the SystemLanguage enum's name as text, so it can be compared with a plain string.
	/// </summary>
	string lang;
	bool okay;
	// Use this for initialization
	void Start () {
		Achive.started();
		// Concatenating with a string turns the enum into its name. Only "Russian" maps to 2;
		// every other language, including Unknown, maps to 1.
		lang = "" + Application.systemLanguage;
		if (lang == "Russian"){
			Global.Langv = 2;
		}else{
			Global.Langv = 1;
		}
		SA_Singleton<GooglePlayConnection>.instance.connect();
		// The event is static, so this subscription outlives the component unless OnDestroy
		// removes it.
		GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
		StartCoroutine(finish());
	}
	/// <summary>
	/// Success sets Global.online to true. Any other result sets it to false and logs the result
	/// code.
	/// </summary>
	void ActionConnectionResultReceived (GooglePlayConnectionResult result) {
		if(result.IsSuccess) {
			Debug.Log("Connected!");
			Global.online = true;
		} else {
			Debug.Log("Cnnection failed with code: " + result.code.ToString());
			Global.online = false;
		}
	}
	void OnDestroy () {
		GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
	}
	/// <summary>
	/// Coroutine started once from Start. Each yield pauses it, so later loads and screen changes
	/// happen only after the waits.
	/// </summary>
	IEnumerator finish (){
		warning.SetActive(false);
		startscreen1.SetActive(true);
		// GetInt returns 0 for keys that were never saved, so a fresh install reads zero for every
		// value here.
		Achive.winnum = PlayerPrefs.GetInt("winnum");
		Global.driverexp = PlayerPrefs.GetInt("driverexp");
		Global.garageslot1 = PlayerPrefs.GetInt("slotfree1");
		Global.garageslot2 = PlayerPrefs.GetInt("slotfree2");
		Global.garageslot3 = PlayerPrefs.GetInt("slotfree3");
		Global.garageslot4 = PlayerPrefs.GetInt("slotfree4");
		Global.garageslot5 = PlayerPrefs.GetInt("slotfree5");
		Global.garageslot6 = PlayerPrefs.GetInt("slotfree6");
		Global.garageslot7 = PlayerPrefs.GetInt("slotfree7");
		Global.garageslot8 = PlayerPrefs.GetInt("slotfree8");
		Global.garageslot9 = PlayerPrefs.GetInt("slotfree9");
		Global.garageslot10 = PlayerPrefs.GetInt("slotfree10");
		// Forces each slot flag to 0 or 1, so the sum further down counts occupied slots. For
		// example, stored values 1, 0 and 5 become 1, 0 and 0, which sum to 1.
		if (Global.garageslot1 != 1){
			Global.garageslot1 = 0;
		}
		if (Global.garageslot2 != 1){
			Global.garageslot2 = 0;
		}
		if (Global.garageslot3 != 1){
			Global.garageslot3 = 0;
		}
		if (Global.garageslot4 != 1){
			Global.garageslot4 = 0;
		}
		if (Global.garageslot5 != 1){
			Global.garageslot5 = 0;
		}
		if (Global.garageslot6 != 1){
			Global.garageslot6 = 0;
		}
		if (Global.garageslot7 != 1){
			Global.garageslot7 = 0;
		}
		if (Global.garageslot8 != 1){
			Global.garageslot8 = 0;
		}
		if (Global.garageslot9 != 1){
			Global.garageslot9 = 0;
		}
		if (Global.garageslot10 != 1){
			Global.garageslot10 = 0;
		}
		
		Global.Chosedslot = PlayerPrefs.GetInt("chosedslot");
		// Read before the occupancy check, so this name is set even when no slot is occupied.
		Global.bodyfakename   = PlayerPrefs.GetString("slot"+Global.Chosedslot+"carname");
		Global.money =  PlayerPrefs.GetInt("money");
		
		
		Global.qualityset = PlayerPrefs.GetInt("quality");
		// A non-zero sum means at least one slot is occupied. The per-car keys are then built as
		// "slot" + slot number + suffix, so chosen slot 3 reads "slot3engineID", "slot3turbo" and
		// so on.
		if (Global.garageslot1+Global.garageslot2+Global.garageslot3+Global.garageslot4+Global.garageslot5+Global.garageslot6+Global.garageslot7+Global.garageslot8+Global.garageslot9+Global.garageslot10 != 0){
			Global.engineid   = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"engineID");
			Global.bodyid     = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"bodyID");
			Global.intake     = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"intake");
			Global.exhaust    = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"exhaust");
			Global.ignition   = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"ignition");
			Global.fuelsys    = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"fuelsys");
			Global.turbo      = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"turbo");
			Global.blockz     = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"blockz");
			Global.turkit     = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"turkit");
			Global.rim        = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"rimz");
			Global.bodybon    = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"bodyreduct");
			Global.factorykit = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"factorykit");
			Global.redline    = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"redline");
			Global.bodyfakename= PlayerPrefs.GetString("slot"+Global.Chosedslot+"carname");
			Global.tyre = PlayerPrefs.GetInt("slot"+Global.Chosedslot+"tyre");
			// The colour is stored as text in the form "RGBA(r, g, b, a)". Removing "RGBA(" and
			// ")" leaves "1.000, 0.500, 0.000, 1.000", and splitting on commas gives four pieces.
			string colorzero = PlayerPrefs.GetString("slot"+Global.Chosedslot+"carcolor");
			colorzero = colorzero.Replace("RGBA(", string.Empty);
			colorzero = colorzero.Replace(")", string.Empty);
			// "," [0] is the single character ',', which matches the char overload of Split.
			string[]colorone = colorzero.Split ("," [0]);
			Color outputcolor = Color.black;
			for(int i = 0; i < 4; ++i)
			{
				// Indexes 0 to 3 of Color are r, g, b and a. The invariant culture makes '.' the
				// decimal point whatever the device locale, and leading spaces left by the split
				// are accepted by the parse.
				outputcolor[i] = float.Parse(colorone[i], System.Globalization.CultureInfo.InvariantCulture);
			}
			Global.playercolor = outputcolor;
		}else{
			// With no occupied slot, the balance is reset to 18000 and saved right away.
			Global.money = 18000;
			PlayerPrefs.SetInt("money",Global.money);
		}
		// A value of 0, meaning the setting was never saved, becomes 1 and then falls into the
		// next check, which applies the same Fastest level. A value outside 0 to 3 leaves the
		// quality level and label unchanged.
		if (Global.qualityset == 0){
			Global.qualityset = 1;
			QualitySettings.currentLevel = QualityLevel.Fastest;
			Global.qualityz = "Low";
		}
		if (Global.qualityset == 1){
			QualitySettings.currentLevel = QualityLevel.Fastest;
			Global.qualityz = "Low";
		}
		if (Global.qualityset == 2){
			QualitySettings.currentLevel = QualityLevel.Fast;
			Global.qualityz = "Medium";
		}
		if (Global.qualityset == 3){
			QualitySettings.currentLevel = QualityLevel.Good;
			Global.qualityz = "High";
		}
		// Writes the value back, so the next launch finds 1 instead of 0.
		PlayerPrefs.SetInt("quality",Global.qualityset);
		// The first screen stays up for two seconds before the event flags are read.
		yield return new WaitForSeconds(2);
		// Event completion flags are read for numbers 2 through 64.
		Global.eventcomplete_2 = PlayerPrefs.GetInt("eventcomplete_2");
    Global.eventcomplete_3 = PlayerPrefs.GetInt("eventcomplete_3");
    Global.eventcomplete_4 = PlayerPrefs.GetInt("eventcomplete_4");
    Global.eventcomplete_5 = PlayerPrefs.GetInt("eventcomplete_5");
    Global.eventcomplete_6 = PlayerPrefs.GetInt("eventcomplete_6");
    Global.eventcomplete_7 = PlayerPrefs.GetInt("eventcomplete_7");
    Global.eventcomplete_8 = PlayerPrefs.GetInt("eventcomplete_8");
    Global.eventcomplete_9 = PlayerPrefs.GetInt("eventcomplete_9");
    Global.eventcomplete_10 = PlayerPrefs.GetInt("eventcomplete_10");
    Global.eventcomplete_11 = PlayerPrefs.GetInt("eventcomplete_11");
    Global.eventcomplete_12 = PlayerPrefs.GetInt("eventcomplete_12");
    Global.eventcomplete_13 = PlayerPrefs.GetInt("eventcomplete_13");
    Global.eventcomplete_14 = PlayerPrefs.GetInt("eventcomplete_14");
    Global.eventcomplete_15 = PlayerPrefs.GetInt("eventcomplete_15");
    Global.eventcomplete_16 = PlayerPrefs.GetInt("eventcomplete_16");
    Global.eventcomplete_17 = PlayerPrefs.GetInt("eventcomplete_17");
    Global.eventcomplete_18 = PlayerPrefs.GetInt("eventcomplete_18");
    Global.eventcomplete_19 = PlayerPrefs.GetInt("eventcomplete_19");
    Global.eventcomplete_20 = PlayerPrefs.GetInt("eventcomplete_20");
    Global.eventcomplete_21 = PlayerPrefs.GetInt("eventcomplete_21");
    Global.eventcomplete_22 = PlayerPrefs.GetInt("eventcomplete_22");
    Global.eventcomplete_23 = PlayerPrefs.GetInt("eventcomplete_23");
    Global.eventcomplete_24 = PlayerPrefs.GetInt("eventcomplete_24");
    Global.eventcomplete_25 = PlayerPrefs.GetInt("eventcomplete_25");
    Global.eventcomplete_26 = PlayerPrefs.GetInt("eventcomplete_26");
    Global.eventcomplete_27 = PlayerPrefs.GetInt("eventcomplete_27");
    Global.eventcomplete_28 = PlayerPrefs.GetInt("eventcomplete_28");
    Global.eventcomplete_29 = PlayerPrefs.GetInt("eventcomplete_29");
    Global.eventcomplete_30 = PlayerPrefs.GetInt("eventcomplete_30");
    Global.eventcomplete_31 = PlayerPrefs.GetInt("eventcomplete_31");
    Global.eventcomplete_32 = PlayerPrefs.GetInt("eventcomplete_32");
    Global.eventcomplete_33 = PlayerPrefs.GetInt("eventcomplete_33");
    Global.eventcomplete_34 = PlayerPrefs.GetInt("eventcomplete_34");
    Global.eventcomplete_35 = PlayerPrefs.GetInt("eventcomplete_35");
    Global.eventcomplete_36 = PlayerPrefs.GetInt("eventcomplete_36");
    Global.eventcomplete_37 = PlayerPrefs.GetInt("eventcomplete_37");
    Global.eventcomplete_38 = PlayerPrefs.GetInt("eventcomplete_38");
    Global.eventcomplete_39 = PlayerPrefs.GetInt("eventcomplete_39");
    Global.eventcomplete_40 = PlayerPrefs.GetInt("eventcomplete_40");
    Global.eventcomplete_41 = PlayerPrefs.GetInt("eventcomplete_41");
    Global.eventcomplete_42 = PlayerPrefs.GetInt("eventcomplete_42");
    Global.eventcomplete_43 = PlayerPrefs.GetInt("eventcomplete_43");
    Global.eventcomplete_44 = PlayerPrefs.GetInt("eventcomplete_44");
    Global.eventcomplete_45 = PlayerPrefs.GetInt("eventcomplete_45");
    Global.eventcomplete_46 = PlayerPrefs.GetInt("eventcomplete_46");
    Global.eventcomplete_47 = PlayerPrefs.GetInt("eventcomplete_47");
    Global.eventcomplete_48 = PlayerPrefs.GetInt("eventcomplete_48");
    Global.eventcomplete_49 = PlayerPrefs.GetInt("eventcomplete_49");
    Global.eventcomplete_50 = PlayerPrefs.GetInt("eventcomplete_50");
    Global.eventcomplete_51 = PlayerPrefs.GetInt("eventcomplete_51");
    Global.eventcomplete_52 = PlayerPrefs.GetInt("eventcomplete_52");
		Global.eventcomplete_53 = PlayerPrefs.GetInt("eventcomplete_53");
    Global.eventcomplete_54 = PlayerPrefs.GetInt("eventcomplete_54");
    Global.eventcomplete_55 = PlayerPrefs.GetInt("eventcomplete_55");
    Global.eventcomplete_56 = PlayerPrefs.GetInt("eventcomplete_56");
    Global.eventcomplete_57 = PlayerPrefs.GetInt("eventcomplete_57");
    Global.eventcomplete_58 = PlayerPrefs.GetInt("eventcomplete_58");
    Global.eventcomplete_59 = PlayerPrefs.GetInt("eventcomplete_59");
    Global.eventcomplete_60 = PlayerPrefs.GetInt("eventcomplete_60");
    Global.eventcomplete_61 = PlayerPrefs.GetInt("eventcomplete_61");
    Global.eventcomplete_62 = PlayerPrefs.GetInt("eventcomplete_62");
    Global.eventcomplete_63 = PlayerPrefs.GetInt("eventcomplete_63");
		Global.eventcomplete_64 = PlayerPrefs.GetInt("eventcomplete_64");
		// Replaces the first screen with the second once the event flags are loaded.
		startscreen1.SetActive(false);
		startscreen2.SetActive(true);
		// The second screen stays up for four seconds before the achievement values are read.
		yield return new WaitForSeconds(4);
		Achive.achive1 =  PlayerPrefs.GetInt("achive_1");
		Achive.achive2 =  PlayerPrefs.GetInt("achive_2");
		Achive.achive3 =  PlayerPrefs.GetInt("achive_3");
		Achive.achive4 =  PlayerPrefs.GetInt("achive_4");
		Achive.achive5 =  PlayerPrefs.GetInt("achive_5");
		
		// Shows the third screen, and the coroutine ends. Nothing in this class moves on from here
		// except startgame.
		startscreen2.SetActive(false);
		startscreen3.SetActive(true);
	}
	/// <summary>
	/// Hides the third screen and shows the loading object before the synchronous LoadLevel call,
	/// so the loading object is what stays visible while Menu loads by name. The Menu scene has to
	/// be in the build's scene list.
	/// </summary>
	public void startgame(){
		startscreen3.SetActive(false);
		loading.SetActive(true);
		Application.LoadLevel("Menu");
	}
	// Update is called once per frame
	void Update () {
		
	}
}
