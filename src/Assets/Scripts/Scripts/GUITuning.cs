/*
 * Drives an eight-page car tuning shop screen built on NGUI-style labels and textures, where each
 * page shows one part type, its next upgrade stage and its price. A page button sets page and
 * calls pager, which fills the labels and sets bill and can from the part's current level in
 * Global and from Global.billbonus. A buy request goes getbuy, then buymoney, then checkout.
 * Checkout raises one Global part level, subtracts bill from Global.money, writes the money and
 * every part level to PlayerPrefs, and refreshes the page. The GUICalc and GuiOpen components on
 * the calculation object are asked to recompute engine values and redraw the money display after
 * each purchase.
 */
using UnityEngine;

public class GUITuning : MonoBehaviour {

/// <summary>
/// Labels filled by the pageinfo methods. price and poprice always show the same bill value, one on
/// the page and one in the purchase popup.
/// </summary>
public UILabel header,dyscription,price,parttag,level,poptext,poprice,partdiscr;
	public GameObject money,popup,popmoney,popimg,calculation,nocash;
	/// <summary>
	/// Big icon textures, one per page; pageinfoN shows imgN.
	/// </summary>
	public Texture img1,img2,img3,img4,img5,img6,img7,img8;
	public UITexture bigicon;
	/// <summary>
	/// Price of the next stage on the current page, set only by the pageinfo methods. checkout
	/// subtracts it, so it must match the page being bought.
	/// </summary>
	private int bill;
	private int helpnum;
	private int checkouthelp=0;
	/// <summary>
	/// True while the shown part still has a stage left to buy. Purchases and the popup's money
	/// element depend on it, and it is false until a page has been shown.
	/// </summary>
	private bool can = false;
	/// <summary>
	/// Set at the start of getbuy and cleared by whichever branch handles the request, so at most
	/// one of the two branches acts.
	/// </summary>
	private bool process;
	/// <summary>
	/// Both helpers are read from the calculation object in Start, so that object must carry
	/// GUICalc and GuiOpen before any purchase.
	/// </summary>
	private GUICalc tune;
	private GuiOpen open;
	private bool canlvl1=false;
	private bool canlvl2=false;
	private bool canlvl3=false;
	private bool canlvl4=false;
	/// <summary>
	/// Current page from 1 to 8. Any other value makes pager and buymoney do nothing.
	/// </summary>
	public int page=1;

	/// <summary>
	/// Only sets the first icon; bill and can stay at their defaults, 0 and false, until pager or a
	/// seto method runs.
	/// </summary>
	void Start () {
	tune = calculation.GetComponent<GUICalc>();
	open = calculation.GetComponent<GuiOpen>();
	bigicon.mainTexture = img1;
	}
	/// <summary>
	/// seto1 to seto8 each select one page and redraw it at once, so bill and can always match the
	/// page just chosen.
	/// </summary>
	public void seto1(){
		page=1;
		pager ();
	}

	public void seto2(){
		page=2;
		pager ();
	}

	public void seto3(){
		page=3;
		pager ();
	}

	public void seto4(){
		page=4;
		pager ();
	}

	public void seto5(){
		page=5;
		pager ();
	}

	public void seto6(){
		page=6;
		pager ();
	}

	public void seto7(){
		page=7;
		pager ();
	}

	public void seto8(){
		page=8;
		pager ();
	}

	/// <summary>
	/// Returns to the first page with the popup closed, for example when the screen is reopened.
	/// </summary>
	public void zeroposition(){
		page=1;
		pager ();
		popuphide ();
	}

	/// <summary>
	/// The popup's money element is shown only when the part can still be bought, so a fully
	/// installed part shows no price in the popup.
	/// </summary>
	public void popupvis(){
		popup.SetActive (true);
		popmoney.SetActive(can);
	}

	public void popuphide(){
		popup.SetActive (false);
	}


	/// <summary>
	/// Chooses the pageinfo method for the current page. Each check is independent, but page holds
	/// one value, so at most one method runs.
	/// </summary>
	public void pager(){
		if(page==1){
			pageinfo1();
		}
		if(page==2){
			pageinfo2();
		}
		if(page==3){
			pageinfo3();
		}
		if(page==4){
			pageinfo4();
		}
		if(page==5){
			pageinfo5();
		}
		if(page==6){
			pageinfo6();
		}
		if(page==7){
			pageinfo7();
		}
		if(page==8){
			pageinfo8();
		}
	}
	/// <summary>
	/// Acts only when can is true, which needs pager to have shown an upgradable stage. With money
	/// 2000 and bill 1500 the purchase goes through; with money 1000 the no-cash notice is shown
	/// instead and nothing changes.
	/// </summary>
	public void getbuy(){
		process = true;
		if (process && can && Global.money >= bill) {
			buymoney();
			process=false;
		}
		if (process && can && Global.money < bill) {
			process=false;
			nocash.SetActive(true);
		}
	}

	public void nocashhide(){
		nocash.SetActive (false);
		}
	/// <summary>
	/// Raises the level of the part on the current page by one, capped at 4, then hides the popup,
	/// lets GUICalc recompute the engine and calls checkout. The ifs are checked in order, and a
	/// branch that runs changes the value the later ifs test, so each call buys at most one stage.
	/// </summary>
	void buymoney(){
		if(page==1 && Global.exhaust<4){
			helpnum=Global.exhaust+1;
			Global.exhaust=helpnum;
			popuphide();
			tune.getengine2();
			checkout();

		}

		if(page==2 && Global.intake<4){
			helpnum=Global.intake+1;
			Global.intake=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}

		if(page==3 && Global.fuelsys<4){
			helpnum=Global.fuelsys+1;
			Global.fuelsys=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}

		if(page==4 && Global.ignition<4){
			helpnum=Global.ignition+1;
			Global.ignition=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}

		// Ordinary turbo upgrades from levels 1 to 3. This check comes before the level 0 cases,
		// so a turbo raised from 0 by those cases is not raised a second time in the same call.
		if(page==5 && Global.turbo>0 && Global.turbo<4){
			helpnum=Global.turbo+1;
			Global.turbo=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}
		// First turbo stage when Global.factorykit is 1; only the level is raised.
		if (page == 5 && Global.turbo == 0 && Global.factorykit == 1) {
			helpnum = Global.turbo + 1;
			Global.turbo = helpnum;
			popuphide ();
			tune.getengine2 ();
			checkout ();
		}
		// First turbo stage when Global.factorykit is 0; it also sets Global.turkit to 1 and
		// Global.bar to 0.6 along with the level.
		if (page == 5 && Global.turbo == 0 && Global.factorykit == 0) {
			helpnum = Global.turbo + 1;
			Global.turbo = helpnum;
			Global.turkit = 1;
			Global.bar = 0.6f;
			popuphide ();
			tune.getengine2 ();
			checkout ();
		}
		if(page==6 && Global.blockz<4){
			helpnum=Global.blockz+1;
			Global.blockz=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}

		if(page==7 && Global.bodybon<4){
			helpnum=Global.bodybon+1;
			Global.bodybon=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}

		if(page==8 && Global.tyre<4){
			helpnum=Global.tyre+1;
			Global.tyre=helpnum;
			popuphide();
			tune.getengine2();
			checkout();
		}
	}

	/// <summary>
	/// Finishes a purchase. Called only from buymoney after a level has been raised, and getbuy has
	/// already ensured money is at least bill, so the balance cannot go below zero.
	/// </summary>
	void checkout(){

				// Must run before pager on the line below: pager replaces bill with the next
				// stage's price, and that price would be charged instead if the order were
				// swapped.
				checkouthelp = Global.money - bill;
				Global.money=checkouthelp;
		PlayerPrefs.SetInt ("money", Global.money);
		// Every part level is saved under a key made of "slot", Global.Chosedslot and the part
		// name, so each save slot keeps its own upgrades. The body level is stored under the
		// "bodyreduct" key.
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "intake", Global.intake);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "exhaust", Global.exhaust);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "ignition", Global.ignition);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "fuelsys", Global.fuelsys);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "turbo", Global.turbo);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "bodyreduct", Global.bodybon);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "blockz", Global.blockz);
		PlayerPrefs.SetInt ("slot"+Global.Chosedslot+ "tyre", Global.tyre);
		// Redraws the page for the new level, so the labels move to the next stage or show
		// Installed once level 4 is reached.
		pager ();
		// Unlocks the achievement and marks it in PlayerPrefs and in Achive.achive3, so later
		// purchases skip this block.
		if (Achive.achive3 == 0) {
			SA_Singleton<GooglePlayManager>.instance.UnlockAchievementById ("ACHIEVEMENT_ID_PLACEHOLDER");
			PlayerPrefs.SetInt("achive_3",1);
			Achive.achive3=1;
		}


		// Refreshes the money display through GuiOpen after the balance has changed.
		open.updatemoney();
	}

	/// <summary>
	/// Fills the exhaust page. Each stage costs three times the last: 1500, 4500, 13500 and 40500,
	/// times Global.billbonus and rounded. With a billbonus of 0.85, stage 1 costs
	/// Mathf.RoundToInt(1275) = 1275.
	/// </summary>
	public void pageinfo1(){
		// Language 1 gives English text and 2 gives Russian; any other value leaves the header and
		// description unchanged.
		if(Global.Langv==1){
		header.text = "Exhaust";
			partdiscr.text="The package includes an upgrade of the exhaust system: exhaust pipe, exhaust manifold and muffler.";
		}
		if(Global.Langv==2){
			header.text = "Выхлоп";
			partdiscr.text="В пакет апгрейда выхлопной системы входят:  выпускная труба, выпускной коллектор и глушитель.";
		}
		bigicon.mainTexture = img1;
		// level shows the stage being offered, one more than the installed level. The level checks
		// cannot overlap, since no branch changes Global.exhaust.
		if (Global.exhaust == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(1500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Exhaust kit";
			can = true;
            money.SetActive(true);
		}
		if (Global.exhaust == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(4500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Exhaust kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.exhaust == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(13500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Exhaust kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.exhaust == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(40500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Exhaust kit";
			can = true;
             money.SetActive(true);
		}
			// Level 4 is the last stage: the price becomes 0, can is cleared so getbuy does
			// nothing, and the money element is hidden.
			if (Global.exhaust == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Intake page, following the same pattern: 500, 1500, 4500 and 13500, times Global.billbonus.
	/// </summary>
	public void pageinfo2(){
		if(Global.Langv==1){
		header.text = "Intake";
			partdiscr.text="This package upgrades the intake system includes: a modification of the air filter box, air filter, air filter replacement tubes, installation of cold intake.";
		}
		if(Global.Langv==2){
			header.text = "Впуск";
			partdiscr.text="В пакет апгрейда впускной системы входят: модификация короба воздушного фильтра,воздушный фильтр,замена трубок воздушного фильтра,установка системы холодного впуска.";
		}
		bigicon.mainTexture = img2;
		if (Global.intake == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Intake kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.intake == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(1500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Intake kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.intake == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(4500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Intake kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.intake == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(13500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Intake kit";
			can = true;
             money.SetActive(true);
		}
			if (Global.intake == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Fuel system page: 700, 2100, 6300 and 18900, times Global.billbonus, with the same Installed
	/// state at level 4.
	/// </summary>
	public void pageinfo3(){
		if(Global.Langv==1){
		header.text = "Fuel system";
			partdiscr.text="The package upgrade the fuel system includes: replacement of the fuel pump, a racing fuel tank, fuel replacement route, injectors, ECU modification software, custom ECU tuning.";
		}
		if(Global.Langv==2){
			header.text = "Топливная система";
			partdiscr.text="В пакет апгрейда топливной системы входят: замена топливного насоса,гоночный топливный бак,замена топливной магистрали,форсунки,модификация ПО ЭБУ,кастом настройка ЭБУ.";
		}
		bigicon.mainTexture = img3;
		if (Global.fuelsys == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(700f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Fuel system";
			can = true;
             money.SetActive(true);
		}
		if (Global.fuelsys == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(2100f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Fuel system";
			can = true;
             money.SetActive(true);
		}
		if (Global.fuelsys == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(6300f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing system";
			can = true;
             money.SetActive(true);
		}
		if (Global.fuelsys == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(18900f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Fuel system";
			can = true;
             money.SetActive(true);
		}
			if (Global.fuelsys == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Ignition page: 800, 2400, 7200 and 21600, times Global.billbonus.
	/// </summary>
	public void pageinfo4(){
		if(Global.Langv==1){
		header.text = "Ignition";
			partdiscr.text="The package includes an upgrade of the ignition system: spark plugs, computer software modifications, custom ECU tuning, modification of the ignition coil.";
		}
		if(Global.Langv==2){
			header.text = "Зажигание";
			partdiscr.text="В пакет апгрейда системы зажигания входят: свечи зажигания,модификация ПО ЭБУ,кастом настройка ЭБУ,модификация катушек зажигания.";
		}
		bigicon.mainTexture = img4;
		if (Global.ignition == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(800f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Ignition kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.ignition == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(2400f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Ignition kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.ignition == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(7200f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Ignition kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.ignition == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(21600f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Ignition kit";
			can = true;
             money.SetActive(true);
		}
			if (Global.ignition == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Charger page: 2000, 6000, 18000 and 54000, times Global.billbonus.
	/// </summary>
	public void pageinfo5(){
		if(Global.Langv==1){
		header.text = "Charger";
			partdiscr.text="The package includes an upgrade of the compressor: boost controller (for turbo), larger intercooler, replacement tubes, replacement with a more efficient turbocharger, supercharger.";
		}
		if(Global.Langv==2){
			header.text = "Компрессор";
			partdiscr.text="В пакет апгрейда компрессора входят: Буст контроллер(для турбо),интеркулер большего размера,замена трубок,замена на более производительный турбокомпрессора-суперчарджера.";
		}
		bigicon.mainTexture = img5;
		// Both factorykit values show the same first stage and price; the difference is applied
		// only when it is bought, in buymoney.
		if (Global.turbo == 0 && Global.factorykit == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(2000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Turbo kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.turbo == 0 && Global.factorykit == 1) {
			level.text = "1";
			bill = Mathf.RoundToInt(2000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Turbo kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.turbo == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(6000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Turbo kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.turbo == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(18000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Turbo kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.turbo == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(54000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Turbo kit";
			can = true;
             money.SetActive(true);
		}
			if (Global.turbo == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Engine block page, the most expensive: 4000, 12000, 36000 and 108000, times
	/// Global.billbonus.
	/// </summary>
	public void pageinfo6(){
		if(Global.Langv==1){
		header.text = "Engine";
			partdiscr.text="The package includes an upgrade of the engine: camshaft, crankshaft, boring block replacement pistons, valves, valve springs, modified cooling and lubrication systems";
		}
		if(Global.Langv==2){
			header.text = "Двигатель";
			partdiscr.text="В пакет апгрейда двигателя входят:распредвалы,коленвал,расточка блока,замена поршней,клапанов,пружин клапанов,модификация системы охлаждения и смазки.";
		}
		bigicon.mainTexture = img6;
		if (Global.blockz == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(4000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Block kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.blockz == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(12000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Block kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.blockz == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(36000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Block kit";
			can = true;
             money.SetActive(true);
		}
		if (Global.blockz == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(108000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Block kit";
			can = true;
             money.SetActive(true);
		}
			if (Global.blockz == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Body page. Its prices are not a tripling series: 1500, 5000, 10000 and 40000, times
	/// Global.billbonus.
	/// </summary>
	public void pageinfo7(){
		if(Global.Langv==1){
		header.text = "Body";
			partdiscr.text="The package includes an upgrade of the body: the removal of: air conditioning systems, spare wheel, car audio, interior panels, rear and Passenger Seat. Replacing the driver's seat, body parts on the lighter body made of plastic.";
		}
		if(Global.Langv==2){
			header.text = "Кузов";
			partdiscr.text="В пакет апгрейда кузова входят:удаление :системы кондиционирования,запаски,автозвука,панелей салона,заднего и пасажирского сиденья. Замена водительского сиденья,кузовных деталей на более легкие,кузов из пластика.";
		}
		bigicon.mainTexture = img7;
		if (Global.bodybon == 0) {
			level.text = "1";
			bill = Mathf.RoundToInt(1500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Street Body Stage";
			can = true;
             money.SetActive(true);
		}
		if (Global.bodybon == 1) {
			level.text = "2";
			bill = Mathf.RoundToInt(5000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Body Stage";
			can = true;
             money.SetActive(true);
		}
		if (Global.bodybon == 2) {
			level.text = "3";
			bill = Mathf.RoundToInt(10000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Body Stage";
			can = true;
             money.SetActive(true);
		}
		if (Global.bodybon == 3) {
			level.text = "4";
			bill = Mathf.RoundToInt(40000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Body Stage";
			can = true;
             money.SetActive(true);
		}
			if (Global.bodybon == 4) {
				level.text = "4";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}

	/// <summary>
	/// Tyre page. It offers three stages, picked by Global.tyre values 1 to 3, at 500, 2000 and
	/// 3000 times Global.billbonus. The shown stage number equals the tyre value rather than one
	/// more than it.
	/// </summary>
	public void pageinfo8(){
		if(Global.Langv==1){
		header.text = "Tyres";
			partdiscr.text="The package includes an upgrade of rubber: tires, improved brake pads.";
		}
		if(Global.Langv==2){
			header.text = "Резина";
			partdiscr.text="В пакет апгрейда резины входят:покрышки,улучшенные тормозные колодки.";
		}
		bigicon.mainTexture = img8;
		// No branch matches a tyre value of 0, so for that value the labels, bill and can keep
		// what the previously shown page set.
		if (Global.tyre == 1) {
			level.text = "1";
			bill = Mathf.RoundToInt(500f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Sport Tyres";
			can = true;
             money.SetActive(true);
		}
		if (Global.tyre == 2) {
			level.text = "2";
			bill = Mathf.RoundToInt(2000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Racing Tyres";
			can = true;
             money.SetActive(true);
		}
		if (Global.tyre == 3) {
			level.text = "3";
			bill = Mathf.RoundToInt(3000f*Global.billbonus);
			poprice.text = "" + bill;
			price.text = "" + bill;
			parttag.text = "Drag Tyres";
			can = true;
             money.SetActive(true);
		}
			// Tyre level 4 is the last stage, shown as stage 3 with a price of 0 and purchasing
			// turned off.
			if (Global.tyre == 4) {
				level.text = "3";
				bill = 0;
				poprice.text = "" + bill;
				price.text = "" + bill;
				parttag.text = "Installed";
				can = false;
				money.SetActive(false);
			}
	}
}
