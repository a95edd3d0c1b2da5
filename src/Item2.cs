/*
 * Serializable record of one gearbox: name, description, ID, shift time, drive layout, gear count,
 * reverse and neutral values, up to nine forward ratios and a final drive ratio.
 */
using UnityEngine;

[System.Serializable]
public class Item2
{
	public string		itemName;
	public string 		itemDescription;
	public int			itemID;
	public float		shifttime;
    public enum ItemType {
		RWD,
		FWD,
		AWD
	}
    public ItemType Itemtype;
	
	public int			allgear;
	public float		reverse;
	public float		Ngear;
	
	public float		gear1;
	public float		gear2;
	public float		gear3;
	public float		gear4;
	public float		gear5;
	public float		gear6;
	public float		gear7;
	public float		gear8;
	public float		gear9;

	public float		Finalgear;
}
