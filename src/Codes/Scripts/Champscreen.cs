/*
 * Shows the end-of-race screen. Start spawns the player and rival cars from Global prefabs, fills
 * two labels with event text and works out the money bonus. getcloserbool is called twice: the
 * first call shows the bonus, and the second pays it and loads the garage.
 */
using UnityEngine;

public class Champscreen:MonoBehaviour
{
	public  UILabel uplabel;
	public UILabel statslabel;
	public  GameObject Player;
	public  GameObject Rival;
	private  string downstring;
	private  string eventtype;
	private  string upstring;
	private float moneybonuser1;
	private int moneybonuser;
	private bool canclose;

	private void Start ()
	{
		this.Player = GameObject.Instantiate(Global.playercar, new Vector3(8.064884f, 1.515604f, 0.0f), Quaternion.identity) as GameObject;
		this.Player.name= "Player" ;
		this.Rival = GameObject.Instantiate(Global.Racerival, new Vector3(4.541999f, 1.515604f, 0.0f), Quaternion.identity) as GameObject;
		this.Rival.name= "Rival" ;
		// Only Gametype 1 to 3 set eventtype; any other value leaves it null, and the
		// concatenation below then leaves it out.
		if(Global.Gametype==1)
		{
			this.eventtype=" 1/4mile ";
		}
		if(Global.Gametype==2)
		{
			this.eventtype=" 1/2mile ";
		}
		if(Global.Gametype==3)
		{
			this.eventtype=" 1mile ";
		}
		this.downstring=""+Global.bodyfakename+this.eventtype+Global.eventtimeforfinishtext;
		this.upstring=Global.eventnameforfinish+"\n"+Global.eventstatforfinish;
		this.uplabel.text= upstring;
		this.statslabel.text= downstring;
		this.moneybonuser1 = Global.moneybonus*Global.moneybonuspart;
		// Mathf.RoundToInt sends a .5 result to the even integer, so a moneybonus of 10 with a
		// part of 0.25 gives 2.5, which rounds to 2.
		this.moneybonuser = Mathf.RoundToInt(moneybonuser1);
	}
	public void getcloserbool()
	{
		// canclose starts false, so the first call only reveals the bonus and arms the second
		// call, which adds the money and resets the shift and speed counters.
		if(this.canclose)
		{
			Global.money=this.moneybonuser+Global.money;
			Global.goodshift=0;
			Global.perfectshift=0;
			Global.playfinspeed=0;
			Application.LoadLevel("Cleangarage");
		}
		else
		{
			this.canclose= true;
			this.upstring= Global.eventnameforfinish+"\n"+moneybonuser+"#";
			this.uplabel.text= this.upstring;
		}
	}
}
