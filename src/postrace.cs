/*
 * Decides what follows a run. From eventnum and the run digits it loads the next rival into
 * Global, then either starts another highway run or goes to afterrace.
 */
using UnityEngine;

public class postrace : MonoBehaviour {
	
	void Start () {
		
		// The rival is switched before the scene checks, so eventnum 1 or 2 changes the rival even
		// when the run digit is 0.
		if (Global.eventnum == 1) {
			Global.Racerival = Global.Racerival2;
			Global.rivname=Global.rivname2;
			Global.chosedrivacar=Global.rivcar2;
			Global.chosedrivpower=Global.rivpower2;
		}
		
		if (Global.eventnum == 2) {
			Global.Racerival = Global.Racerival3;
			Global.rivname=Global.rivname3;
			Global.chosedrivacar=Global.rivcar3;
			Global.chosedrivpower=Global.rivpower3;
		}
		
		// Checked before the eventnum 2 branch raises the value to 3, so a single call never
		// matches both.
		if (Global.eventnum == 3) {
			Global.eventnum = Global.eventnum+1;
			Application.LoadLevel("afterrace");
			Global.inmenus = 1;
		}
		
		if (Global.eventnum == 2 && Global.runnumdig2 == 1) {
			Global.eventnum = Global.eventnum+1;
			Application.LoadLevel("highway");
			Global.inmenus = 0;
		}
		
		if (Global.eventnum == 2 && Global.runnumdig2 == 0) {
			Application.LoadLevel("afterrace");
			Global.inmenus = 1;
		}
		
		// Placed after the eventnum 2 checks, so a value raised from 1 to 2 here does not also
		// trigger those branches.
		if (Global.eventnum == 1 && Global.runnumdig1 == 1) {
			Global.eventnum = Global.eventnum+1;
			Application.LoadLevel("highway");
			Global.inmenus = 0;
		}
		
		if (Global.eventnum == 1 && Global.runnumdig1 == 0) {
			Application.LoadLevel("afterrace");
			Global.inmenus = 1;
		}
	}
	
	void Update () {	
	}
}
