/*
 * Runs the results screen after an event. Start spawns the player's and rival's cars, picks a
 * finishing place from the sum of three run digits, shows the matching place badge and a summary
 * label, and works out the experience and prize money. A self-restarting coroutine then switches
 * between the prize panel and the place badge every eight seconds. savez marks the event complete
 * in Global, records opens a Google Play leaderboard, and gohome adds the earned experience and
 * money to Global and PlayerPrefs before it loads the Menu scene. myplace must be set before the
 * experience and prize are computed, since both divide by it.
 */
using UnityEngine;
using System.Collections;

public class finscreentrue : MonoBehaviour {
	public UILabel			eventlabel;
	public UILabel			overall;
	public UILabel     		placeother;
	public UILabel     		prize;
	public GameObject  		first;
	public GameObject  		second;
	public GameObject  		third;
	/// <summary>
	/// Constant factor in setprize; at 1 the prize is simply the bonus split by place.
	/// </summary>
	int      				multiplier = 1;
	public GameObject   	money;
	public GameObject    	loading;
	public int				postpoint;
	/// <summary>
	/// Experience after the shift bonuses; it is shown in the summary and added to driverexp in
	/// gohome.
	/// </summary>
	public int				postpoint2;
	/// <summary>
	/// Prize computed in setprize; gohome adds it to Global.money.
	/// </summary>
	public int				moneyz;
	public int				myplace;
	public GameObject		Player;
	public GameObject   	Rival;
	public GameObject		Cam;
	public GameObject		block;
	public GameObject		anim;
	public AnimationClip	runanim;
	public Animator			animator;
	/// <summary>
	/// True only when all three run digits sum to 3 (first place); it gates both the Global flag in
	/// savez and the PlayerPrefs flag in gohome.
	/// </summary>
	bool 					eventcomplete;
	/// <summary>
	/// Stored completion flag for the current event, read in gohome so the key is written only if
	/// it is not already 1.
	/// </summary>
	int 					preprefs;
	
	
	/// <summary>
	/// Spawn point for the rival car; the player uses a separate fixed point.
	/// </summary>
	Vector3 zerov=new Vector3(3.04f,0.04f,-1.14f);
	void Start () {
		animator= GetComponent<Animator>();
		// Marks the game as in menus and the race as not ended; gohome later sets raceended to
		// true.
		Global.inmenus = 1;
		Global.raceended=false;
		// Spawns copies of the cars chosen earlier in Global and names them Player and Rival
		// instead of Unity's default clone names.
		Player = Instantiate(Global.playercar, new Vector3(0.63f,0.035f,-0.01f), Quaternion.identity) as GameObject;
		Player.name = "Player";
		Rival = Instantiate(Global.Racerival, zerov, Quaternion.identity) as GameObject;
		Rival.name = "Rival";


		// The sum of the three run digits picks the place: 3 gives first and marks the event
		// complete, 2 a random place, 1 a lower band and 0 the lowest band.
		if (Global.runnumdig1 + Global.runnumdig2 + Global.runnumdig3==3) {
			 myplace =1;
			eventcomplete=true;
		}
		
		if (Global.runnumdig1 + Global.runnumdig2 + Global.runnumdig3==2) {

			// The integer Random.Range excludes its upper bound, so this gives 3 to 9; the bands
			// below give 11 to 19 and 21 to 28.
			myplace = Random.Range(3,10);
		}
		
		if (Global.runnumdig1 + Global.runnumdig2 + Global.runnumdig3==1) {
			myplace = Random.Range(11,20);
		}	
		
		if (Global.runnumdig1 + Global.runnumdig2 + Global.runnumdig3==0) {
			myplace = Random.Range(21,29);
		}
		
		
		// Only one badge object is active at a time; places above 3 reuse the third badge and add
		// a text label.
		if (myplace == 1) {
			first.SetActive(true);
			second.SetActive(false);
			third.SetActive(false);
		}
		
		if (myplace == 2) {
			first.SetActive(false);
			second.SetActive(true);
			third.SetActive(false);
		}
		
		if (myplace ==3) {
			first.SetActive(false);
			second.SetActive(false);
			third.SetActive(true);
			placeother.text = "" + myplace+"P WINNER";
		}
		
		if (myplace > 3) {
			first.SetActive(false);
			second.SetActive(false);
			third.SetActive(true);
			// For place 7 the label reads 7thPLACE.
			placeother.text = "" + myplace+"thPLACE";
		}
		
		 // Experience falls with place: with 1000 base points, place 1 keeps 1000 and place 4 gets
		 // 250.
		 postpoint = Mathf.RoundToInt (Global.exppoints / myplace);
		 // Good shifts add to the multiplier linearly and perfect shifts quadratically: 2 good and
		 // 3 perfect shifts turn 250 into 250 × (1 + 2 + 9) = 3000.
		 postpoint2 = postpoint*(1+Global.goodshift+Global.perfectshift*Global.perfectshift);
		
		// Langv picks the label language: 1 is all English and 2 uses Russian for the reaction and
		// experience lines. Any other value leaves the label unchanged. Reaction time is rounded
		// to three decimals.
		if (Global.Langv == 1) {
			overall.text = ""+Global.bodyfakename+"\n"+" \n" +"Best1/4 mile:"+"\n"+"time:"+Global.eventtimeforfinishtext+"\n"+"\n"+"Perfect shift: x"+Global.perfectshift+"\n"+"Good shift: x"+Global.goodshift+"\n"+"Reaction time: "+System.Math.Round(Global.reaction,3)+"\n"+"\n"+"Overall exp:"+postpoint2;
		}
		if (Global.Langv == 2) {
			overall.text = ""+Global.bodyfakename+"\n"+" \n" +"Best1/4 mile:"+"\n"+"time:"+Global.eventtimeforfinishtext+"\n"+"\n"+"Perfect shift: x"+Global.perfectshift+"\n"+"Good shift: x"+Global.goodshift+"\n"+"Время реакции: "+System.Math.Round(Global.reaction,3)+"\n"+"\n"+"Начислено опыта:"+postpoint2;
		}
		// The coroutine's first switch comes only after eight seconds. savez relies on
		// eventcomplete being set above, and setprize relies on myplace.
		StartCoroutine (rotator());
		savez();
		setprize();
		camget();
	}
	void setprize() {
		// The event bonus is divided by the place and rounded: a bonus of 9000 at place 3 pays
		// 3000.
		moneyz = Mathf.RoundToInt((Global.moneybonus/myplace)*multiplier);
		prize.text ="#" + moneyz+" "+"MNY.";
	}
	
	/// <summary>
	/// Sets the Global completion flag that matches eventsumm, for event numbers 2 to 64, and only
	/// when the event was won. It changes memory only; gohome writes the flag to PlayerPrefs.
	/// </summary>
	public void savez() {

		//эвенты
		if (eventcomplete && Global.eventsumm == 2) Global.eventcomplete_2 =  1;
		if (eventcomplete && Global.eventsumm == 3) Global.eventcomplete_3 =  1;
		if (eventcomplete && Global.eventsumm == 4) Global.eventcomplete_4 = 1;
		if (eventcomplete && Global.eventsumm == 5) Global.eventcomplete_5 = 1;
		if (eventcomplete && Global.eventsumm == 6) Global.eventcomplete_6 = 1;
		if (eventcomplete && Global.eventsumm == 7) Global.eventcomplete_7 = 1;
		if (eventcomplete && Global.eventsumm == 8) Global.eventcomplete_8 = 1;
		if (eventcomplete && Global.eventsumm == 9) Global.eventcomplete_9 = 1;
		if (eventcomplete && Global.eventsumm == 10) Global.eventcomplete_10 = 1;
		if (eventcomplete && Global.eventsumm == 11) Global.eventcomplete_11 = 1;
		if (eventcomplete && Global.eventsumm == 12) Global.eventcomplete_12 = 1;
		if (eventcomplete && Global.eventsumm == 13) Global.eventcomplete_13 = 1;
		if (eventcomplete && Global.eventsumm == 13) Global.eventcomplete_13 = 1;
		if (eventcomplete && Global.eventsumm == 14) Global.eventcomplete_14 = 1;
		if (eventcomplete && Global.eventsumm == 15) Global.eventcomplete_15 = 1;
		if (eventcomplete && Global.eventsumm == 16) Global.eventcomplete_16 = 1;
		if (eventcomplete && Global.eventsumm == 17) Global.eventcomplete_17 = 1;
		if (eventcomplete && Global.eventsumm == 18) Global.eventcomplete_18 = 1;
		if (eventcomplete && Global.eventsumm == 19) Global.eventcomplete_19 = 1;
		if (eventcomplete && Global.eventsumm == 20) Global.eventcomplete_20 = 1;
		if (eventcomplete && Global.eventsumm == 21) Global.eventcomplete_21 = 1;
		if (eventcomplete && Global.eventsumm == 22) Global.eventcomplete_22 = 1;
		if (eventcomplete && Global.eventsumm == 23) Global.eventcomplete_23 = 1;
		if (eventcomplete && Global.eventsumm == 24) Global.eventcomplete_24 = 1;
		if (eventcomplete && Global.eventsumm == 25) Global.eventcomplete_25 = 1;
		if (eventcomplete && Global.eventsumm == 26) Global.eventcomplete_26 = 1;
		if (eventcomplete && Global.eventsumm == 27) Global.eventcomplete_27 = 1;
		if (eventcomplete && Global.eventsumm == 28) Global.eventcomplete_28 = 1;
		if (eventcomplete && Global.eventsumm == 29) Global.eventcomplete_29 = 1;
		if (eventcomplete && Global.eventsumm == 30) Global.eventcomplete_30 = 1;
		if (eventcomplete && Global.eventsumm == 31) Global.eventcomplete_31 = 1;
		if (eventcomplete && Global.eventsumm == 32) Global.eventcomplete_32 = 1;
		if (eventcomplete && Global.eventsumm == 33) Global.eventcomplete_33 = 1;
		if (eventcomplete && Global.eventsumm == 34) Global.eventcomplete_34 = 1;
		if (eventcomplete && Global.eventsumm == 35) Global.eventcomplete_35 = 1;
		if (eventcomplete && Global.eventsumm == 36) Global.eventcomplete_36 = 1;
		if (eventcomplete && Global.eventsumm == 37) Global.eventcomplete_37 = 1;
		if (eventcomplete && Global.eventsumm == 38) Global.eventcomplete_38 = 1;
		if (eventcomplete && Global.eventsumm == 39) Global.eventcomplete_39 = 1;
		if (eventcomplete && Global.eventsumm == 40) Global.eventcomplete_40 = 1;
		if (eventcomplete && Global.eventsumm == 41) Global.eventcomplete_41 = 1;
		if (eventcomplete && Global.eventsumm == 42) Global.eventcomplete_42 = 1;
		if (eventcomplete && Global.eventsumm == 43) Global.eventcomplete_43 = 1;
		if (eventcomplete && Global.eventsumm == 44) Global.eventcomplete_44 = 1;
		if (eventcomplete && Global.eventsumm == 45) Global.eventcomplete_45 = 1;
		if (eventcomplete && Global.eventsumm == 46) Global.eventcomplete_46 = 1;
		if (eventcomplete && Global.eventsumm == 47) Global.eventcomplete_47 = 1;
		if (eventcomplete && Global.eventsumm == 48) Global.eventcomplete_48 = 1;
		if (eventcomplete && Global.eventsumm == 49) Global.eventcomplete_49 = 1;
		if (eventcomplete && Global.eventsumm == 50) Global.eventcomplete_50 = 1;
		if (eventcomplete && Global.eventsumm == 51) Global.eventcomplete_51 = 1;
		if (eventcomplete && Global.eventsumm == 52) Global.eventcomplete_52 = 1;
		if (eventcomplete && Global.eventsumm == 53) Global.eventcomplete_53 = 1;
		if (eventcomplete && Global.eventsumm == 54) Global.eventcomplete_54 = 1;
		if (eventcomplete && Global.eventsumm == 55) Global.eventcomplete_55 = 1;
		if (eventcomplete && Global.eventsumm == 56) Global.eventcomplete_56 = 1;
		if (eventcomplete && Global.eventsumm == 57) Global.eventcomplete_57 = 1;
		if (eventcomplete && Global.eventsumm == 58) Global.eventcomplete_58 = 1;
		if (eventcomplete && Global.eventsumm == 59) Global.eventcomplete_59 = 1;
		if (eventcomplete && Global.eventsumm == 60) Global.eventcomplete_60 = 1;
		if (eventcomplete && Global.eventsumm == 61) Global.eventcomplete_61 = 1;
		if (eventcomplete && Global.eventsumm == 62) Global.eventcomplete_62 = 1;
		if (eventcomplete && Global.eventsumm == 63) Global.eventcomplete_63 = 1;
		if (eventcomplete && Global.eventsumm == 64) Global.eventcomplete_64 = 1;

	}


	/// <summary>
	/// Works only when Global.online is set. It subscribes to the load event first and then asks
	/// GooglePlayManager to load the leaderboards; the result arrives in OnLeaderBoardsLoaded.
	/// </summary>
	public void records () {
		if (Global.online) {
			GooglePlayManager.ActionLeaderboardsLoaded+= OnLeaderBoardsLoaded;
			SA_Singleton<GooglePlayManager>.instance.loadLeaderBoards ();
		}
	}

	private void OnLeaderBoardsLoaded(GooglePlayResult result)  {
		// Unsubscribes at once, so each records call leaves no handler attached after its result
		// arrives.
		GooglePlayManager.ActionLeaderboardsLoaded-= OnLeaderBoardsLoaded;
		
		if(result.isSuccess) {
			
			// Logs and stops if the id in Global.leaderboard is not among the loaded boards.
			if(SA_Singleton<GooglePlayManager>.instance.GetLeaderBoard(Global.leaderboard) == null)  {
				Debug.Log("Leader boards loaded"+Global.leaderboard+ " not found in leader boards list");
				
				return;
			}
			
			
			GPLeaderBoard board =  SA_Singleton<GooglePlayManager>.instance.GetLeaderBoard(Global.leaderboard);
			
			// The player's all-time global score is read only for the debug log below.
			long score = board.GetCurrentPlayerScore(GPBoardTimeSpan.ALL_TIME, GPCollectionType.GLOBAL).score;
			
			SA_Singleton<GooglePlayManager>.instance.showLeaderBoardById(Global.leaderboard);
			
			Debug.Log(Global.leaderboard+"  score"+score.ToString());
		} else {
				// On failure a native Android dialog shows the result message.
				AndroidMessage.Create ("Leader-Boards Loaded error: ", result.message);
		}
	}	
	
	public void gohome () {
		// Read before the write below, so an event already saved as complete is not written again.
		preprefs = PlayerPrefs.GetInt("eventcomplete_"+Global.eventsumm);
		Global.inmenus = 1;
		Global.raceended = true;
		// Experience and money are added to the Global totals and saved under the keys driverexp
		// and money.
		Global.driverexp = postpoint2+ Global.driverexp;
		PlayerPrefs.SetInt("driverexp", Global.driverexp);

		Global.money = moneyz+ Global.money;
		PlayerPrefs.SetInt("money", Global.money);

		
		// The shift counters are reset so the next race starts with no bonuses.
		Global.perfectshift=0;
		Global.goodshift=0;
		Global.brake = false;
		Global.raceended = true;

		if (eventcomplete && preprefs != 1) {
			// Saves completion per event under the key eventcomplete_N, for example
			// eventcomplete_12.
			PlayerPrefs.SetInt("eventcomplete_"+Global.eventsumm,1); 
		}
		// Shows the loading overlay and then switches to the Menu scene.
		loading.SetActive (true);
		Application.LoadLevel("Menu");

	}

	public void camget () {
		// The camera needs an Animation component that has a clip with runanim's name.
		Cam.GetComponent<Animation>().Play(runanim.name);
	}
	
	
	/// <summary>
	/// Shows the prize panel after eight seconds and the place badge again eight seconds later,
	/// then calls againpleace. The cycle therefore repeats every sixteen seconds.
	/// </summary>
	IEnumerator rotator() 	{
		yield return new WaitForSeconds(8); 
		money.SetActive (true);
		first.SetActive(false);
		second.SetActive(false);
		third.SetActive(false);
		yield return new WaitForSeconds(8); 
		money.SetActive (false);
		// Same badge logic as in Start.
		if (myplace == 1) {
			first.SetActive(true);
			second.SetActive(false);
			third.SetActive(false);
		}
		
		if (myplace == 2) {
			first.SetActive(false);
			second.SetActive(true);
			third.SetActive(false);
		}
		
		if (myplace ==3) {
			first.SetActive(false);
			second.SetActive(false);
			third.SetActive(true);
			placeother.text = "" + myplace+"P WINNER";
		}
		
		if (myplace > 3) {
			first.SetActive(false);
			second.SetActive(false);
			third.SetActive(true);
			placeother.text = "" + myplace+"thPLACE";
		}
		
		againpleace();
	}
	
	/// <summary>
	/// Starts a fresh rotator. Each pass starts exactly one successor when it ends, so only one
	/// rotator runs at a time.
	/// </summary>
	void againpleace() {
		
		StartCoroutine (rotator());
	}

	void Update () {
		
	}

}
