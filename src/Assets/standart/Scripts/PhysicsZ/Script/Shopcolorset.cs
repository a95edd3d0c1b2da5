/*
 * Copies this component's preset color into shared Global fields and sets colorshopmasta to 1.
 * Each float is scaled by 0.0039, so 255 becomes 0.9945.
 */
using UnityEngine;

public class Shopcolorset : MonoBehaviour {

    public Color carcolor;
    public float color1;
    public float color2;
    public float color3;

    public void updatecolor()
    {
        Global.tempcolorpart1 = color1 * 0.0039f;
        Global.tempcolorpart2 = color2 * 0.0039f;
        Global.tempcolorpart3 = color3 * 0.0039f;
        Global.shopcolor2 = carcolor;
        Global.colorshopmasta = 1;
    }
}
