/*
 * Keeps the drivetrain's engage and disengage RPM set to the rounded RPM change expected when
 * shifting up from the current gear. Start copies ratios from gearRatios[2] onward into gear1 to
 * gear7, and Update schedules setgeardrop every half second against the same Drivetrain.
 */
using UnityEngine;

public class RPMDROP : MonoBehaviour {
  private Drivetrain DT;
  public float gear1;
  public float gear2;
  private float  gear3;
  private float  gear4;
  private float  gear5;
  private float  gear6;
  private float  gear7;
  private float  drop;
  private float prerpm;

	// Use this for initialization
	void Start () {
    DT = (Drivetrain)GetComponent("Drivetrain");
    // A count of 4 fills gear1 to gear3 from indices 2 to 4; each higher count adds one ratio, up
    // to gear7 at 8.
    if(Global.ridecargearboxallgear == 4) {
      gear1 = DT.gearRatios[2];
      gear2 = DT.gearRatios[3];
      gear3 = DT.gearRatios[4];
    }
    if(Global.ridecargearboxallgear == 5) {
      gear1 = DT.gearRatios[2];
      gear2 = DT.gearRatios[3];
      gear3 = DT.gearRatios[4];
      gear4 = DT.gearRatios[5];
    }
    if(Global.ridecargearboxallgear == 6) {
      gear1 = DT.gearRatios[2];
      gear2 = DT.gearRatios[3];
      gear3 = DT.gearRatios[4];
      gear4 = DT.gearRatios[5];
      gear5 = DT.gearRatios[6];
    }
    if(Global.ridecargearboxallgear == 7) {
      gear1 = DT.gearRatios[2];
      gear2 = DT.gearRatios[3];
      gear3 = DT.gearRatios[4];
      gear4 = DT.gearRatios[5];
      gear5 = DT.gearRatios[6];
      gear6 = DT.gearRatios[7];
    }
    if(Global.ridecargearboxallgear == 8) {
      gear1 = DT.gearRatios[2];
      gear2 = DT.gearRatios[3];
      gear3 = DT.gearRatios[4];
      gear4 = DT.gearRatios[5];
      gear5 = DT.gearRatios[6];
      gear6 = DT.gearRatios[7];
      gear7 = DT.gearRatios[8];
    }
	}
	
	// Update is called once per frame
	void Update () {
    // Only queues a call when none is pending, so setgeardrop runs about twice a second, not every
    // frame.
    if(!IsInvoking("setgeardrop")) {
      Invoke("setgeardrop",0.5f);
    }
	}
  void setgeardrop () {
    if(DT.gear == 2) {
      prerpm=DT.rpm;
      // Since prerpm equals rpm, drop is rpm times (next ratio / current ratio - 1); e.g. 6000
      // rpm, ratios 3.0 then 2.0: 6000/3*2 - 6000 = -2000.
      drop=Mathf.Round((DT.rpm / gear1 * gear2)-prerpm);
    }
    if(DT.gear == 3) {
      prerpm=DT.rpm;
      drop=Mathf.Round((DT.rpm / gear2 * gear3)-prerpm);
    }
    if(DT.gear == 4 & Global.ridecargearboxallgear > 4) {
      prerpm=DT.rpm;
      drop=Mathf.Round((DT.rpm / gear3 * gear4)-prerpm);
    }
    if(DT.gear == 5 & Global.ridecargearboxallgear > 5) {
      prerpm=DT.rpm;
      drop=Mathf.Round((DT.rpm / gear4 * gear5)-prerpm);
    }
    if(DT.gear == 6 & Global.ridecargearboxallgear > 6) {
      prerpm=DT.rpm;
      drop=Mathf.Round((DT.rpm / gear5 * gear6)-prerpm);
    }
    if(DT.gear == 7 & Global.ridecargearboxallgear > 7) {
      prerpm=DT.rpm;
      drop=Mathf.Round((DT.rpm / gear6 * gear7)-prerpm);
    }
    // If no branch matched, drop keeps its last value.
    DT.engageRPM=drop;
    DT.disengageRPM=drop;
  }
}
