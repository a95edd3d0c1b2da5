/*
 * Turns slider and button input into shared Global engine-tuning values and shows the recomputed
 * results. basis loads the current Global values into the sliders, then calls calculate. calculate
 * writes the slider values back to Global and asks the sibling GUICalc to recompute. When
 * Global.waittodata is 1, ok reads the results and fills the labels. Start must run first so calc
 * is set. turcan is only set in ok, so the boost buttons do nothing until ok has run once.
 */
using UnityEngine;

public class Enginetuningz : MonoBehaviour {
public UILabel data;
public UILabel pressure;
public UILabel redline;

public UISlider AF;
public UISlider Redline;

GUICalc calc;

int powa;
int torque;
float redlinez;

float timebar;
string effect;
string health;
string dodge;

bool turcan;
    void Start () {
	 	calc = GetComponent<GUICalc>();	

dodge = "ddf";
	}

public void basis()
{
// Shows boost in psi (bar times 14.503774), rounded to a whole number.
pressure.text = "" + Mathf.RoundToInt(Global.bar * 14.503774f);
// Inverse of calculate's mapping, so sliders reflect the stored tuning; for example, rpmtuning
// 1000 gives 0.75.
AF.value = 0.5f + Global.AFbonus/4;
Redline.value = 0.5f + Global.rpmtuning/4000f;
calculate();
}

public void calculate()
{
// Slider 0..1 maps to -2000..2000 rpm; 0.5 gives 0.
Global.rpmtuning = Mathf.RoundToInt(Redline.value*4000-2000);
// AF bonus spans -2..2; slider 0.75 gives 1.
Global.AFbonus = (AF.value-0.5f)*4;
calc.getengine();
wait();
}

void wait()
{
if(Global.waittodata == 1){
           ok();
          Debug.Log("OK!");
         
          }      
          else{
          nope();
        Debug.Log("nope");
          }
}

void ok()
{
// Clears the ready flag so the next wait needs fresh data.
Global.waittodata = 0;
  
        powa = Global.cleanpower;
        torque = Global.cleantorque;
      redlinez = Global.cleanmaxredline;



if(Global.enginehealthminuz <= 25)
{
health = "Perfect";
}

if(Global.enginehealthminuz <= 40 & Global.enginehealthminuz > 25)
{
health = "Good";
}

if(Global.enginehealthminuz <= 60 & Global.enginehealthminuz > 40)
{
health = "Ok";
}         

if(Global.enginehealthminuz <= 142 & Global.enginehealthminuz > 60)
{
health = "Bad";
}  

// At exactly 142 the Bad check also matches, but this later check wins and gives Dead.
if(Global.enginehealthminuz >= 142)
{
health = "Dead";
}    

// With a factory kit, a turbo is assumed even when turkit is 0.
if(Global.factorykit==0)
{
if(Global.turkit == 0)
{
effect = "NoTurbo";
turcan = false;

}
else
{
turcan = true;
if(Global.effectivnessnull > 0.85)
{
effect = "Good";
}
if(Global.effectivnessnull <= 0.85 & Global.effectivnessnull > 0.65)
{
effect = "Ok";
}
if(Global.effectivnessnull <= 0.65)
{
effect = "Bad";
}
}
}
else
{
turcan = true;
if(Global.effectivnessnull > 0.85)
{
effect = "Good";
}
if(Global.effectivnessnull <= 0.85 & Global.effectivnessnull > 0.65)
{
effect = "Ok";
}
if(Global.effectivnessnull <= 0.65)
{
effect = "Bad";
}
}

data.text = "Power: "+powa+"hp@RPM"+Global.cleanpowrpm+"\nTorque: "+torque+"nm@RPM"+Global.cleantorqrpm+"\nEngine safety:"+health+"\nTurbo effectivness:"+effect;
pressure.text = "" + Mathf.RoundToInt(Global.bar * 14.503774f);
}

public void addbar()
{
	if(Global.bar < 4 && turcan)
	{
		timebar = Global.bar;
	// Rounding to tenths stops float drift; 3.9 steps to 4.0, after which the bar < 4 check blocks
	// further steps.
	Global.bar = Mathf.Round((timebar+0.1f)*10f)/10f;
		pressure.text = "" + Mathf.RoundToInt(Global.bar * 14.503774f);
	}
}

public void minusbar()
{
	if(Global.bar > 0 && turcan)
	{
		timebar = Global.bar;
	Global.bar = Mathf.Round((timebar-0.1f)*10f)/10f;
		pressure.text = "" + Mathf.RoundToInt(Global.bar * 14.503774f);
	}
}



void nope()
{
dodge = "df";
wait();
}


void Update () {
	}
}
