/*
 * One-shot money grant: the first run adds 20000 to the saved money and sets a refill flag; later
 * runs only show a message.
 */
using UnityEngine;

public class moneyrefill : MonoBehaviour {
	
	public UILabel		moneyhave;
	public UILabel		moneyadd;
	int 				refill;
	
	void Start () {
		refill =PlayerPrefs.GetInt("refill");
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install counts as not yet
		// used.
		if (refill == 0){
			Global.money = PlayerPrefs.GetInt("money");;
			moneyhave.text = "Money:"+Global.money;
			Global.money = Global.money+20000;
			moneyadd.text = "Money after:"+Global.money+" - Close this app";
			PlayerPrefs.SetInt("money", Global.money);
			PlayerPrefs.SetInt("refill", 1);
		}else{
			moneyadd.text = "only once - Close this app";
		}
	}
	
	void Update () {
	}
}
