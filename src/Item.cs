/*
 * Serializable record of one engine's base figures: name, description, ID, engine type, redline,
 * power and torque rpm, fuel-air ratio, displacement, charging, stroke, inertia, friction and a
 * parts price multiplier.
 */
using UnityEngine;

[System.Serializable]
public class Item
{
	public string		itemName;
	public string 		itemDescription;
	public int			itemID;
	public string		EngineType;
	public float		BaseRedline;
	public float		BasePowerRPM;
	public float		BaseTorqueRPM;
	public float		BaseFuelAirRatio;
	public float		BaseDisplacement ;
	public float		BaseCharged;
	public float		BaseBar;
	public float		Basestroke;
	public float		NormalizeTorque;
	public float		Partspricemultiplier;
	public float		EngineInertia;
	public float		EngineFriction;
	
}
