/*
 * Gearbox tuning panel. get copies the car's drive type, gear count, final drive and forward
 * ratios from Global into fields. The button methods change them in 0.1 steps within fixed limits
 * and flag which part changed, and updateprice totals the cost of the flagged parts. set writes
 * everything back to Global and to per-slot PlayerPrefs, deducts the cost, and refreshes the money
 * and tuning panels. Update redraws the labels every frame and shows each gear's speed at the
 * redline. Until get runs, the fields hold their default values.
 */
using UnityEngine;

public class geartune : MonoBehaviour {

	public GameObject	moneypad;
	public GameObject	nomoney;
	int					chosedgear = 1;
	/// <summary>
	/// Forward gear count from 3 to 7; Global stores one more than this, so 5 gears are saved as 6.
	/// </summary>
	int					allg;//количество передач
	/// <summary>
	/// 1 is RWD, 2 is FWD, 3 is AWD, matching the labels in Update.
	/// </summary>
	int					drivtrn;
	int					pricepart1;
	int					pricepart2;
	int					pricepart3;
	int					pricepart4;
	int                 allprice;
	float[]				allgear =new float[3];
	float				gear1;
	float				gear2;
	float				gear3;
	float				gear4;
	float				gear5;
	float				gear6;
	float				gear7;
	float				finalgear;
	float				kmh1;
	float				kmh2;
	float				kmh3;
	float				kmh4;
	float				kmh5;
	float				kmh6;
	float				kmh7;
	public UILabel		drivetype;
	public UILabel		gears;
	public UILabel		ratio;
	public UILabel		finalratio;
	public UILabel		price;
	public UILabel		gernumspeed;
	/// <summary>
	/// Guard in changedrivtrn so that only one step of the cycle happens per press.
	/// </summary>
	bool				setdrt;
	/// <summary>
	/// Each flag marks one part as changed since the last get or set; the price is charged per
	/// flag, not per step.
	/// </summary>
	bool				updategear;
	bool				updatedrivetrain;
	bool				updateallgear;
	bool				updatefinalgear;
	/// <summary>
	/// Components taken from moneypad in Start; set calls them after saving.
	/// </summary>
	GuiOpen 			gop;
	GUICalc				tunl;

	void Start (){
		gop = moneypad.GetComponent<GuiOpen>();
		tunl = moneypad.GetComponent<GUICalc>();
	}
	
	/// <summary>
	/// Each changed part costs a flat amount times Global.pricemultiplier, no matter how many steps
	/// were made: with a multiplier of 2, changing the ratios and the final drive costs 500×2 +
	/// 200×2 = 1400.
	/// </summary>
	void updateprice(){
		if (updategear==true) {
			pricepart1 = 500* Global.pricemultiplier;
			}else{
			pricepart1 = 0;
		}
		
		if (updatedrivetrain==true) {
			pricepart2 = 4000* Global.pricemultiplier;
		}else{
			pricepart2 = 0;
		}
		if (updateallgear==true) {
			pricepart3 = 2000* Global.pricemultiplier;
		}else{
			pricepart3 = 0;
		}
		if (updatefinalgear==true) {
			pricepart4 = 200* Global.pricemultiplier;
		}else{
			pricepart4 = 0;
		}
		allprice = pricepart1+pricepart2+pricepart3+pricepart4;
		price.text = ""+allprice;
	}

	void Update () {
		float[] Gears = new float[] {-4.324f,0f,gear1,gear2,gear3,gear4,gear5,gear6,gear7};
	
		// With cleanredline 8000, final drive 4 and ratio 2: 8000/4/2 = 1000, ×2231/1000000 =
		// 2.231, ×60 = 133.9, rounded to 134.
		kmh1 =Mathf.Round((Global.cleanredline/finalgear/gear1)*2231/1000000*60);//текущая на красной линии с учётом передачи
		kmh2 =Mathf.Round((Global.cleanredline/finalgear/gear2)*2231/1000000*60);
		kmh3 =Mathf.Round((Global.cleanredline/finalgear/gear3)*2231/1000000*60);
		kmh4 =Mathf.Round((Global.cleanredline/finalgear/gear4)*2231/1000000*60);
		kmh5 =Mathf.Round((Global.cleanredline/finalgear/gear5)*2231/1000000*60);
		kmh6 =Mathf.Round((Global.cleanredline/finalgear/gear6)*2231/1000000*60);
		kmh7 =Mathf.Round((Global.cleanredline/finalgear/gear7)*2231/1000000*60);
		
		
		// Any other drivtrn value leaves the label as it was.
		if (drivtrn==2) {
			drivetype.text = "FWD";
		}
		
		if (drivtrn==3) {
			drivetype.text = "AWD";
		}
		
		if (drivtrn==1) {
			drivetype.text = "RWD";
		}
		
		gears.text = ""+allg;
		
		// Only the selected gear's speed and ratio are shown, and the ratio is rounded to two
		// decimals.
		if (chosedgear == 1) {
			gernumspeed.text ="1st.Gear- "+kmh1+"km/h";
			ratio.text = ""+System.Math.Round(gear1,2);
		}
		
		if (chosedgear == 2) {
			gernumspeed.text = "2nd.Gear- "+kmh2+"km/h";
			ratio.text = ""+ System.Math.Round(gear2,2);
		}
		
		if (chosedgear == 3) {
			gernumspeed.text = "3rd.Gear- "+kmh3+"km/h";
			ratio.text = ""+System.Math.Round(gear3,2);
		}
		
		if (chosedgear == 4) {
			gernumspeed.text = "4th.Gear- "+kmh4+"km/h";
			ratio.text = ""+System.Math.Round(gear4,2);
		}
		
		if (chosedgear == 5) {
			gernumspeed.text = "5th.Gear- "+kmh5+"km/h";
			ratio.text = ""+ System.Math.Round(gear5,2);
		}
		
		if (chosedgear == 6) {
			gernumspeed.text = "6th.Gear- "+kmh6+"km/h";
			ratio.text = ""+ System.Math.Round(gear6,2);
		}
		
		if (chosedgear == 7) {
			gernumspeed.text = "7th.Gear- "+kmh7+"km/h";
			ratio.text = ""+System.Math.Round(gear7,2);
		}

		finalratio.text = ""+System.Math.Round(finalgear,2);
	}
	
	public void plusfinal() {
		// Raises the final drive only while it is below 6, so 5.95 can still become 6.05;
		// minusfinal likewise stops once the value is 1 or less.
		if (finalgear < 6){
			finalgear = 0.1f + finalgear;
			updatefinalgear=true;
			updateprice();
		}
	}
	
	public void minusfinal() {
		if (finalgear >1){
			finalgear = finalgear-0.1f;
			updatefinalgear=true;
			updateprice();
		}
	}
	
	/// <summary>
	/// Changes only the selected gear and stops once the ratio reaches 6. updategear is set whether
	/// or not a ratio changed.
	/// </summary>
	public void addratio() {
		
		if (chosedgear == 1 && gear1 < 6) gear1 = gear1 + 0.1f;
		if (chosedgear == 2 && gear2 < 6) gear2 = gear2 + 0.1f;
		if (chosedgear == 3 && gear3 < 6) gear3 = gear3 + 0.1f;
		if (chosedgear == 4 && gear4 < 6) gear4 = gear4 + 0.1f;
		if (chosedgear == 5 && gear5 < 6) gear5 = gear5 + 0.1f;
		if (chosedgear == 6 && gear6 < 6) gear6 = gear6 + 0.1f;
		if (chosedgear == 7 && gear7 < 6) gear7 = gear7 + 0.1f;
		updategear=true;
		updateprice();
	}
	
	public void minratio() {
		
		// Lower limit: a ratio of 0.25 can drop to 0.15, but a ratio of 0.2 or below stays put.
		if (chosedgear == 1 && gear1 >0.2) gear1 = gear1 - 0.1f;
		if (chosedgear == 2 && gear2 >0.2) gear2 = gear2 - 0.1f;
		if (chosedgear == 3 && gear3 >0.2) gear3 = gear3 - 0.1f;
		if (chosedgear == 4 && gear4 >0.2) gear4 = gear4 - 0.1f;
		if (chosedgear == 5 && gear5 >0.2) gear5 = gear5 - 0.1f;
		if (chosedgear == 6 && gear6 >0.2) gear6 = gear6 - 0.1f;
		if (chosedgear == 7 && gear7 >0.2) gear7 = gear7 - 0.1f;
		updategear=true;
		updateprice();
	}
	
	public void set() {
		// Builds the array with a fixed negative entry and a zero entry at indices 0 and 1, then
		// allg forward ratios; 5 gears give 7 elements.
		if (allg ==3)	Global.gearRatios = new float[] {-4.324f,0f,gear1,gear2,gear3};
		if (allg ==4)	Global.gearRatios = new float[] {-4.324f,0f,gear1,gear2,gear3,gear4};
		if (allg ==5)	Global.gearRatios = new float[] {-4.324f,0f,gear1,gear2,gear3,gear4,gear5};
		if (allg ==6)	Global.gearRatios = new float[] {-4.324f,0f,gear1,gear2,gear3,gear4,gear5,gear6};
		if (allg ==7)	Global.gearRatios = new float[] {-4.324f,0f,gear1,gear2,gear3,gear4,gear5,gear6,gear7};
		
		Global.finalDriveRatio = finalgear;
		Global.ridecargearboxallgear = allg+1;
		
		Global.drivetype = drivtrn;
		
		// Deducts the total from updateprice, then clears the flags and recomputes, so the shown
		// price returns to 0.
		Global.money -= allprice;
		updategear=updatedrivetrain=updateallgear=updatefinalgear=false;
		updateprice();
		
		// Copies of the applied setup; customgearbox set to 1 marks this slot as customised.
		Global.customgear1= gear1;
		Global.customgear2= gear2;
		Global.customgear3= gear3;
		Global.customgear4= gear4;
		Global.customgear5= gear5;
		Global.customgear6= gear6;
		Global.customgear7= gear7;
		Global.customfinal = finalgear;
		Global.customdrivetype = drivtrn;
		Global.customallgear= allg+1;
		Global.customratio =Global.gearRatios;
		Global.customgearbox=1;
		
		// Each value is saved per slot under keys built from Global.Chosedslot, for example
		// slot2cgear1.
		PlayerPrefs.SetInt("slot"+Global.Chosedslot+"cgearbox",	1);
		PlayerPrefs.SetInt("slot"+Global.Chosedslot+"callgear",	Global.customallgear);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cfinal",	Global.customfinal);
		PlayerPrefs.SetInt("slot"+Global.Chosedslot+"cdrivetype",	Global.customdrivetype);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear1",	Global.customgear1);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear2",	Global.customgear2);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear3",	Global.customgear3);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear4",	Global.customgear4);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear5",	Global.customgear5);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear6",	Global.customgear6);
		PlayerPrefs.SetFloat("slot"+Global.Chosedslot+"cgear7",	Global.customgear7);
		
		gop.updatemoney();
		tunl.getgearbox();
		gop.Maptrue();
	}
	
	/// <summary>
	/// Cycles RWD, then FWD, then AWD, then back to RWD. setdrt is cleared after the first match,
	/// so a press starting at 1 stops at 2 instead of carrying on to 3 in the later checks.
	/// </summary>
	public void changedrivtrn() {
	setdrt = true;
			if (drivtrn ==1 && setdrt){
				drivtrn=2;
				drivetype.text = "FWD";
				setdrt=false;
				updatedrivetrain=true;
		}
			if (drivtrn ==2 && setdrt){
				drivtrn=3;
				drivetype.text = "AWD";
				setdrt=false;
				updatedrivetrain=true;
		}
			if (drivtrn ==3 && setdrt){
				drivtrn=1;
				drivetype.text = "RWD";
				setdrt=false;
				updatedrivetrain=true;
		}
		updateprice();
	}
	
	public void allgminus() {
		// The gear count stays between 3 and 7.
		if (allg > 3) {
			allg=allg-1;
			updateallgear=true;
			updateprice();
		}
	}
	
	public void allgplus() {
		if (allg < 7){
			allg=allg+1;
			updateallgear=true;
			updateprice();
		}
	}
	
	/// <summary>
	/// Steps the selected gear and wraps: with allg 5, gear 4 goes to 5, and gear 5 goes to 6 and
	/// is reset to 1. A selected gear left above a reduced count is reset to 1 on the next press.
	/// </summary>
	public void gearchange() {
		if (chosedgear <= allg) {
			chosedgear = chosedgear + 1;
		}
		
		if (chosedgear > allg){
			chosedgear =1;
		}
		updateprice();
	}
	
	public void get() {
		drivtrn = Global.drivetype;
		
		// Global stores the count plus one, so this recovers the number of forward gears.
		allg = Global.ridecargearboxallgear-1;
		
		finalgear= Global.finalDriveRatio;

		// Forward gear n sits at index n+1 in gearRatios; gears beyond the car's count are set to
		// 0.1. A count outside 4 to 8 leaves the gear fields as they were.
		if (Global.ridecargearboxallgear==8) {
			gear1=Global.gearRatios[2];
			gear2=Global.gearRatios[3];
			gear3=Global.gearRatios[4];
			gear4=Global.gearRatios[5];
			gear5=Global.gearRatios[6];
			gear6=Global.gearRatios[7];
			gear7=Global.gearRatios[8];
		
		}
		
		if (Global.ridecargearboxallgear==7) {
			gear1=Global.gearRatios[2];
			gear2=Global.gearRatios[3];
			gear3=Global.gearRatios[4];
			gear4=Global.gearRatios[5];
			gear5=Global.gearRatios[6];
			gear6=Global.gearRatios[7];
			gear7=0.1f;
		}
		
		if (Global.ridecargearboxallgear==6) {
			gear1=Global.gearRatios[2];
			gear2=Global.gearRatios[3];
			gear3=Global.gearRatios[4];
			gear4=Global.gearRatios[5];
			gear5=Global.gearRatios[6];
			gear6=0.1f;
			gear7=0.1f;
		}
		
		if (Global.ridecargearboxallgear==5) {
			gear1=Global.gearRatios[2];
			gear2=Global.gearRatios[3];
			gear3=Global.gearRatios[4];
			gear4=Global.gearRatios[5];
			gear5=0.1f;
			gear6=0.1f;
			gear7=0.1f;
		}
		
		if (Global.ridecargearboxallgear==4) {
			gear1=Global.gearRatios[2];
			gear2=Global.gearRatios[3];
			gear3=Global.gearRatios[4];
			gear4=0.1f;
			gear5=0.1f;
			gear6=0.1f;
			gear7=0.1f;
		}
		// Clearing the flags after loading makes the price start at 0.
		updategear=updatedrivetrain=updateallgear=updatefinalgear=false;
		updateprice();
	}
}
