/*
 * Manages a ten-slot garage of saved cars kept in PlayerPrefs. It reads which slots hold a car,
 * loads a chosen slot's parts and color into Global and respawns the player car, and sells the
 * shown car for its stored price. The current slot lives in getnum. Setting showed asks Update to
 * walk forward from getnum to the next occupied slot and load it, wrapping after slot 10. Awake
 * caches the helper components that getcar needs, and Unity runs it before Start's first allslots
 * call.
 */
using UnityEngine;

public class Garagerlogic : MonoBehaviour {
public GameObject slot1;
public GameObject slot2;
public GameObject slot3;
public GameObject slot4;
public GameObject slot5;
public GameObject slot6;
public GameObject slot7;
public GameObject slot8;
public GameObject slot9;
public GameObject slot10;
public GameObject thrashcan;
public GameObject activepart;
public GameObject lastcar;
public GameObject menucloser;
public GameObject seller;

/// <summary>
/// Each holds its slot's "slotfree" PlayerPrefs value. 1 means the slot has a car (only such slots
/// are loaded) and 0 means free, so their sum is the number of owned cars.
/// </summary>
private int garage1;
private int garage2;
private int garage3;
private int garage4;
private int garage5;
private int garage6;
private int garage7;
private int garage8;
private int garage9;
private int garage10;
private int moneysell;
private int sellnum;
/// <summary>
/// Slot currently shown, 1 to 10. Update briefly pushes it to 11 before wrapping it to 1.
/// </summary>
private int getnum;
public UILabel discription;
public UILabel aboutslots;
public UILabel sellbut;
public UILabel sellprice;
private string carnamez1;
private string carnamez2;
private string carnamez3;
private string carnamez4;
private string carnamez5;
private string carnamez6;
private string carnamez7;
private string carnamez8;
private string carnamez9;
private string carnamez10;
private string stringz;
private string carnamecompil;
private string colorzero;
private int slotfree1;
private int slotfree2;
private int slotfree3;
private int slotfree4;
private int slotfree5;
private int slotfree6;
private int slotfree7;
private int slotfree8;
private int slotfree9;
private int slotfree10;
private int slotsfree;
private float c1;
private float c2;
private float c3;
/// <summary>
/// When true, the next Update scans for an occupied slot starting at getnum. It is cleared once a
/// car loads.
/// </summary>
private bool showed;
private string asp;
private string disp;
private float disp2;
private float disp3;
private GuiOpen gop;
private GUICalc calc;
private Spawnstuff spawn;
private Rimdatabase rims;
/// <summary>
/// Re-reads all ten occupancy flags, refreshes the labels and sets showed so that Update reloads a
/// car from getnum onward. After a sale this makes the freed slot get skipped.
/// </summary>
public void allslots(){
garage1 = PlayerPrefs.GetInt("slotfree1");
garage2 = PlayerPrefs.GetInt("slotfree2");
garage3 = PlayerPrefs.GetInt("slotfree3");
garage4 = PlayerPrefs.GetInt("slotfree4");
garage5 = PlayerPrefs.GetInt("slotfree5");
garage6 = PlayerPrefs.GetInt("slotfree6");
garage7 = PlayerPrefs.GetInt("slotfree7");
garage8 = PlayerPrefs.GetInt("slotfree8");
garage9 = PlayerPrefs.GetInt("slotfree9");
garage10 = PlayerPrefs.GetInt("slotfree10");
setstring();
showed = true;
}

/// <summary>
/// Going past slot 10 gives 11, which Update wraps to 1. Empty slots are skipped by Update's
/// forward scan.
/// </summary>
public void nextslot(){
getnum = 1 + getnum;
showed = true;
}
/// <summary>
/// Steps back one slot, then walks down through empty slots until an occupied one loads. Example:
/// getnum is 5, slot 4 is empty and slot 3 is full. getnum goes 5→4, empty slot 4 gives 3, slot 3
/// loads, and getnum stays 3 so the lower checks no longer match.
/// </summary>
public void prevslot(){
if(getnum > 1){
getnum = getnum-1;
}
if(getnum==10){
if(garage10 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==9){
if(garage9 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==8){
if(garage8 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==7){
if(garage7 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==6){
if(garage6 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==5){
if(garage5 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==4){
if(garage4 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==3){
if(garage3 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
if(getnum==2){
if(garage2 == 1){
getcar();
}else{
if(getnum > 0){
getnum = getnum-1;
}}}
// If slot 1 is empty too, setting showed hands over to Update, which scans forward from slot 1.
if(getnum==1){
if(garage1 == 1){
getcar();
}else{
if(getnum > 0){
showed = true;
}}}
}

public void showsellinfo(){
// The price key is per slot: getnum 3 reads "priceforsale3".
moneysell = PlayerPrefs.GetInt("priceforsale" + getnum);
seller.SetActive(true);
sellprice.text = "Sell price:" + moneysell + ".cr" ;
}
public void showsellinfoclose(){
seller.SetActive(false);
}
/// <summary>
/// Sells the slot held in getnum. The sum test requires at least two owned cars; otherwise the
/// lastcar panel is shown and nothing changes.
/// </summary>
public void calcsup(){
if(garage1 + garage2 + garage3 + garage4 + garage5 + garage6 + garage7 + garage8 + garage9 + garage10 > 1){
moneysell = PlayerPrefs.GetInt("priceforsale" + getnum);
Global.money = Global.money + moneysell;
// Money is saved right away, together with the freed slot flag below.
PlayerPrefs.SetInt("money", Global.money);
PlayerPrefs.SetInt("slotfree" + getnum, 0);
Global.freegarageslot(getnum);
seller.SetActive(false);
allslots();
}else{
lastcar.SetActive(true);
}}
public void closeerror(){
lastcar.SetActive(false);
gop.Garage();
}
/// <summary>
/// Replaces the spawned car with the one saved in slot getnum. It removes the current car and
/// copies each part value from the "slot&lt;n&gt;…" keys into Global. Spawning happens only after
/// Global is filled, so the new car is built from those values.
/// </summary>
public void getcar(){
spawn.destroyplayer();
Global.engineid = PlayerPrefs.GetInt("slot" + getnum + "engineID");
Global.bodyid = PlayerPrefs.GetInt("slot" + getnum + "bodyID");
Global.intake = PlayerPrefs.GetInt("slot" + getnum + "intake");
Global.exhaust = PlayerPrefs.GetInt("slot" + getnum + "exhaust");
Global.ignition = PlayerPrefs.GetInt("slot" + getnum + "ignition");
Global.fuelsys = PlayerPrefs.GetInt("slot" + getnum + "fuelsys");
Global.turbo = PlayerPrefs.GetInt("slot" + getnum + "turbo");
Global.blockz = PlayerPrefs.GetInt("slot" + getnum + "blockz");
Global.turkit = PlayerPrefs.GetInt("slot" + getnum + "turkit");
Global.rim = PlayerPrefs.GetInt("slot" + getnum + "rimz");
Global.bodybon = PlayerPrefs.GetInt("slot" + getnum + "bodyreduct");
Global.factorykit = PlayerPrefs.GetInt("slot" + getnum + "factorykit");
Global.redline = PlayerPrefs.GetInt("slot" + getnum + "redline");
Global.bodyfakename = PlayerPrefs.GetString("slot" + getnum + "carname");
Global.tyre = PlayerPrefs.GetInt("slot" + getnum + "tyre");
stringz = PlayerPrefs.GetString("slot" + getnum + "carcolor");
// The chosen slot is stored so it can be restored later through Global.Chosedslot in Awake.
PlayerPrefs.SetInt("chosedslot", getnum);
// The saved color text is expected in the form "RGBA(1.000, 0.500, 0.000, 1.000)". Stripping gives
// "1.000, 0.500, 0.000, 1.000", which splits into four parts. float.Parse accepts the leading
// spaces, and InvariantCulture keeps "." as the decimal mark.
stringz = stringz.Replace("RGBA(", string.Empty);
stringz = stringz.Replace(")", string.Empty);
string[] fixedcolor = stringz.Split("," [0]);
Color c = Color.black;
// Color indices 0 to 3 are r, g, b and a. Fewer than four parts would throw here.
for(int i = 0; i < 4; i++){
c[i] = float.Parse(fixedcolor[i], System.Globalization.CultureInfo.InvariantCulture);
}
Global.playercolor = c;
Global.Chosedslot = getnum;
calc.getcar();
calc.getengine();
spawn.spawnplayercar();
Global.getcarsetcolor = 1;
gop.carname = Global.bodyfakename;
gop.updatecarname();
setstring();
rims.Calcrim();
}
public void sell1(){
sellnum = 1;
calcsup();
}
public void sell2(){
sellnum = 2;
calcsup();
}
public void sell3(){
sellnum = 3;
calcsup();
}
public void sell4(){
sellnum = 4;
calcsup();
}
public void sell5(){
sellnum = 5;
calcsup();
}
public void sell6(){
sellnum = 6;
calcsup();
}
public void sell7(){
sellnum = 7;
calcsup();
}
public void sell8(){
sellnum = 8;
calcsup();
}
public void sell9(){
sellnum = 9;
calcsup();
}
public void sell10(){
sellnum = 10;
calcsup();
}
public void get1(){
getnum = 1;
getcar();
}
public void get2(){
getnum = 2;
getcar();
}
public void get3(){
getnum = 3;
getcar();
}
public void get4(){
getnum = 4;
getcar();
}
public void get5(){
getnum = 5;
getcar();
}
public void get6(){
getnum = 6;
getcar();
}
public void get7(){
getnum = 7;
getcar();
}
public void get8(){
getnum = 8;
getcar();
}
public void get9(){
getnum = 9;
getcar();
}
public void get10(){
getnum = 10;
getcar();
}
/// <summary>
/// All helpers come from the menucloser object. getnum starts at the last chosen slot, so the
/// garage reopens on that car.
/// </summary>
void Awake () {
gop = menucloser.GetComponent<GuiOpen>();
calc = menucloser.GetComponent<GUICalc>();
spawn = menucloser.GetComponent<Spawnstuff>();
rims = menucloser.GetComponent<Rimdatabase>();
getnum = Global.Chosedslot;
}
/// <summary>
/// Builds the description and slot labels. Displacement is rounded to one decimal: 1.84 → 18.4 → 18
/// → 1.8.
/// </summary>
void setstring(){
// The label is "Charged" whenever the two kit values sum to nonzero.
if(Global.turkit + Global.factorykit == 0){
asp = "Natural";
}else{
asp = "Charged";
}
disp2 = Mathf.RoundToInt(Global.displ * 10f);
disp3 = disp2/10f;
disp = "" + disp3;
// Free slots equal 10 minus the occupied flags, so 3 owned cars show "7/10".
slotsfree = 10 - (garage1 + garage2 + garage3 + garage4 + garage5 + garage6 + garage7 + garage8 + garage9 + garage10);
discription.text = "" + Global.bodyfakename + "\n" + disp + "l. " + asp + " " + Global.cleanpower + "hp " + Global.chasisweight + "kg" ;
// Only Langv 1 and 2 set these labels; any other value leaves the previous text.
if(Global.Langv == 1){
aboutslots.text = "free slots: " + slotsfree + "/10";
sellbut.text = "Sell Car" ;}
if(Global.Langv == 2){
aboutslots.text = "Свободно: " + slotsfree + "/10";
sellbut.text = "Продать";
}
}

void Start () {
allslots();
}

// Update is called once per frame
	void Update () {
// All the ifs run in one frame, so an empty slot bumps getnum and the next check looks at the
// following slot at once. Example: getnum is 3, slots 3 and 4 are empty and slot 5 is full. getnum
// goes 3→4→5, and slot 5 loads in the same frame.
if(getnum == 1 && showed){
if(garage1 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 2 && showed){
if(garage2 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 3 && showed){
if(garage3 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 4 && showed){
if(garage4 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 5 && showed){
if(garage5 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 6 && showed){
if(garage6 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 7 && showed){
if(garage7 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 8 && showed){
if(garage8 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 9 && showed){
if(garage9 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
if(getnum == 10 && showed){
if(garage10 == 1){
getcar();
showed = false;
}else{
getnum = 1 + getnum;
}}
// After slot 10 it wraps to 1 with showed still set, so the scan resumes from slot 1 on the next
// frame.
if(getnum ==11 && showed){
getnum = 1;
}
	}
}
