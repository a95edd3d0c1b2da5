/*
 * Stages a rim's texture and number in Global for a later purchase.
 */
using UnityEngine;

public class Buywheel : MonoBehaviour {

	public Texture rim;
	public int rimnum;

	public void setrim() {
		Global.temprim = rim;
		Global.temprimz = rimnum;
		Cartemp.shoprim = true;
	}

	void Start () {
	
	}

	void Update () {
	
	}
}
