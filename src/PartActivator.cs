/*
 * Pushes the menu's rim texture and body colour choices onto two shared materials every frame,
 * reading flags that Nguitoggler and other screens set in Cartemp and Global. Within Update, later
 * checks override earlier ones.
 */
using UnityEngine;

public class PartActivator : MonoBehaviour
{
	public Material rims;
	public Material Bodycolor;
	public Texture stockrimz;
	SoundController soundcontrol;

	void Start () {

		soundcontrol = GetComponent <SoundController> ();
		Global.stockrimz = stockrimz;
		rims.mainTexture = Global.settedrim;
		Bodycolor.color = Global.playercolor;
		
	}
	void Update () {
		if (Global.inmenus == 1) {

			// One-shot requests: each applies its colour once and resets its flag to 0.
			if (Global.colorshopmasta == 1) {
				Bodycolor.color = Global.shopcolor1;
				Global.colorshopmasta = 0;

			}

			if (Global.getcarsetcolor == 1) {
				Bodycolor.color = Global.playercolor;
				Global.getcarsetcolor = 0;

			}

			if (Cartemp.shopcolor == false) {
				Bodycolor.color = Global.playercolor;
			}

			if (Cartemp.shoprim == false & Cartemp.shopwing == false) {
				rims.mainTexture = Global.settedrim;
			}
			if (Cartemp.shoprim == false & Cartemp.shopwing) {
				rims.mainTexture = Global.stockrimz;
			}
		}

		if (Cartemp.shoprim == true) {
			rims.mainTexture = Global.temprim;
		}
		if (Cartemp.shopcolor == true) {
			Bodycolor.color = Global.shopcolor2;
		}
		// Runs last, so for one frame it wins over shopcolor2, then it clears itself.
		if (Cartemp.shopcolordeactive == true) {
			Cartemp.shopcolordeactive = false;
			Bodycolor.color = Global.playercolor; 
		}
	}

	void updaterims () {
		rims.mainTexture = Global.ridecarrim;
	}

}
