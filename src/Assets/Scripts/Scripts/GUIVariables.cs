/*
 * Sets up the garage screen when the scene starts. It finds the sibling Spawnstuff and GuiOpen
 * components, then either runs the first-run path or copies Global.bodyfakename into the car name
 * label and asks GuiOpen to refresh it.
 */
using UnityEngine;

public class GUIVariables : MonoBehaviour {

	private GuiOpen heygui;
	public GameObject helper;
	public GameObject spawn;
	public UILabel helpertext;
	private Spawnstuff spawner;
	public UILabel carnamelabel;
	private string carname;
	private TextAsset test;
	private string shit;
	private string garagestring;
	
	// Use this for initialization
	void Start () {

		spawner = GetComponent<Spawnstuff>();
		heygui = GetComponent<GuiOpen>();
		if (!Global.firstrun) {
						Firstrun ();
				} else {

						carnamelabel.text = Global.bodyfakename;
						heygui.carname = carname;
						heygui.updatecarname();
				}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Wipes every saved PlayerPrefs entry and reloads the start scene.
	/// </summary>
	public void deletedata(){
		PlayerPrefs.DeleteAll ();
		Application.LoadLevel ("startscene");
	}

	void Firstrun(){

		// When all ten garage slot values sum to zero, the helper prompt is shown and
		// Global.firstrun is set, so later loads take the else branch in Start. Otherwise the
		// player's car is spawned.
		if (Global.garageslot1+Global.garageslot2+Global.garageslot3+Global.garageslot4+Global.garageslot5+Global.garageslot6+Global.garageslot7+Global.garageslot8+Global.garageslot9+Global.garageslot10 == 0 && !Global.firstrun) {
						helper.SetActive (true);
						helpertext.text = "Buy yout first car";
			Global.firstrun=true;
						Global.bodyfakename = "No Car";
						carnamelabel.text = Global.bodyfakename;
						heygui.updatecarname ();
			
				} else {

						spawner.spawnplayercar ();
						carnamelabel.text = Global.bodyfakename;
						heygui.updatecarname ();
				}
	}
}
