/*
 * Lets a shop screen preview a car for sale. Each instance holds one offer's stats and prefab
 * path, and getshopcar copies them into the shared static Global and Cartemp state, then asks
 * Spawnstuff to show the car and CarshopLabels to refresh the text. exit clears the shop flags and
 * brings back the player's car. Start must run first, since both calls use the components it
 * caches.
 */
using UnityEngine;

public class  Carshop: MonoBehaviour
{
	public int buytrue;
	public GameObject forspwn;
	public GameObject forview;
	public Color buycolor;
	public string adress;
	/// <summary>
	/// Taken from forspwn in Start; if forspwn has no Spawnstuff this stays null and both
	/// getshopcar and exit throw when they call it.
	/// </summary>
	private Spawnstuff spawn;
	private  CarshopLabels labels;
	public int tempbodyid;
	public int tempgearboxid;
	public int tempengineidt;
	public int templevelcar;
	public int tempclasspoints;
	public int tempprice;
	public int tempintake;
	public int tempexhaust;
	public int tempignition;
	public int tempfuelsys;
	public int tempturbo;
	public int tempblockz;
	public int tempturkit;
	public int tempfactorykit;
	public int tempredline;
	public int temprim;
	public int temptyre;
	public string tempclasstag;
	public string tempnamecar ;
	public string tempenginetype;
	public string tempchrged;
	public string temppower;
	public string temppowerrpm;
	public string temptorque;
	public string temptorquerpm;
	public string tempweight;
	public string tempdrivetrain;
	public int wing;

	private void Start ()
	{
		spawn =  forspwn.GetComponent<Spawnstuff>();
		labels = forview.GetComponent<CarshopLabels>();
	}
	public void getshopcar()
	{
		// Every shared value is written before the spawn and label calls at the end of the method.
		Cartemp.shopwing = true;
		Global.temprimz = temprim;
		Global.temptyre= temptyre;
		Global.tempredline = tempredline;
		Global.tempturkit= tempturkit;
		Global.tempfactorykit = tempfactorykit;
		Global.tempbodyid=tempbodyid;
		Global.tempgearboxid = tempgearboxid;
		Global.tempengineidt = tempengineidt;
		Global.templevelcar= templevelcar;
		Global.tempclasspoints = tempclasspoints;
		Global.tempprice= tempprice;
		Global.tempclasstag = tempclasstag;
		Global.tempnamecar  = tempnamecar ;
		Global.tempenginetype = tempenginetype;
		Global.tempchrged = tempchrged;
		Global.temppower = temppower;
		Global.temppowerrpm = temppowerrpm;
		Global.temptorque = temptorque;
		Global.temptorquerpm = temptorquerpm ;
		Global.tempweight = tempweight;
		Global.tempdrivetrain = tempdrivetrain;
		Global.tempintake = tempintake;
		Global.tempexhaust = tempexhaust;
		Global.tempignition = tempignition;
		Global.tempfuelsys = tempfuelsys;
		Global.tempturbo = tempturbo;
		Global.tempblockz = tempblockz;
		Global.wing2 = wing;
		Cartemp.shopcolor = true;
		Global.shopcolor2 = buycolor ;
		Global.colorshopmasta = 1;
		// Resources.Load looks up a path relative to a Resources folder and returns null when
		// nothing is found, so a wrong adress leaves both shopcar and tempcar null. The prefab is
		// loaded twice, once for each field.
		Global.shopcar = Resources.Load(adress) as GameObject;
		Global.tempcar = Resources.Load(adress) as GameObject;
		this.spawn.spawnshopcar ();
		this.labels.setlabels ();
	}
	public void exit()
	{
		// Undoes the two flags that getshopcar sets before the player car is spawned again.
		Cartemp.shopcolor = false;
		Cartemp.shopwing = false;
		this.spawn.spawnplayercar ();
	}
}
