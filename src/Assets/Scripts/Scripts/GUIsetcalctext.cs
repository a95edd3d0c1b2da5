/*
 * Fills the carspec label with a spec sheet for the current car, built from Global values, in
 * English when Global.Langv is 1 or Russian when it is 2.
 */
using UnityEngine;

public class GUIsetcalctext : MonoBehaviour {
	public UILabel carspec,carstat;
	private string asp,disp,drivetrain;
	private float disp2,disp3;

	public void showspec(){

		// Drive type codes 1, 2 and 3 map to RWD, FWD and AWD. Any other code keeps the drivetrain
		// text from an earlier call.
		if (Global.drivetype == 1) {
						drivetrain = "RWD";
				}
		if (Global.drivetype == 2) {
						drivetrain = "FWD";
				}
		if (Global.drivetype == 3) {
						drivetrain = "AWD";
				}

				// Rounds displacement to one decimal place. For example, 1.987 becomes 19.87,
				// rounds to 20, then 2.0, which prints as "2".
				disp2 = Mathf.RoundToInt (Global.displ * 10f);
				disp3 = disp2 / 10f;
				disp = "" + disp3;
				if (Global.Langv == 1) {
						// Any nonzero turbo or factory kit value counts as a charged engine.
						if (Global.turkit + Global.factorykit == 0) {
								asp = "Natural";
						} else {
								asp = "Charged";
						}

						carspec.text = "Class" + Global.carclass +
			"\n\nEngine:" + Global.enginefakename +
				  "\nAspiration:" + asp +
				  "\nDisplacement:" + disp + "l" +
				  "\nPower:" + Global.cleanpower + "hp@" + Global.cleanpowrpm + "RPM" +
				  "\nTorque:" + Global.cleantorque + "nm@" + Global.cleantorqrpm + "RPM" +
				  "\nWeight/Drivetrain:" + Global.chasisweight + "kg/" + drivetrain;
				}

		// Langv values other than 1 or 2 leave the label text unchanged.
		if(Global.Langv==2){
						
						if (Global.turkit + Global.factorykit == 0) {
								asp = "Безнаддувный";
						} else {
								asp = "Наддувный";
						}

			carspec.text = "Класс" + Global.carclass +
						  "\n\nДвигатель:" + Global.enginefakename +
						  "\nТип:" + asp +
						  "\nОбьем:" + disp + "л." +
						  "\nМощность:" + Global.cleanpower + "лс@" + Global.cleanpowrpm + "RPM" +
						  "\nМомент:" + Global.cleantorque + "нм@" + Global.cleantorqrpm + "RPM" +
						  "\nВес/Привод:" + Global.chasisweight + "кг/" + drivetrain;

		}
	}

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
