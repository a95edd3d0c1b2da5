/*
 * Runs one drag race between the player's car and a rival car, with both cars spawned from prefabs
 * held in Global. Start copies the player's tuning from Global onto the car and the rev gauge, and
 * uses Global.Gametype to pick the race length and to start the countdown. StartTimer chains into
 * StartpreraceTimer, and that countdown clears Locker at "GO!": a gearup press before then runs
 * falstart, and a press after it launches the car. Update marks each car finished once its z
 * position passes the target, and moves the camera near the line. Once both cars are done, it
 * writes times, the win flag and round results into Global and starts finish; updatehud refreshes
 * the gauges every half second.
 */
using System.Collections;
using UnityEngine;



/// <summary>
/// Keeps inspector references and per-race state; most inputs and results pass through static
/// Global fields rather than through parameters.
/// </summary>
public class Racelogic : MonoBehaviour {
	public AnimationClip start1;
	public AnimationClip start2;

	public GameObject labelnamez;

	public GameObject yellow1_1;
	public GameObject yellow1_2;

	public GameObject yellow2_1;
	public GameObject yellow2_2;

	public GameObject yellow3_1;
	public GameObject yellow3_2;

	public GameObject red1_1;    
	public GameObject red1_2;
	public GameObject green1_1;
	public GameObject green2_1;
    

	public AudioClip beep1, beep2, beep3;
	/// <summary>
	/// These AudioSources are created in Start, one per beep clip; bp1 plays for both "3" and "1".
	/// </summary>
	AudioSource bp1, bp2, bp3;

	public UILabel racername1;
	public UILabel racername2;
	public UILabel time1;
	public UILabel time2;
	public UILabel speed14_1;
	public UILabel speed14_2;
	public UILabel reactionsingle;
    
	public UILabel playercarname1;
	public UILabel playercarname2;
	public UILabel playerdo1,  playerdo2;
	public UILabel namer1, namer2;
    
	public GameObject finscreen;
	//UI SCRIPT
	public string dodo;
	public string dodo2;
	public string toleaderboards;
    
    
	public UILabel Startlabel;
	public UILabel RPMlabel;
	public UILabel Speedlabel;
	public UILabel Gearlabel;

	public UISlider rivalpos;
	public UISlider playerpos;
	public UISlider slider;

	public GameObject finishscreen;
    
	public UILabel playerspeed;
	public UILabel rivalspeed;
	public UILabel playername;
	public UILabel rivalname;
	public UILabel playertime;
	public UILabel rivaltime;
	public UILabel playerstat;
	public UILabel rivalstat;
	public UILabel playercar;
	public UILabel rivalcar;
	public UILabel nameeventpart1;
	public UILabel nameeventpart2;
	public UILabel nameeventpartall;
    
    
	public UILabel data;
	public UILabel hps;
    
	public GameObject Pedal;
	public GameObject  startbutton;
	public GameObject Rival;
	public GameObject Player;
	public GameObject Cam;
	public GameObject Gearup;
	public GameObject Geardown;
    
	public GameObject prestarttag;
	public GameObject spedomether;
	public GameObject rivslider;
	public GameObject playslider;
	public GameObject tap2skip;
	public GameObject wallprob;
    
	bool startbuttonz;
	bool Falstated;
    
	/// <summary>
	/// Stays true until the countdown reaches "GO!", and gearup reads it to tell a launch from a
	/// false start.
	/// </summary>
	public	bool Locker = true;
	private	bool Finish_screen;
    
	/// <summary>
	/// Both values are world z distances from the start line at z 0, set per Gametype; a car
	/// finishes when its z exceeds targetdistance, and the camera jumps to the finish view once the
	/// player passes prefinishdistance.
	/// </summary>
	private float targetdistance;
	private float prefinishdistance;
	/// <summary>
	/// Random delay of 0 to 1.2 seconds after GO before the rival is put into gear 2.
	/// </summary>
	private float Rivalstart;
	int PlayerRPM;
	public	bool throttledown;
    
	private	float slidernumb;
	private float slidervalue;
	private	float shake;
	/// <summary>
	/// Copies Gametype so Update can pick the matching fixed finish-line camera pose.
	/// </summary>
	int campostype = 1;
    
	private	int playerkmh;
	Drivetrain Dtrain, DTR;
	Rigidbody Rbody;     
	CarDynamics Cdynamics;
	SoundController sound;
	Axles axl;
	bool camset;
	MobileCarController MCC;
    
	private float sceneactive;
	/// <summary>
	/// Time.time at GO; finish times and the reaction time are measured from it.
	/// </summary>
	private float racestartedtime;
	private float playerstartedtime;
	public	bool Playerstarted;
	private float playerreaction;
	private float rivalstartedtime;
	public	bool Playerfinished;
	public bool Rivalfinished;
	private float  playerfinishedtime;
	private float rivalfinishedtime;
	/// <summary>
	/// The first car to cross gets "win!" and the second gets "lose"; these are shown on the
	/// results labels.
	/// </summary>
	string Rivalwinornot = string.Empty;
	string Playerwinornot = string.Empty;
	int playerfinspeedtime;
    
	/// <summary>
	/// Minutes, seconds and milliseconds of each finish time, split out for formatting.
	/// </summary>
	int minsp;
	int secp;
	int msp;
    
	int minsr;
	int secr;
	int msr;
    
	string playerformattedtime;
	string rivalformattedtime;
    
	int gear1, gear2, gear3, gear4, gear5, gear6, gear7;
	int maxnumrpm;
	/// <summary>
	/// Needle degrees per rpm; with 24/1275, 8000 rpm gives 166 - 150.6 = 15.4 degrees, and with
	/// 24/1875, 12000 rpm gives 166 - 153.6 = 12.4 degrees.
	/// </summary>
	float maxrpmarrow;
	float arrownum;
	public GameObject arrow;
    
	public UILabel numb1;
	public UILabel numb2;
	public UILabel numb3;
	public UILabel numb4;
	public UILabel numb5;
	public UILabel numb6;
	public UILabel numb7;
	public UILabel numb8;
	public UILabel numb9;
    
	public UITexture red;
	public UITexture orange;
    
	/// <summary>
	/// Slider value per world unit, chosen so the slider reaches exactly 1 at the finish: 24/9648 ×
	/// 402 = 1, 12/9648 × 804 = 1 and 6/9648 × 1608 = 1.
	/// </summary>
	float postoslider;
	/// <summary>
	/// Once set, Update stops steering the camera and leaves it at the fixed finish pose.
	/// </summary>
	bool camsetfinish;
    
	/// <summary>
	/// Leaderboard score made from the time digits, as in 01:15:432 giving 115432.
	/// </summary>
	long record ; 
	/// <summary>
	/// Blocks throttleout from firing another backfire until shotout clears it 3 seconds later.
	/// </summary>
	bool backfirelocker;
    

    

    
	void  awake (){
        
	}
    
	/// <summary>
	/// The cars must be instantiated first, because every GetComponent call below reads from them.
	/// </summary>
	void  Start (){
		Global.raceended = false;
        
		// Both cars spawn at z 0 in separate lanes (x about 8.06 and 4.54), so z alone measures
		// race distance.
		Player = Instantiate (Global.playercar, new Vector3(8.064884f, 1.757f, 0), Quaternion.identity) as GameObject;
		Player.name = "Player";
        
		Rival = Instantiate (Global.Racerival, new Vector3(4.541999f, 1.757f, 0), Quaternion.identity) as GameObject;
		Rival.name = "Rival";
        
		sceneactive = Time.time;
		Global.brake = false;
		Global.brake2 = false;
       
		Dtrain = Player.GetComponent<Drivetrain>();
		MCC = Player.GetComponent<MobileCarController>();
		Player.GetComponent<MobileCarController>().AI = false;
		Rbody = Player.GetComponent<Rigidbody>();
		DTR =  Rival.GetComponent<Drivetrain>();   
       
		Cdynamics = Player.GetComponent<CarDynamics>();
		axl = Player.GetComponent<Axles>();
		sound = Player.GetComponent <SoundController>();
       
		// Copies the engine tune from Global onto the player's drivetrain; engage and disengage
		// rpm both take gearratiodrop.
		Dtrain.maxRPM = Global.cleanredline;
		Dtrain.maxPower = Global.cleanpower;
		Dtrain.maxPowerRPM = Global.cleanpowrpm;
		Dtrain.maxTorque = Global.cleantorque;
		Dtrain.maxTorqueRPM = Global.cleantorqrpm;
		Rbody.mass = Global.chasisweight;
		Dtrain.gearRatios = Global.gearRatios;      
		Dtrain.finalDriveRatio = Global.finalDriveRatio;
		Dtrain.engageRPM = Global.gearratiodrop;
		Dtrain.disengageRPM = Global.gearratiodrop;
		Dtrain.engineInertia = Global.engineinertion;
       
		sound.Enginepath = Global.Enginepath;
       
		// Drive type 1, 2 or 3 maps to RWD, FWD or AWD; any other value keeps the prefab's
		// transmission.
		if (Global.drivetype == 1){
			Dtrain.transmission = Drivetrain.Transmissions.RWD;
		}
		if (Global.drivetype == 2){
			Dtrain.transmission = Drivetrain.Transmissions.FWD;
		}
		if (Global.drivetype == 3){
			Dtrain.transmission = Drivetrain.Transmissions.AWD;
		}
       
		// The same tyre compound goes on both axles; values outside 1 to 4 keep the prefab's
		// tyres.
		if (Global.tyre == 1){
			axl.frontAxle.tires = CarDynamics.Tires.sport_rear;
		}
		if (Global.tyre == 2){
			axl.frontAxle.tires = CarDynamics.Tires.supersport_rear;
		}
		if (Global.tyre == 3){
			axl.frontAxle.tires = CarDynamics.Tires.competition_rear;
		}
		if (Global.tyre == 4){
			axl.frontAxle.tires = CarDynamics.Tires.competition_front;
		}

		if (Global.tyre == 1){
			axl.rearAxle.tires = CarDynamics.Tires.sport_rear;
		}
		if (Global.tyre == 2){
			axl.rearAxle.tires = CarDynamics.Tires.supersport_rear;
		}
		if (Global.tyre == 3){
			axl.rearAxle.tires = CarDynamics.Tires.competition_rear;
		}
		if (Global.tyre == 4){
			axl.rearAxle.tires = CarDynamics.Tires.competition_front;
		}

       
       
		maxnumrpm = (Global.powerrpm + Global.rpmtuning - Global.cleantorque);        
        

		namer1.text = "Player\n" + Global.chasisweight + "KG | " + Global.cleanpower + "HP";
		namer2.text = string.Empty  + Global.rivname +"\n" + Global.chosedrivpower;
        
        
		// A redline up to 8000 uses a 0–8 dial; anything higher uses a 0–12 dial in steps of 1.5.
		if (Global.cleanredline <= 8000){
			maxrpmarrow = 24f/1275f ;
			numb1.text = "0";
			numb2.text = "1";
			numb3.text = "2";
			numb4.text = "3";
			numb5.text = "4";
			numb6.text = "5";
			numb7.text = "6";
			numb8.text = "7";
			numb9.text = "8";
            
			// Here 0.000125 is 1/8000 of the dial, so a power rpm plus tuning of 6500 gives 1 -
			// 0.000125 × 5000 = 0.375.
			red.fillAmount = (1f - (0.000125f * (Global.powerrpm + Global.rpmtuning - 1500)));
			orange.fillAmount = (1f - (0.000125f * (Global.torquerpm + Global.rpmtuning - 1500)));            
		} else {
			maxrpmarrow = 24f/1875f ;
			numb1.text = "0";
			numb2.text = "1.5";
			numb3.text = "3";
			numb4.text = "4.5";
			numb5.text = "6";
			numb6.text = "7.5";
			numb7.text = "9";
			numb8.text = "10.5";
			numb9.text = "12";
            
			// Here 8.333333E-05 is 1/12000, so the same 6500 gives 1 - 5000/12000, about 0.583.
			red.fillAmount = (1f - (8.333333E-05f * (Global.powerrpm + Global.rpmtuning - 1500)));
			orange.fillAmount = (1f - (8.333333E-05f * (Global.torquerpm + Global.rpmtuning - 1500)));
		}
        
       
		Rivalstart = Random.Range(0f, 1.2f);
		Dtrain.engageRPM = Global.gearratiodrop;


        
        
		// These are the shift windows gearup scores against; for 7000 rpm, a good shift lies
		// strictly between 6300 and 6650, and a perfect one from 6650 up to below 7000.
		comprpm1 = Global.powerrpm + Global.rpmtuning;
		comprpm2 = (Global.powerrpm + Global.rpmtuning)* 0.9f;
		comprpm3 = (Global.powerrpm + Global.rpmtuning)* 0.95f;
        
        
		// Gametype 1, 2 and 3 give race lengths of 402, 804 and 1608; with any other value no
		// countdown starts, so Locker stays true.
		if (Global.Gametype == 1){
			StartCoroutine(StartTimer());
			campostype = 1;
			targetdistance = 402;            
			prefinishdistance = 380;
			postoslider = 24f/9648f;
			Global.eventtypez = "1/4mile ";
		}
        
        
		if (Global.Gametype == 2){
			StartCoroutine(StartTimer());
			campostype = 2;
			targetdistance = 804;
			prefinishdistance = 740;
			postoslider = 12f/9648f;
			Global.eventtypez = "1/2mile ";
		}
        
		if (Global.Gametype == 3){
			StartCoroutine(StartTimer());
			campostype = 3;
			targetdistance = 1608;
			prefinishdistance = 1580;
			postoslider = 6f/9648f;
			Global.eventtypez = "1mile ";
			wallprob.SetActive(false);
		}
        
        
       
        
        
		// The beep sources are added to this object at runtime so each clip can be started and
		// stopped on its own.
		bp1 = gameObject.AddComponent<AudioSource>();
		bp1.clip = beep1;
        
		bp2 = gameObject.AddComponent<AudioSource>();
		bp2.clip = beep2;
        
		bp3= gameObject.AddComponent<AudioSource>();
		bp3.clip = beep3;
        
        
	}
    
	void  Update (){
      

       
       
       
		// camset turns true only after StartpreraceTimer parents the camera to the player, so
		// these local positions are relative to the car.
		if (camset & !camsetfinish){
            
			//player
			if (Rival.transform.position.z > Player.transform.position.z+4){ ;
				shake = Random.Range(15.9f, 16.1f);
				Cam.transform.localPosition = new Vector3(2.76f,1.07f,-2.63f);
				Cam.transform.localEulerAngles = new Vector3(shake,-35.2f,0);
			}
            
            
			if (Rival.transform.position.z < Player.transform.position.z+4){
				shake = Random.Range(28.8f, 29f);
				Cam.transform.localPosition = new Vector3(1.5f,0.47f,5.58f);
				Cam.transform.localEulerAngles = new Vector3(shake, -136.64f,0);
			}
            
			// Past prefinishdistance, the camera is detached and set to a fixed world pose beyond
			// the line (z 417.3, 843.9 or 1670.3).
			if (Player.transform.position.z > prefinishdistance ){
				camsetfinish = true; 
				Cam.transform.parent = null;
               
				//quarter mile
				if(campostype == 1){
					Cam.transform.position = new Vector3(8.99f, 6.2f, 417.3f);
					Cam.transform.eulerAngles = new Vector3(22.6f, 179.9f, 0f);
				}
                
				//half mile
				if(campostype == 2){
					Cam.transform.position = new Vector3(-3f, 3.3f, 843.9f);
					Cam.transform.eulerAngles = new Vector3(17.1f, 171.39f, -2.62f);
				}
                
                
				//mile
				if(campostype == 3){
					Cam.transform.position = new Vector3(6.3f, 2.58f, 1670.3f);
					Cam.transform.eulerAngles = new Vector3(26f, 179f, 0);
				}
                
			}
		}
       
       
		// Runs once, after both cars finish; Finish_screen blocks any repeat. The finish checks
		// further down set the flags, so this runs on the frame after the second car crosses.
		if (Playerfinished & Rivalfinished & !Finish_screen){
			Finish_screen = true;
			Startlabel.text = string.Empty;
			// The cast happens before the division, so 75.4321 seconds gives 1 minute, 15 seconds
			// and 75432 % 1000 = 432 ms, shown as "01:15:432".
			minsp = (int)playerfinishedtime/60;
			secp = (int)playerfinishedtime % 60;
			msp =(int)( playerfinishedtime*1000)%1000;
            
			minsr = (int)rivalfinishedtime/60;
			secr = (int)rivalfinishedtime % 60;
			msr =(int)( rivalfinishedtime*1000)%1000;
            
			playerformattedtime = string.Format("{0:00}:{1:00}:{2:000}", minsp, secp, msp);
			rivalformattedtime = string.Format("{0:00}:{1:00}:{2:000}", minsr, secr, msr);
            
            
			Global.reaction = playerreaction;
			Global.playerfloattime = playerfinishedtime;
			Global.rivalfloattime = rivalfinishedtime;
			Global.playfintime = playerformattedtime;
			Global.rivfintime = rivalformattedtime;
			// This value is negative when the player beat the rival.
			Global.playerbetween = Global.playerfloattime - Global.rivalfloattime;
            
            
            
			playerspeed.text = "speed";
			rivalspeed.text = "speed";
			playername.text = "player";
			rivalname.text = Global.rivname;
			playertime.text = playerformattedtime;
			rivaltime.text = rivalformattedtime;
			playerstat.text = Playerwinornot;
			rivalstat.text = Rivalwinornot;
			playercar.text = Global.bodyfakename;
			rivalcar.text = Global.chosedrivacar;
            
            
			if (Global.online){
				// Joined as mmssfff with no separators and parsed as a long, so a smaller number
				// means a faster run.
				toleaderboards =  string.Format ("{0:00}{1:00}{2:000}", minsp, secp, msp);
				record = long.Parse(toleaderboards);
				GooglePlayManager.instance.submitScoreById(Global.leaderboard, record);    
			}
            
            
			// A win needs a positive player time strictly below the rival's, so a tie counts as a
			// loss.
			if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
				dodo = "Win";
				dodo2 = "Lose";
			} else {
				dodo2 = "Win";
				dodo = "Lose";
			}
            
            
			racername1.text = "Player";
			racername2.text = string.Empty + Global.rivname;
			time1.text = playerformattedtime;
			time2.text = rivalformattedtime;
			speed14_1.text = string.Empty  + Global.playfinspeed + "kmh";
			speed14_2.text = string.Empty  + Global.riffinspeed + "kmh";
			// Langv 1 gives English text and 2 gives Russian; any other value leaves the label as
			// it was.
			if(Global.Langv == 1){reactionsingle.text = "Player \nReaction:" + System.Math.Round(Global.reaction, 3);}
			if(Global.Langv == 2){reactionsingle.text = "Время \nРеакции:" + System.Math.Round(Global.reaction, 3);}
            
			playercarname1.text = Global.bodyfakename;
			playercarname2.text = Global.chosedrivacar;
			playerdo1.text = dodo;
			playerdo2.text = dodo2;
            
			// Only when online: records the finish speed and adds to the win count before
			// finishachive runs.
			if(Global.online){
				Achive.achivetempspeed=(Mathf.RoundToInt(Global.playfinspeed));
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Achive.win = 1;
					Achive.winnum = 1 + Achive.winnum;
				}
				Achive.finishachive();   
			}
			//Score part///
			if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
				Global.winda = true;
			} else {
				Global.winda = false;
			}
            
			// Each eventnum from 1 to 6 writes this run into its own numbered round slots. Rounds
			// 1 to 3 store "Ok" or "bad", while rounds 4 to 6 set the placing text and bonus
			// fraction; in rounds 4 and 5, a win leaves eventstatforfinish and moneybonuspart
			// unchanged.
			if(Global.eventnum == 1f){
				Global.roundtime1 = Global.playerfloattime;
				Global.statusreact1 = string.Empty + System.Math.Round(Global.reaction, 3);
				Global.statustime1 = Global.playfintime;
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Global.runnumdig1 = 1;
					Global.statusevent1 = "Ok";
					Global.eventstatforfinish = "~disqualified~";
					Global.moneybonuspart = 0.2f;
				} else {
					Global.runnumdig1 = 0;
					Global.statusevent1 = "bad";
					Global.eventstatforfinish = "~disqualified~";
				}
			}
            
			if(Global.eventnum == 2f){
				Global.roundtime2 = Global.playerfloattime;
				Global.statusreact2 = string.Empty + System.Math.Round(Global.reaction, 3);
				Global.statustime2 = Global.playfintime;
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Global.runnumdig2 = 1;
					Global.statusevent2 = "Ok";
					Global.eventstatforfinish = "~disqualified~";
					Global.moneybonuspart = 0.2f;
				} else {
					Global.runnumdig2 = 0;
					Global.statusevent2 = "bad";
					Global.eventstatforfinish = "~disqualified~";
				}
			}
            
			if(Global.eventnum == 3f){
				Global.roundtime3 = Global.playerfloattime;
				Global.statusreact3 = string.Empty + System.Math.Round(Global.reaction, 3);
				Global.statustime3 = Global.playfintime;
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Global.runnumdig3 = 1;
					Global.statusevent3 = "Ok";
					Global.eventstatforfinish = "~disqualified~";
					Global.moneybonuspart = 0.2f;
				} else {
					Global.runnumdig3 = 0;
					Global.statusevent3 = "bad";
					Global.eventstatforfinish = "~disqualified~";
					Global.moneybonuspart = 0.2f;
				}
			}
            
			if(Global.eventnum == 4f){
				Global.roundtime4 = Global.playerfloattime;
				Global.statusreact4 = string.Empty + System.Math.Round(Global.reaction, 3);
				Global.statustime4 = Global.playfintime;
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Global.runnumdig4 = 1;
					Global.statusevent4 = "win";
				} else {
					Global.runnumdig4 = 0;
					Global.statusevent4 = "12th";
					Global.eventstatforfinish = "~12th Place~";
					Global.moneybonuspart = 0.3f;            
				}
			}
            
			if(Global.eventnum == 5f){
				Global.roundtime5 = Global.playerfloattime;
				Global.statusreact5 = string.Empty + System.Math.Round(Global.reaction, 3);
				Global.statustime5 = Global.playfintime;
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Global.runnumdig5 = 1;
					Global.statusevent5 = "win";
				} else {
					Global.runnumdig5 = 0;
					Global.statusevent5 = "5th";
					Global.eventstatforfinish = "~5th Place~";
					Global.moneybonuspart = 0.5f;
				}
			}
            
			if(Global.eventnum == 6f){
				Global.roundtime6 = Global.playerfloattime;
				Global.statusreact6 = string.Empty + System.Math.Round(Global.reaction, 3);
				Global.statustime6 = Global.playfintime;
				if (Global.playerfloattime > 0 & Global.playerfloattime < Global.rivalfloattime){
					Global.runnumdig6 = 1;
					Global.statusevent6 = "1st";
					Global.eventstatforfinish = "~Champion~";
					Global.moneybonuspart = 1f;
				} else {
					Global.runnumdig6 = 0;
					Global.statusevent6 = "2nd";
					Global.eventstatforfinish = "~2nd Place~";
					Global.moneybonuspart = 0.7f;
				}
			}
            
			// Replaces the stored best time and its text only with a positive, strictly faster
			// time.
			if (playerfinishedtime > 0 & playerfinishedtime < Global.eventtimeforfinish){//Замена рекорда и его скорости//
				Global.eventtimeforfinish = Global.playerfloattime; 
				Global.eventtimeforfinishtext = string.Empty + playerformattedtime + "\nFinish speed :" +Global.playfinspeed +"kmh";
                
			}
            
			StartCoroutine(finish());
			//Ending of race//
		}
        
        
		// Player finish: speed in km/h is differentialSpeed × 1.23 rounded, so 100 gives 123; the
		// car brakes in gear 1 and the shift buttons are hidden.
		if (Player.transform.position.z > targetdistance & !Playerfinished ){
			Playerfinished = true;
			Global.playfinspeed = Mathf.RoundToInt(Player.GetComponent<Drivetrain>().differentialSpeed*1.23f);
			Global.Accel = false;
			Global.brake = true;
			Player.GetComponent<Drivetrain> ().gear = 1;
			Gearup.SetActive(false);
			Geardown.SetActive(false);
			playerfinishedtime = Time.time - racestartedtime;
			if(Global.Langv == 1){
				Startlabel.text = "Finish";
			}
			
			if(Global.Langv == 2){
				Startlabel.text = "Финиш";
			}
            
			// Setwinnum runs only when the player crosses first.
			if (Rivalfinished){
				Playerwinornot = "lose";
			}
            
			if (!Rivalfinished){
				Playerwinornot = "win!";
				Setwinnum();
			}   
		}
        
        
		// Rival finish, handled like the player's but without touching the shift buttons.
		if (Rival.transform.position.z > targetdistance & !Rivalfinished ){
			Rivalfinished = true;
			Global.riffinspeed = Mathf.RoundToInt(Rival.GetComponent<Drivetrain>().differentialSpeed*1.23f);
			Global.Accel2 = false;
			Global.brake2 = true;
			Rival.GetComponent<Drivetrain> ().gear = 1;
			rivalfinishedtime = Time.time - racestartedtime;
			if (Playerfinished){
				Rivalwinornot = "lose";
			}
            
			if (!Playerfinished){
				Rivalwinornot = "win!";
			}   
		}
        
        
		// Resets each car's yaw to 0 every frame so both keep pointing along +z.
		Player.transform.rotation = Quaternion.Euler(Player.transform.eulerAngles.x, 0 , Player.transform.eulerAngles.z);
		Rival.transform.rotation = Quaternion.Euler(Rival.transform.eulerAngles.x, 0 , Rival.transform.eulerAngles.z);
        
		// The check makes the half-second HUD refresh start only once; its first call comes 0.5
		// seconds later.
		if (!IsInvoking("updatehud")){
			InvokeRepeating("updatehud", 0.5f, 0.5f);
		}
	}
    
	/// <summary>
	/// After a 3-second pause, swaps the race gauges for the results panel and sets
	/// Global.raceended.
	/// </summary>
	IEnumerator  finish (){
        
		if(Global.Langv == 1){
			Startlabel.text = "Finish";
		}
		
		if(Global.Langv == 2){
			Startlabel.text = "Финиш";
		}
        
		yield return new WaitForSeconds (3f);
		spedomether.SetActive (false);
		rivslider.SetActive (false);
		playslider.SetActive (false);
		finscreen.SetActive (true);
		Global.raceended = true;
	}
    
	/// <summary>
	/// Clears raceended before loading the post-race scene.
	/// </summary>
	public void  goout (){
		Global.raceended = false;
		Application.LoadLevel ("Postrace");
	}
    
	/// <summary>
	/// Lowers club1 or club2 to the rival's club number when the matching flag is set and the
	/// current value is higher; for example, club1 5 with a rival value of 3 becomes 3, while club1
	/// 2 stays 2.
	/// </summary>
	void Setwinnum (){
		if (Global.clubbool_1 & Global.club1 > Global.rivalclubnumb){
			Global.club1 = Global.rivalclubnumb;
		}
		if (Global.clubbool_2 & Global.club2 > Global.rivalclubnumb){
			Global.club2 = Global.rivalclubnumb;
		}
	}
    
    
	/// <summary>
	/// The shown gear is the drivetrain gear minus 1, so gear 2 reads "1" and the finish gear 1
	/// reads "0".
	/// </summary>
	void updatehud (){
        
        
		PlayerRPM = (Mathf.RoundToInt(Player.GetComponent<Drivetrain>().rpm));
		Gearlabel.text = string.Empty + (Player.GetComponent<Drivetrain>().gear-1);
		RPMlabel.text = string.Empty + PlayerRPM;
		playerkmh =  Mathf.RoundToInt(Player.GetComponent<Drivetrain>().differentialSpeed*1.23f);
		Speedlabel.text = string.Empty + playerkmh;	
        
		//arrow speedometer
		arrownum = 166f - (maxrpmarrow * Player.GetComponent<Drivetrain>().rpm);
		arrow.transform.localEulerAngles = new Vector3(0,0,arrownum);
		// With the quarter-mile scale, a car at z 201 shows 0.5.
		rivalpos.value = postoslider * Rival.transform.position.z ;
        
		playerpos.value = postoslider * Player.transform.position.z;
	}
    
    
    
    
	/// <summary>
	/// Plays the intro camera clip, shows the name label from 0.9 to 2.9 seconds, plays the second
	/// clip, then starts the countdown after about 3.9 seconds.
	/// </summary>
	IEnumerator StartTimer (){
		Startlabel.text = string.Empty;
		Cam.GetComponent<Animation>().Play(start1.name);
		yield return new WaitForSeconds (0.9f);
		labelnamez.SetActive (true);
		yield return new WaitForSeconds (1f);
		yield return new WaitForSeconds (1f);
		labelnamez.SetActive (false);
		Cam.GetComponent<Animation>().Play(start2.name);
		yield return new WaitForSeconds (1f);
		StartCoroutine(StartpreraceTimer());
	}
    
	/// <summary>
	/// Shows the gauges and pedal, then steps through "3", "2", "1" and "GO!" at 2-second
	/// intervals.
	/// </summary>
	IEnumerator StartpreraceTimer (){
        
		spedomether.SetActive (true);
		rivslider.SetActive (true);
		playslider.SetActive (true);
		Pedal.SetActive(true);
		Gearup.SetActive(true);
		yield return new WaitForSeconds (2f);
        
		bp1.Play();
		Startlabel.text = "3";
		yield return new WaitForSeconds (2f);
        
		bp1.Stop();
		bp2.Play();
		Startlabel.text = "2";
		yield return new WaitForSeconds (2f);
        
		bp2.Stop();
		bp1.Play();
		Startlabel.text = "1";
		// The rival's throttle turns on at "1", but its car only gets into gear after the random
		// delay past GO.
		Global.Accel2 = true;
		yield return new WaitForSeconds (2f);
        
        
		bp1.Stop();
		bp3.Play();
		// From here, a gearup press counts as a launch, not a false start.
		Locker = false;
		Startlabel.text = "GO!";
		racestartedtime = Time.time;
		yield return new WaitForSeconds (Rivalstart);
		rivalstartedtime = Time.time;
        
		Rival.GetComponent<Drivetrain> ().gear = 2;
		yield return new WaitForSeconds (3f);
        
		bp3.Stop();
        
		// After a false start, the label keeps its false-start text.
		if(!Falstated){
			Startlabel.text = string.Empty;
		}
		yield return new WaitForSeconds (0.3f);
        
		// Taken 3.3 seconds plus the rival delay after GO, using whatever launch time gearup has
		// stored by then.
		playerreaction = playerstartedtime-racestartedtime;
		if(Global.Langv == 1 && Falstated == false){
			Startlabel.text = "Reaction:" + System.Math.Round(playerreaction, 3);
		}
        
		if(Global.Langv == 2 && Falstated == false){
			Startlabel.text = "Реакция:" + System.Math.Round(playerreaction, 3);
		}
        
        
        
        
		// Parenting the camera and setting camset hands the camera over to Update's follow views.
		Cam.transform.parent = Player.transform;
		Cam.transform.localPosition = new Vector3(2.1f, 0.66f, -3.88f); 
		Cam.transform.localEulerAngles = new Vector3(8.4f,-45f,0);
		camset = true;
        
		yield return new WaitForSeconds (2f);
		if(Falstated == false){
			Startlabel.text = string.Empty;
		}
	}
    
	void  playerthrottlestart (){
		Global.Accel = true;
	}
    
	void  playerthrottlestart2 (){
		Global.Accel = false;
	}
    
	void  playerstarted (){
        
	}
    
	/// <summary>
	/// A backfire is allowed at most once per 3 seconds, through backfirelocker and shotout.
	/// </summary>
	void  throttleout (){
        
		if (!backfirelocker){
			Global.backfireshots = true;
			backfirelocker = true;
			StartCoroutine(shotout());
		}
	}
    
	IEnumerator  shotout (){
        
		yield return new WaitForSeconds (3f);
		backfirelocker = false;
	}
    
    
	/// <summary>
	/// Ends the run early; only rounds 1 to 3 store an "early"/"dnf" result.
	/// </summary>
	IEnumerator  falstart (){
		Global.raceended = true;
		if(Global.eventnum == 1f){
			Global.roundtime1 = 0;
			Global.runnumdig1 = 0;
			Global.statusreact1 = "early";
			Global.statusevent1 = "dnf";
		}
        
		if(Global.eventnum == 2f){
			Global.roundtime2 = 0;
			Global.runnumdig2 = 0;
			Global.statusreact2 = "early";
			Global.statusevent2 = "dnf";
		}
        
		if(Global.eventnum == 3f){
			Global.roundtime3 = 0;
			Global.runnumdig3 = 0;
			Global.statusreact3 = "early";
			Global.statusevent3 = "dnf";
		}
        
		if(Global.Langv == 1){
			Startlabel.text = "Falstart!";
		}
        
		if(Global.Langv == 2){
			Startlabel.text = "Фальстарт";
		}
        
		Falstated = true;
		Global.inmenus = 1;
		// A player time of 99 against 16 makes the post-race win test, player time below rival
		// time, fail.
		Global.playerfloattime = 99;
		Global.rivalfloattime = 16;
		Global.playfintime = "Falstart";
		Global.rivfintime = "NA";
		playerstartedtime = Time.timeSinceLevelLoad;
		Playerstarted = true;
		startbuttonz = true;
        
		Global.Accel = true;
		Pedal.SetActive (false);
		startbutton.SetActive (false);
		// The car still launches in gear 2 with full throttle for the 3 seconds before the scene
		// change.
		Player.GetComponent<Drivetrain>().gear = 2;
        
        
		Gearup.SetActive(true);
        
        
		yield return new WaitForSeconds (3f);
		Global.Accel = false;
		Global.Accel2 = false;
		Global.winda = false;
		Global.reaction = 999; 
		Application.LoadLevel("Postrace");
        
	}
	float currentrpm;
	float comprpm1;
	float comprpm2;
	float comprpm3;
    
	/// <summary>
	/// One button does three jobs: it scores the shift, upshifts after launch, and before launch
	/// either launches or triggers a false start.
	/// </summary>
	public	void  gearup (){
        
		currentrpm = Player.GetComponent<Drivetrain>().rpm;
		// Scored on every press, the launch press included, against the windows set in Start.
		if (currentrpm > comprpm2 & currentrpm < comprpm3){
			Global.goodshift = 1 + Global.goodshift;
		}
        
		if (currentrpm >= comprpm3 & currentrpm < comprpm1){
			Global.perfectshift = 1 + Global.perfectshift;
		}
        
        
        
        
		// This check runs before the launch block, so the press that launches never also upshifts;
		// the gear is capped at Global.ridecargearboxallgear.
		if (Player.GetComponent<Drivetrain> ().gear < Global.ridecargearboxallgear && startbuttonz == true ){
			Player.GetComponent<Drivetrain> ().gear = Player.GetComponent<Drivetrain> ().gear + 1;
			Global.backfireshots = true;
		}
        
		// Only the first press reaches here, and after a false start startbuttonz is already true.
		if (startbuttonz == false){
			if (Locker == false){
				startbuttonz = true;
                
				playerstartedtime = Time.time;
				Playerstarted = true;
				Global.Accel = true;
				Pedal.SetActive (false);
				startbutton.SetActive (false);
				Player.GetComponent<Drivetrain>().gear = 2;
			} else {
				StartCoroutine(falstart());
			}
		}
	}
	/// <summary>
	/// Gear 2 is the lowest drive gear the player can select, shown as "1".
	/// </summary>
	private  void  geardown (){
		if (Player.GetComponent<Drivetrain> ().gear > 2){
			Player.GetComponent<Drivetrain> ().gear = Player.GetComponent<Drivetrain> ().gear - 1;
            
		}
	}
    
	/// <summary>
	/// Sets Global.inmenu and returns to the garage scene.
	/// </summary>
	private void  next (){
		Global.inmenu = true;
		Application.LoadLevel ("Cleangarage");
        
	}
}
