// Stand-in for the NGUI widgets the scripts use: labels, sliders, textures, sprites and UICamera's
// control scheme. They hold their values; nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISlider : MonoBehaviour
{
    public float value;
}

public class UITexture : MonoBehaviour
{
    public Texture mainTexture;
    public float fillAmount = 1;
}

public class UISprite : MonoBehaviour
{
    public Color color;
}

public class UICamera : MonoBehaviour
{
    public enum ControlScheme { Mouse, Touch, Controller }
    public static ControlScheme currentScheme = ControlScheme.Touch;
}
