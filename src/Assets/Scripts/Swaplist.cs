/*
 * Runs an engine swap shop, where the player pages through a fixed catalogue of engines and buys
 * the one on display. Each page fills the UI labels and caches that engine's id and price. Paging
 * forward goes through plus, which wraps around at the end. The purchase in getengine charges that
 * cached price, resets the chosen slot's upgrades, saves everything to PlayerPrefs and hands off
 * to the GuiOpen and GUICalc components found on the calc object in Start.
 */
using UnityEngine;

public class Swaplist : MonoBehaviour {
	public GameObject nomoney;
	public GameObject calc;
	public UILabel enginediscr;
	public UILabel enginename;
	public UILabel enginepricelabel;
	public UILabel nomoneylabel;
	public UILabel nomoneytext;
	/// <summary>
	/// Current catalogue page, from 1 to max. It starts at the int default of 0 until the first
	/// Update moves it to 1.
	/// </summary>
	int enginepage;
	int engineprice;
	/// <summary>
	/// Engine id of the page on display, which getengine saves. It is not the page number; page 3,
	/// for example, stores 12.
	/// </summary>
	int enginecache;
	GuiOpen gop;
	GUICalc calcz;
	/// <summary>
	/// Highest page number, matching the eighteen cases in getdata.
	/// </summary>
	int max = 18;
	
	/// <summary>
	/// Moves one page forward and refreshes the labels. Past max it wraps, so page 18 goes back to
	/// 1.
	/// </summary>
	public void plus(){
		if(enginepage < max){
			enginepage = 1 + enginepage;
			getdata();
		}else{
			enginepage = 1;
			getdata();
		}
	}
	/// <summary>
	/// Buys the cached engine if Global.money covers engineprice. Otherwise it shows the nomoney
	/// panel with its message and changes nothing else.
	/// </summary>
	public void getengine(){
		if(Global.money >= engineprice){
			Global.money -= engineprice;
			// The six upgrade levels are reset both in Global and under per-slot keys built as
			// "slot" + slot + name; slot 2 gives "slot2intake".
			Global.intake = 0;
			Global.exhaust = 0;
			Global.ignition = 0;
			Global.fuelsys = 0;
			Global.turbo = 0;
			Global.blockz = 0;
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"intake",0);
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"exhaust",0);
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"ignition",0);
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"fuelsys",0);
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"turbo",0);
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"blockz",0);
			PlayerPrefs.SetInt("slot"+Global.Chosedslot+"engineID",enginecache);
			// Money is saved here, before any achievement bonus, so the bonus branch below saves
			// it a second time.
			PlayerPrefs.SetInt("money",Global.money);
			gop.updatemoney();
			// Global.engineid is assigned before calcz.getengine is called.
			Global.engineid = enginecache;
			calcz.getengine();
			gop.Openmap();
			// The flag is set in memory and in PlayerPrefs, so the 500 bonus is paid only while
			// achive4 is still 0.
			if (Achive.achive4 == 0){
				
				SA_Singleton<GooglePlayManager>.instance.UnlockAchievementById("ACHIEVEMENT_ID_PLACEHOLDER");
				PlayerPrefs.SetInt("achive_4",1);
				Achive.achive4 = 1;
				Global.money += 500;
				PlayerPrefs.SetInt("money",Global.money);
				
			}
		}else{
			nomoney.SetActive(true);
			nomoneytext.text = "У вас недостаточно средств.";
			nomoneylabel.text = "Вы можете накопить нужную сумму, или же в разделе ”опции” приобрести пакет финансов.";
		}
	}
	/// <summary>
	/// Hides the panel shown when a purchase fails.
	/// </summary>
	public void hidenomoney(){
		nomoney.SetActive(false);
	}
	/// <summary>
	/// Fills the name, price and description labels for enginepage and caches the id and price that
	/// getengine uses. A page outside 1 to 18 matches no case, so the labels and cached values stay
	/// as they were.
	/// </summary>
	void getdata(){
		if(enginepage == 1){
			enginecache = 1;
			enginename.text = "SakuraB16A2";
			engineprice = 9300;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "l4 Natural \nPower:158hp@7600RPM\nTorque:152nm@7100RPM\nDrivetrain:FWD\nWeight:130KG";
		}
		if(enginepage == 2){
			enginecache = 2;
			enginename.text = "SakuraK20A";
			engineprice = 12000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "l4 Natural \nPower:217hp@8000RPM\nTorque:208nm@7000RPM\nDrivetrain:FWD\nWeight:146KG";
		}
		if(enginepage == 3){
			enginecache = 12;
			enginename.text = "BawaryS52 4l.";
			engineprice = 30000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V8 Natural \nPower:380hp@7200RPM\nTorque:392nm@4500RPM\nDrivetrain:RWD\nWeight:212KG";
		}
		if(enginepage == 4){
			enginecache = 13;
			enginename.text = "Chief 5l.";
			engineprice = 35000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V8 Natural \nPower:290hp@5800RPM\nTorque:395nm@4200RPM\nDrivetrain:RWD\nWeight:261KG";
		}
		if(enginepage == 5){
			enginecache = 17;
			enginename.text = "HenryV8 5l.";
			engineprice = 15000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V8 Natural \nPower:235hp@4600RPM\nTorque:382nm@4000RPM\nDrivetrain:RWD\nWeight:245KG";
		}
		if(enginepage == 6){
			enginecache = 18;
			enginename.text = "HenryV8 4.6l.";
			engineprice = 20000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V8 Natural \nPower:303hp@5600RPM\nTorque:430nm@4500RPM\nDrivetrain:RWD\nWeight:225KG";
		}
		if(enginepage == 7){
			enginecache = 19;
			enginename.text = "SakuraJ356 3.5l.";
			engineprice = 15000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V6 Natural \nPower:280hp@6200RPM\nTorque:347nm@5000RPM\nDrivetrain:FWD\nWeight:196KG";
		}
		if(enginepage == 8){
			enginecache = 22;
			enginename.text = "Lady 992 2.5l.";
			engineprice = 35000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "l4 Natural \nPower:235hp@7200RPM\nTorque:247nm@5000RPM\nDrivetrain:RWD\nWeight:123KG";
		}
		if(enginepage == 9){
			enginecache = 24;
			enginename.text = "MG463E9 2.0l.";
			engineprice = 25000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "l4 Natural \nPower:325hp@6500RPM\nTorque:453nm@3500RPM\nDrivetrain:AWD\nWeight:160KG";
		}
		if(enginepage == 10){
			enginecache = 48;
			enginename.text = "GreatsunRB26 2.6l.";
			engineprice = 34000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "l6 Turbocharged \nPower:326hp@6800RPM\nTorque:400nm@4400RPM\nDrivetrain:AWD\nWeight:246KG";
		}
		if(enginepage == 11){
			enginecache = 26;
			enginename.text = "GreatsunSR20 2.0l.";
			engineprice = 20000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "l6 Turbocharged \nPower:205hp@5900RPM\nTorque:277nm@4800RPM\nDrivetrain:RWD\nWeight:169KG";
		}
		if(enginepage == 12){
			enginecache = 28;
			enginename.text = "GreatsunVQ3D 3.5l.";
			engineprice = 24000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V6 Natural \nPower:287hp@6200RPM\nTorque:373nm@4800RPM\nDrivetrain:RWD\nWeight:186KG";
		}
		if(enginepage == 13){
			enginecache = 29;
			enginename.text = "KaiserRTZ8 2.7l.";
			engineprice = 25000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V6 Natural \nPower:250hp@5800RPM\nTorque:352nm@2100RPM\nDrivetrain:AWD\nWeight:235KG";
		}
		if(enginepage == 14){
			enginecache = 30;
			enginename.text = "StarJE20TT4 2.0l.";
			engineprice = 25000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "B4 Turbocharged \nPower:311hp@6000RPM\nTorque:352nm@3500RPM\nDrivetrain:AWD\nWeight:140KG";
		}
		if(enginepage == 15){
			enginecache = 34;
			enginename.text = "Kabushiki2JZGT 3.0l.";
			engineprice = 32000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "L6 Turbocharged \nPower:320hp@5600RPM\nTorque:430nm@3600RPM\nDrivetrain:RWD\nWeight:225KG";
		}
		if(enginepage == 16){
			enginecache = 69;
			enginename.text = "Kabushiki 2RR-SE 5.0l";
			engineprice = 40000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V8 Natural \nPower:415hp@6600RPM\nTorque:506nm@5200RPM\nDrivetrain:RWD\nWeight:240KG";
		}
		if(enginepage == 17){
			enginecache = 64;
			enginename.text = "GreatsunRV38 3.8l";
			engineprice = 40000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "V8 Turbocharged \nPower:478hp@6400RPM\nTorque:591nm@3200RPM\nDrivetrain:AWD\nWeight:240KG";
		}
		if(enginepage == 18){
			enginecache = 60;
			enginename.text = "Ahura RotaryEW 1.3 '96";
			engineprice = 30000;
			enginepricelabel.text = ""+engineprice;
			enginediscr.text = "R2 Turbocharged \nPower:261hp@6500RPM\nTorque:295nm@5000RPM\nDrivetrain:RWD\nWeight:130KG";
		}
		
		
		
	}
	// Use this for initialization
	void Start () {
		// Both components must exist on calc, because getengine calls gop and calcz on every
		// successful purchase.
		gop = calc.GetComponent<GuiOpen>();
		calcz = calc.GetComponent<GUICalc>();
	}
	
	// Update is called once per frame
	void Update () {
		// The page begins at 0, so the first frame moves it to 1 and fills the labels. After that
		// plus keeps it at 1 or above, and this branch does not run again.
		if (enginepage < 1){
			enginepage = 1;
			getdata();
		}
	}
}
