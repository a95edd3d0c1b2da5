/*
 * Runs the visual shop's rim and paint pages. openrim and opencolorshop switch panels, set the
 * price and raise mode flags in Cartemp and Global. canbuy checks the player's money and calls
 * dobuy, which applies the staged rim or slider colour, saves it to PlayerPrefs, returns to the
 * main panel and refreshes the money display through GuiOpen. Update turns the slider values into
 * a live colour preview, and resets to the basic panel whenever Global.rimshoppage is cleared
 * elsewhere.
 */
using UnityEngine;

/// <summary>
/// Static shop flags and indices shared with other scripts; Buywheel sets shoprim when a rim is
/// picked.
/// </summary>
public class Cartemp {

	public static bool shopwing = false;
	public static bool shopkit = false;
	public static bool shophood = false;
	public static bool shoprim = false;
	public static bool shopcolor = false;
	public static bool shopcolordeactive = false;
	
	public static int shopwing2 = 0;
	public static int shopkit2 = 0;
	public static int shophood2 = 0;
	public static int shoprim2 = 0;

}
public class Airpartshop : MonoBehaviour {

	public GameObject basic;
	public GameObject rims;
	public GameObject nohoodsetc;
	public GameObject turner;
	public GameObject guizopen;
	public GameObject colorshop;
	public GameObject rimmanuf1;

	public UILabel header;
	public UILabel price;
	public UILabel errorlogz;

	bool hoodbuy = false;
	bool kitbuy = false;
	bool wingbuy = false;
	bool rimbuy = false;
	bool colorzet;
	int num;
	int buynum;
	int pricez;
	int moneybuffer;
	string error;

	ScrollerZ hoodscroll;
	ScrollerZ kitcroll;
	ScrollerZ wingscroll;

	GuiOpen gop;

	public UISlider R;
	public UISlider G;
	public UISlider B;
	public UISprite color;
	public Color smithcolor;

	Texture stockrim;

	float color1;
	float color2;
	float color3;

	public void openrim() {
		Global.rimshoppage = true;

		Cartemp.shoprim = true;
		Global.rimbool = true;
		Global.getspoletc = true;

		colorzet = false;
		Cartemp.shopcolor = false;

		if (Global.Langv == 1) {
			header.text = "Rimshop";
		}

		if (Global.Langv == 2) {
			header.text = "Диски";
		}

		// Kept as the stock rim texture when the rim page opens.
		stockrim = Global.stockrimz;

		basic.SetActive (false);
		rims.SetActive (true);
		colorshop.SetActive (false);
		// Each rim costs 150, whichever rim is staged.
		pricez = 150;
		price.text = "" + pricez;
	}

	public void openrimman1() {
		basic.SetActive (false);
		rimmanuf1.SetActive (true);
		rims.SetActive (false);
		colorshop.SetActive (false);
	}

	public void goback() {
		Global.getspoletc = true;

		header.text = "Visual shop";
		Cartemp.shoprim = false;
		colorzet = false;
		Cartemp.shopcolor = false;
		
		basic.SetActive (true);
		rims.SetActive (false);
		rimmanuf1.SetActive (false);
		colorshop.SetActive (false);
	}

	public void opencolorshop() {
		Global.rimshoppage = true;

		Global.getspoletc = true;
				
		if (Global.Langv == 1) {
			header.text = "Colorshop";
		}
		
		if (Global.Langv == 2) {
			header.text = "Покраска";
		}
		
		pricez = 500;
		price.text = "" + pricez;
		
		colorzet = true;
		Cartemp.shopcolor = true;
		
		basic.SetActive (false);
		rims.SetActive (false);
		rimmanuf1.SetActive (false);
		colorshop.SetActive (true);
	}

	void errorz() {
		errorlogz.text = error;
		nohoodsetc.SetActive (true);
	}

	public void closeerror() {
		nohoodsetc.SetActive (false);
	}

	public void canbuy() {		
		// An equal balance is enough, so 150 money buys a 150 rim and leaves 0.
		if (Global.money>=pricez) {
			dobuy();
		}		
		else {
			error = "nomoney :(";
			errorz();
		}
	}
		
	void dobuy() {	
	
		if (Cartemp.shoprim == true) {
		
			// temprimz and temprim must already have been staged by a Buywheel click.
			Global.rim = Global.temprimz;
			moneybuffer = Global.money - pricez;
			Global.money = moneybuffer;
			Global.settedrim = Global.temprim;
			
			// Each save slot gets its own key, so slot 2 stores "slot2rimz".
			PlayerPrefs.SetInt ("slot"+Global.Chosedslot+"rimz", Global.temprimz);
			
			// goback clears colorzet, so once a rim is bought the paint branch below does not run
			// in the same call.
			goback ();
			gop.updatemoney ();
		}
		
		if (colorzet == true) {
			moneybuffer = Global.money - pricez;
			Global.money = moneybuffer;
			Global.playercolor = smithcolor;
			// The colour is stored in its ToString text form.
			PlayerPrefs.SetString ("slot"+Global.Chosedslot+"carcolor", "" + Global.playercolor);
			PlayerPrefs.SetInt ("money", Global.money);
			goback ();
			gop.updatemoney ();
		}

	}
	
	void Start () {
		// gop must be set before any purchase, since dobuy calls updatemoney on it.
		gop = guizopen.GetComponent<GuiOpen> ();
	}
	
	void Update () {
		if (colorzet == true) {
			// Each channel is scaled by 0.7, so a slider at 1 gives 0.7 and full white paint
			// cannot be reached.
			color1 = R.value * 0.7f;
			color2 = G.value * 0.7f;
			color3 = B.value * 0.7f;
			smithcolor = new Color (color1, color2, color3, 1.0f);
			color.color = smithcolor;
			Global.shopcolor2 = smithcolor;
		}
		
		// When another script clears rimshoppage, any open sub-panel is closed and the shop
		// returns to its basic panel.
		if (Global.rimshoppage == false) {
			if (basic.active == false) {
				colorzet = false;
				Cartemp.shoprim = false;
				Cartemp.shopcolor = false;
				basic.SetActive (true);
				rims.SetActive (false);
				rimmanuf1.SetActive (false);
				colorshop.SetActive (false);
			}
		}
	}
}
