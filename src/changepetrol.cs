/*
 * Lets a UI button choose one of three fuel values and store it in Global.ridecargazoline, which a
 * label reflects on start. OnClick picks 0.85, 0.75 or 0.65 from the premium, HO and NM flags, and
 * Send copies that into the global.
 */
using UnityEngine;

public class changepetrol : MonoBehaviour {
  public UILabel prem;
  public bool premium;
  public bool HO;
  public bool NM;
	public Trigger trigger = Trigger.OnClick;
  private float tempgas;
	public enum Trigger
	{
		OnClick,
		OnMouseOver,
		OnMouseOut,
		OnPress,
		OnRelease,
		OnDoubleClick,
	}
	void Awake() {
	}
  void Start () {
    // Exact float equality works because OnClick stores these same literals; any other value
    // leaves the label text unchanged.
    if (Global.ridecargazoline==0.85f){prem.text="00";};
    if (Global.ridecargazoline==0.75f){prem.text=""+Global.HO;};
    if (Global.ridecargazoline==0.65f){prem.text=""+Global.NO;};
  }
	void Update () {
	}
	void OnHover (bool isOver)
	{
		if (enabled)
		{
			if (isOver && trigger == Trigger.OnMouseOver ||
				!isOver && trigger == Trigger.OnMouseOut)
			{
				Send();
			}
		}
	}
	void OnPress (bool isPressed)
	{
		if (enabled)
		{
			if (isPressed && trigger == Trigger.OnPress ||
				!isPressed && trigger == Trigger.OnRelease)
			{
				Send();
			}
		}
	}
	void OnSelect (bool isSelected)
	{
		if (enabled)
		{
			if (!isSelected || UICamera.currentScheme == UICamera.ControlScheme.Controller)
			{
				OnHover(isSelected);
			}
		}
	}
	void OnClick() { 
    // If several flags are set, each block sends in turn, so the last matching value stays in the
    // global.
    if (enabled && trigger == Trigger.OnClick && premium==true)
    {
      tempgas=0.85f;
      Send();
    }
    if (enabled && trigger == Trigger.OnClick && HO==true){
      tempgas=0.75f;
      Send();
    }
    if (enabled && trigger == Trigger.OnClick && NM==true){
      tempgas=0.65f;
      Send();
    }
  }
	void OnDoubleClick()
	{
		if (enabled && trigger == Trigger.OnDoubleClick) Send();
	}

	/// <summary>
	/// Hover, press and double-click paths reach here without setting tempgas, so they write the
	/// last clicked value, or 0 if none.
	/// </summary>
	void Send()
	{
    Global.ridecargazoline=tempgas;
	}
}
