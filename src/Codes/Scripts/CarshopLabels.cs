/*
 * Runs a car shop screen. It fills labels from the Global temp* fields that describe the car on
 * offer, decides whether the player can pay with money or gold, and on confirmation takes the
 * cost. It then claims the first free of ten garage slots and saves the car's parts to PlayerPrefs
 * under that slot number. Calls are expected in this order: setlabels, then haveslots (which goes
 * through buycar and maybegold to set the payment flags), then checkoutopp, which chains
 * checkoutpt2 and checkoutpt3. setaschosed can then make the bought car the active one, using the
 * saveslotnum left by the purchase.
 */
using UnityEngine;

public class CarshopLabels:MonoBehaviour
{
	public UILabel carclass;
	public UILabel carpointclass;
	public UILabel level;
	public UILabel name;
	public UILabel discription;
	public UILabel price;
	public UILabel popupinfoscreen;
	public UILabel popuppricetag;
	public GameObject popupbuy;
	public GameObject gold;
	public GameObject money;
	public GameObject popnomoney;
	public GameObject varsobject;
	public GameObject popnoslots;
	public GameObject popgetin;
	public GameObject guiopen;
	/// <summary>
	/// Payment mode set by buycar or maybegold and read by checkoutopp; nobuy starts true, so
	/// confirming before any buycar call only shows the no-money popup.
	/// </summary>
	private bool goldbuy;
	private bool moneybuy;
	private  bool nobuy= true;
	/// <summary>
	/// Gate that lets exactly one garage slot be claimed per purchase: checkoutopp raises it and
	/// the first free slot in checkoutpt2 lowers it.
	/// </summary>
	private bool buyopp;
	private int saveslotnum;
	private int  saleprice;
	private string garagestring;
	private GUIVariables vars;
	private GuiOpen gop;
	private Spawnstuff spawn;
	private GUICalc calc;

	private void Start ()
	{
		// gop and spawn both come from guiopen, while calc is read from the GameObject that gop
		// sits on.
		vars= varsobject.GetComponent<GUIVariables>();
		gop = guiopen.GetComponent<GuiOpen>();
		spawn = guiopen.GetComponent<Spawnstuff>();
		calc = gop.GetComponent<GUICalc>();
	}
	public void setlabels ()
	{
		// Hides any popup left open from an earlier car before the labels are refilled.
		popupbuy.SetActive(false);
		popnomoney.SetActive(false);
		carclass.text= Global.tempclasstag ;
		carpointclass.text= ""+Global.tempclasspoints+"pts" ;
		level.text=""+Global.templevelcar+"lvl";
		name.text=Global.tempnamecar;
		discription.text="Specs:\n"+Global.tempenginetype+" "+Global.tempchrged+"\n"+Global.temppower+"hp@"+Global.temppowerrpm+"RPM \n"+ Global.temptorque+"nm@"+Global.temptorquerpm+"RPM \n"+Global.tempweight+" "+Global.tempdrivetrain;
		price.text= ""+Global.tempprice+"";
	}
	public void checkoutopp()
	{
		// Gold cost is the price divided by 100 in integer division, so a price of 25050 costs 250
		// gold.
		if(goldbuy)
		{
			Global.gold= Global.gold-Global.tempprice/100;
			this.popupbuy.SetActive(false);
			this.buyopp= true;
			this.checkoutpt2();
		}
		if(moneybuy)
		{
			Global.money= Global.money-Global.tempprice;
			this.popupbuy.SetActive(false);
			this.buyopp= true;
			this.checkoutpt2();
		}
		// nobuy is never set together with goldbuy or moneybuy, so at most one of these three
		// branches does anything.
		if(nobuy)
		{
			this.popupbuy.SetActive(false);
			this.popnomoney.SetActive(true);
		}
	}
	void checkoutpt2()
	{
		// Clears the payment flags so that a repeated confirm cannot charge again until buycar or
		// maybegold sets them once more.
		goldbuy= false;
		moneybuy= false;
		// The slots are tried in order from 1 to 10. Clearing buyopp inside a branch makes every
		// later condition false, so only the first free slot is taken. For example, with slots 1
		// and 2 set to 1, saveslotnum becomes 3.
		if(Global.garageslot1==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=1;
			Global.garageslot1=1;
			this.checkoutpt3();
		}
		if(Global.garageslot2==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=2;
			Global.garageslot2=1;
			this.checkoutpt3();
		}
		if(Global.garageslot3==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=3;
			Global.garageslot3=1;
			this.checkoutpt3();
		}
		if(Global.garageslot4==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=4;
			Global.garageslot4=1;
			this.checkoutpt3();
		}
		if(Global.garageslot5==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=5;
			Global.garageslot5=1;
			this.checkoutpt3();
		}
		if(Global.garageslot6==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=6;
			Global.garageslot6=1;
			this.checkoutpt3();
		}
		if(Global.garageslot7==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=7;
			Global.garageslot7=1;
			this.checkoutpt3();
		}
		if(Global.garageslot8==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=8;
			Global.garageslot8=1;
			this.checkoutpt3();
		}
		if(Global.garageslot9==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=9;
			Global.garageslot9=1;
			this.checkoutpt3();
		}
		if(Global.garageslot10==0&buyopp)
		{
			this.buyopp= false;
			this.saveslotnum=10;
			Global.garageslot10=1;
			this.checkoutpt3();
		}
	}
	void checkoutpt3()
	{
		// The resale value is the price less a fifth of it in integer division, so a price of
		// 25050 gives 25050 - 5010 = 20040.
		this.saleprice = Global.tempprice- Global.tempprice/5;
		Cartemp.shopwing = false;
		// Every key is built from saveslotnum, so each slot's record sits under its own number,
		// and a later purchase into the same slot overwrites it.
		PlayerPrefs.SetInt("slotfree"+saveslotnum,1);
		PlayerPrefs.SetInt("priceforsale"+saveslotnum,saleprice);
		PlayerPrefs.SetInt("slot"+saveslotnum+"engineID",Global.tempengineidt);
		PlayerPrefs.SetInt("slot"+saveslotnum+"gearboxID",Global.tempgearboxid);
		PlayerPrefs.SetInt("slot"+saveslotnum+"bodyID",Global.tempbodyid);
		PlayerPrefs.SetString("slot"+saveslotnum+"power",Global.temppower);
		PlayerPrefs.SetString("slot"+saveslotnum+"torque",Global.temptorque);
		PlayerPrefs.SetString("slot"+saveslotnum+"weight",Global.tempweight);
		PlayerPrefs.SetString("slot"+saveslotnum+"drivetrainstring",Global.tempdrivetrain);
		PlayerPrefs.SetInt("slot"+saveslotnum+"intake",Global.tempintake);
		PlayerPrefs.SetInt("slot"+saveslotnum+"exhaust",Global.tempexhaust);
		PlayerPrefs.SetInt("slot"+saveslotnum+"ignition",Global.tempignition);
		PlayerPrefs.SetInt("slot"+saveslotnum+"fuelsys",Global.tempfuelsys);
		PlayerPrefs.SetInt("slot"+saveslotnum+"turbo",Global.tempturbo);
		PlayerPrefs.SetInt("slot"+saveslotnum+"blockz",Global.tempblockz);
		PlayerPrefs.SetInt("slot"+saveslotnum+"turkit",Global.tempturkit);
		PlayerPrefs.SetInt("slot"+saveslotnum+"rimz",Global.temprimz);
		PlayerPrefs.SetInt("slot"+saveslotnum+"factorykit",Global.tempfactorykit);
		PlayerPrefs.SetInt("slot"+saveslotnum+"redline",Global.tempredline);
		PlayerPrefs.SetString("slot"+saveslotnum+"carname",Global.tempnamecar);
		PlayerPrefs.SetString("slot"+saveslotnum+"carcolor",""+Global.shopcolor2);
		garagestring=""+Global.temppower+"hp "+Global.temptorque+"nm "+Global.tempweight+"kg "+Global.tempdrivetrain;
		// This summary key starts with the slot number and not with "slot", unlike the other keys.
		PlayerPrefs.SetString(""+saveslotnum+"garagesting",garagestring);
		// Hood, airkit, body reduction and custom gearbox start at 0 for a newly bought car.
		PlayerPrefs.SetInt("slot"+saveslotnum+"hood",0);
		PlayerPrefs.SetInt("slot"+saveslotnum+"airkit",0);
		PlayerPrefs.SetInt("slot"+saveslotnum+"wing",Global.wing2);
		PlayerPrefs.SetInt("slot"+saveslotnum+"tyre",Global.temptyre);
		PlayerPrefs.SetInt("slot"+saveslotnum+"bodyreduct",0);
		PlayerPrefs.SetInt("slot"+saveslotnum+"cgearbox",0);
		this.showgetin();
		// Refreshes the money display after checkoutopp has already changed Global.gold or
		// Global.money.
		gop.updatemoney();
		Debug.Log("Buycomplete"+Global.shopcolor2+"slot"+saveslotnum);
	}
	void showgetin()
	{
		this.popgetin.SetActive(true);
	}
	public void setaschosed()
	{
		// Copies the temp shop fields into the active Global car fields, so this must run before
		// anything else changes the temp* values or saveslotnum.
		Global.Chosedslot= this.saveslotnum;
		Global.engineid= Global.tempengineidt;
		Global.gearboxid= Global.tempgearboxid;
		Global.bodyid= Global.tempbodyid;
		Global.intake= Global.tempintake;
		Global.exhaust= Global.tempexhaust ;
		Global.ignition= Global.tempignition;
		Global.fuelsys= Global.tempfuelsys;
		Global.turbo= Global.tempturbo ;
		Global.blockz= Global.tempblockz ;
		Global.turkit= Global.tempturkit;
		Global.rim= Global.temprimz;
		Global.bodybon= 0;
		Global.factorykit = Global.tempfactorykit ;
		Global.redline= Global.tempredline ;
		Global.bodyfakename = Global.tempnamecar ;
		Global.tyre = Global.temptyre;
		Global.wing = Global.wing2;
		this.showgetout();
		Global.colorshopmasta =0;
		Global.playercolor= Global.shopcolor2;
		// The car and engine values are recalculated from the copied fields before spawnplayercar,
		// so the spawned car uses the new parts.
		this.calc.getcar ();
		this.calc.getengine ();
		this.spawn.spawnplayercar ();
		this.gop.updatecarname();
		// updatecarname runs before and after carname is set from the shop car's name.
		this.gop.carname= Global.tempnamecar ;
		this.gop.updatecarname();
		Debug.Log(Global.tempnamecar);
	}
	public void showgetout()
	{
		this.popgetin.SetActive(false);
	}
	public void hidenotcan()
	{
		this.popupbuy.SetActive(false);
		this.popnoslots.SetActive(false);
		this.popnomoney.SetActive(false);
		this.popgetin.SetActive(false);
	}
	public void haveslots()
	{
		// Each slot flag is set to 1 when a car is bought, so a sum of 10 means every slot is
		// full. For example, with nine slots taken the sum is 9 and buycar runs.
		if(Global.garageslot1+Global.garageslot2+Global.garageslot3+Global.garageslot4+Global.garageslot5+Global.garageslot6+Global.garageslot7+Global.garageslot8+Global.garageslot9+Global.garageslot10!=10)
		{
			this.buycar();
		}
		else
		{
			this.popnoslots.SetActive(true);
		}
	}
	void buycar()
	{
		this.popupbuy.SetActive(true);
		this.popnomoney.SetActive(false);
		// Money is offered only when the driver level is high enough and the money covers the
		// price; otherwise maybegold decides.
		if(Global.driverlevel>=Global.templevelcar&Global.money>=Global.tempprice)
		{
			this.popupinfoscreen.text= "i'm ready for money!";
			this.popuppricetag.text= ""+Global.tempprice;
			this.moneybuy= true;
			this.goldbuy= false;
			this.gold.SetActive(false);
			this.money.SetActive(true);
			this.nobuy= false;
		}
		else
		{
			this.maybegold();
		}
	}
	void maybegold()
	{
		// This runs when the level is too low or the money is short. If the gold is enough, both
		// branches set the same flags and differ only in the message. If the gold is short,
		// nothing can be bought and nobuy is set.
		if(Global.gold>=Global.tempprice/100)
		{
			if(Global.driverlevel<Global.templevelcar)
			{
				this.popupinfoscreen.text= "Nothave level?i'm ready for gold!";
				this.popuppricetag.text= ""+Global.tempprice/100;
				this.moneybuy= false;
				this.goldbuy= true;
				this.nobuy= false;
				this.gold.SetActive(true);
				this.money.SetActive(false);
			}
			else
			{
				this.popupinfoscreen.text= "Not have money?i'm ready for gold!";
				this.popuppricetag.text= ""+Global.tempprice/100;
				this.moneybuy= false;
				this.goldbuy= true;
				this.nobuy= false;
				this.gold.SetActive(true);
				this.money.SetActive(false);
			}
		}
		else
		{
			this.popupinfoscreen.text= "Nothave level?Nothave gold?sorry.";
			this.popuppricetag.text= ""+Global.tempprice/100;
			this.moneybuy= false;
			this.goldbuy= false;
			this.nobuy= true;
			this.gold.SetActive(false);
			this.money.SetActive(false);
		}
	}
}
