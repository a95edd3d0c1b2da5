/*
 * Edits the global fuel tuning through an NGUI slider and commits it on the event chosen by
 * trigger. Start maps the stored value onto the slider, Update keeps the inverse in fueltuningset,
 * and Send writes it back and calls activatehome on LB's Nguitoggler.
 */
using UnityEngine;

public class fuelair : MonoBehaviour {
  public UISlider slider;
	public GameObject LB;
  private Nguitoggler LabelBridge;
	public Trigger trigger = Trigger.OnClick;
  public enum Trigger
	{
		OnClick,
		OnMouseOver,
		OnMouseOut,
		OnPress,
		OnRelease,
		OnDoubleClick,
	}
  private float slidervalue;
  private float fueltuningset;

	void Awake() {
	LabelBridge = LB.GetComponent<Nguitoggler>();
	}

	void Start ()
	  {
    // Maps tuning -1.5..1.5 onto slider 0..1; e.g. 0.3 gives 0.6, which Update turns back into
    // 0.3.
    slider.value=0.5f+Global.ridecarfueltuning/3;
	}

	void Update () {
    fueltuningset=(slider.value-0.5f)*3;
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
			// Forwards deselects, or selects under the controller scheme.
			if (!isSelected || UICamera.currentScheme == UICamera.ControlScheme.Controller)
			{
				OnHover(isSelected);
			}
		}
	}
	void OnClick() { if (enabled && trigger == Trigger.OnClick) Send(); }
	void OnDoubleClick()
	{
		if (enabled && trigger == Trigger.OnDoubleClick) Send();
	}
	void Send()
	{
    Global.ridecarfueltuning=fueltuningset;
	LabelBridge.activatehome();
	}
}
