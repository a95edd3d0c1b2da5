using UnityEngine;

public class Wheellogicwidth : MonoBehaviour {

	Wheel WF;
  public bool front;
	void Start () {
		WF=(Wheel)GetComponent("Wheel");
		if(!front){WF.width=Global.cleanreardiameter;};
    if(front){WF.width=Global.cleanfrontdiameter;};
	}
	// Update is called once per frame
	void Update () {
	}
}
