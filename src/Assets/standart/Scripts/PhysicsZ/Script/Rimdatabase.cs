/*
 * Picks a rim texture by the shared integer Global.rim and stores it in Global.settedrim, once
 * when the component starts and again whenever Calcrim is called from elsewhere. Each number maps
 * to a Resources path of the form Rimstexture/rimN, so a Global.rim of 12 loads Rimstexture/rim12.
 * Only the numbers 1 through 75 have a branch, and any other value leaves Global.settedrim as it
 * was. Update does nothing, so a later change to Global.rim takes effect only through another
 * Calcrim call.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own: the input (Global.rim) and the output (Global.settedrim) both live on
/// Global, so any script reading Global.settedrim sees the result of the latest Calcrim call on any
/// instance of this component.
/// </summary>
public class Rimdatabase : MonoBehaviour
{
    /// <summary>
    /// Resolves Global.rim to a texture by testing it against each number from 1 to 75 in turn. The
    /// tests are separate ifs rather than an else-if chain, so all 75 comparisons run on every
    /// call. Global.rim can equal only one of them, so at most one Resources.Load happens per call.
    /// </summary>
    public void Calcrim()
    {
        // Global.rim is read fresh in each test, and nothing in this method changes it, so an
        // earlier branch can never cause a later one to match.
        if (Global.rim == 1)
        {
            // Resources.Load looks the path up among assets under a Resources folder and loads it
            // synchronously on the calling frame. The "as Texture" cast yields null if the asset
            // is absent or is not a texture, and that null is then stored in Global.settedrim,
            // replacing the previous texture.
            Global.settedrim = Resources.Load("Rimstexture/rim1") as Texture;
        }

        if (Global.rim == 2)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim2") as Texture;
        }

        if (Global.rim == 3)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim3") as Texture;
        }

        if (Global.rim == 4)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim4") as Texture;
        }

        if (Global.rim == 5)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim5") as Texture;
        }

        if (Global.rim == 6)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim6") as Texture;
        }

        if (Global.rim == 7)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim7") as Texture;
        }

        if (Global.rim == 8)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim8") as Texture;
        }

        if (Global.rim == 9)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim9") as Texture;
        }

        // The number in each path is the tested value written in plain decimal with no padding, so
        // 10 maps to rim10, not rim010. A texture stored under Rimstexture with any other naming
        // would not be found by these paths.
        if (Global.rim == 10)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim10") as Texture;
        }

        if (Global.rim == 11)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim11") as Texture;
        }

        if (Global.rim == 12)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim12") as Texture;
        }

        if (Global.rim == 13)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim13") as Texture;
        }

        if (Global.rim == 14)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim14") as Texture;
        }

        if (Global.rim == 15)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim15") as Texture;
        }

        if (Global.rim == 16)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim16") as Texture;
        }

        if (Global.rim == 17)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim17") as Texture;
        }

        if (Global.rim == 18)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim18") as Texture;
        }

        if (Global.rim == 19)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim19") as Texture;
        }

        if (Global.rim == 20)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim20") as Texture;
        }

        if (Global.rim == 21)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim21") as Texture;
        }

        if (Global.rim == 22)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim22") as Texture;
        }

        if (Global.rim == 23)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim23") as Texture;
        }

        if (Global.rim == 24)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim24") as Texture;
        }

        if (Global.rim == 25)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim25") as Texture;
        }

        if (Global.rim == 26)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim26") as Texture;
        }

        if (Global.rim == 27)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim27") as Texture;
        }

        if (Global.rim == 28)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim28") as Texture;
        }

        if (Global.rim == 29)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim29") as Texture;
        }

        if (Global.rim == 30)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim30") as Texture;
        }

        if (Global.rim == 31)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim31") as Texture;
        }

        if (Global.rim == 32)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim32") as Texture;
        }

        if (Global.rim == 33)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim33") as Texture;
        }

        if (Global.rim == 34)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim34") as Texture;
        }

        if (Global.rim == 35)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim35") as Texture;
        }

        if (Global.rim == 36)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim36") as Texture;
        }

        if (Global.rim == 37)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim37") as Texture;
        }

        if (Global.rim == 38)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim38") as Texture;
        }

        if (Global.rim == 39)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim39") as Texture;
        }

        if (Global.rim == 40)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim40") as Texture;
        }

        if (Global.rim == 41)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim41") as Texture;
        }

        if (Global.rim == 42)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim42") as Texture;
        }

        if (Global.rim == 43)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim43") as Texture;
        }

        if (Global.rim == 44)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim44") as Texture;
        }

        if (Global.rim == 45)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim45") as Texture;
        }

        if (Global.rim == 46)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim46") as Texture;
        }

        if (Global.rim == 47)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim47") as Texture;
        }

        if (Global.rim == 48)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim48") as Texture;
        }

        if (Global.rim == 49)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim49") as Texture;
        }

        if (Global.rim == 50)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim50") as Texture;
        }

        if (Global.rim == 51)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim51") as Texture;
        }

        if (Global.rim == 52)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim52") as Texture;
        }

        if (Global.rim == 53)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim53") as Texture;
        }

        if (Global.rim == 54)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim54") as Texture;

        }

        if (Global.rim == 55)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim55") as Texture;

        }

        if (Global.rim == 56)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim56") as Texture;

        }

        if (Global.rim == 57)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim57") as Texture;

        }

        if (Global.rim == 58)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim58") as Texture;

        }

        if (Global.rim == 59)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim59") as Texture;

        }

        if (Global.rim == 60)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim60") as Texture;

        }

        if (Global.rim == 61)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim61") as Texture;

        }

        if (Global.rim == 62)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim62") as Texture;

        }

        if (Global.rim == 63)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim63") as Texture;

        }

        if (Global.rim == 64)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim64") as Texture;

        }

        if (Global.rim == 65)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim65") as Texture;

        }

        if (Global.rim == 66)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim66") as Texture;

        }

        if (Global.rim == 67)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim67") as Texture;

        }

        if (Global.rim == 68)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim68") as Texture;

        }

        if (Global.rim == 69)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim69") as Texture;

        }

        if (Global.rim == 70)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim70") as Texture;

        }

        if (Global.rim == 71)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim71") as Texture;

        }

        if (Global.rim == 72)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim72") as Texture;

        }

        if (Global.rim == 73)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim73") as Texture;

        }

        if (Global.rim == 74)
        {
            Global.settedrim = Resources.Load("Rimstexture/rim74") as Texture;

        }

        if (Global.rim == 75)
        {
            // 75 is the last branch, the same upper bound that Rimshop uses for maxrim, so every
            // number Rimshop can step to has a matching path here. A value of 0, a negative value
            // or one above 75 matches no branch, and Global.settedrim keeps whatever it held
            // before.
            Global.settedrim = Resources.Load("Rimstexture/rim75") as Texture;

        }
    }

    // Use this for initialization
    void Start()
    {
        // Runs the lookup once when the component first becomes enabled, before its first Update.
        // Global.rim must therefore already hold the wanted number by then; a number set later
        // needs an explicit Calcrim call to be applied.
        Calcrim();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
