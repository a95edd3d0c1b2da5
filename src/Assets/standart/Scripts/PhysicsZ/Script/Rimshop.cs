/*
 * Lets the player step through rims numbered 1 to 75 with prev and next controls. For each step it
 * loads the matching texture into Global.temprim and records the number in Global.temprimz. addrim
 * and cutrim move the local rim counter within its bounds and then call Calcrim. Each frame,
 * Update keeps prev visible only above 1 and next only below 75. Other code can set Global.rimbool
 * to request a reset, which Update handles once by returning to rim 1.
 */
using UnityEngine;

public class Rimshop : MonoBehaviour
{

    public UILabel pricetag;
    /// <summary>
    /// Control for stepping back; Update keeps it active exactly when rim is above 1.
    /// </summary>
    public GameObject prev;
    /// <summary>
    /// Control for stepping forward; Update keeps it active exactly when rim is below maxrim.
    /// </summary>
    public GameObject next;
    /// <summary>
    /// Current rim number, which addrim and cutrim keep within 1..maxrim. Because the field is
    /// public, a value set in the Inspector or by other code skips those checks. Calcrim loads
    /// nothing for a number outside 1..75 but still copies it into Global.temprimz.
    /// </summary>
    public int rim = 1;
    /// <summary>
    /// Upper bound for rim, equal to the highest number Calcrim has a branch for. Raising it
    /// without adding branches would let the counter reach numbers that load no texture.
    /// </summary>
    int maxrim = 75;

    /// <summary>
    /// Steps forward and reloads the texture only below maxrim. At 75 a call does nothing: no
    /// texture is reloaded and Global.temprimz stays 75.
    /// </summary>
    public void addrim()
    {

        if (rim < maxrim)
        {
            rim = rim + 1;
            Calcrim();
        }
    }
    /// <summary>
    /// Steps back down to 1 and ignores the call at rim 1. Example: from 2, cutrim sets rim to 1,
    /// and Calcrim loads Rimstexture/rim1.
    /// </summary>
    public void cutrim()
    {

        if (rim > 1)
        {
            rim = rim - 1;
            Calcrim();
        }
    }
    /// <summary>
    /// Copies the current rim into Global, sending the number to Global.temprimz and the texture to
    /// Global.temprim. Global.settedrim is left unchanged. As in Rimdatabase, the separate ifs let
    /// at most one load run per call, and a missing asset stores null.
    /// </summary>
    public void Calcrim()
    {
        // Written before the lookup and without any condition, so after every call Global.temprimz
        // matches the counter, even when no branch loads a texture.
        Global.temprimz = rim;
        if (rim == 1)
        {
            // Paths follow the same Rimstexture/rimN scheme as Rimdatabase, so a given number here
            // and the same number in Global.rim name the same texture asset.
            Global.temprim = Resources.Load("Rimstexture/rim1") as Texture;
        }

        if (rim == 2)
        {
            Global.temprim = Resources.Load("Rimstexture/rim2") as Texture;
        }

        if (rim == 3)
        {
            Global.temprim = Resources.Load("Rimstexture/rim3") as Texture;
        }

        if (rim == 4)
        {
            Global.temprim = Resources.Load("Rimstexture/rim4") as Texture;
        }

        if (rim == 5)
        {
            Global.temprim = Resources.Load("Rimstexture/rim5") as Texture;
        }

        if (rim == 6)
        {
            Global.temprim = Resources.Load("Rimstexture/rim6") as Texture;
        }

        if (rim == 7)
        {
            Global.temprim = Resources.Load("Rimstexture/rim7") as Texture;
        }

        if (rim == 8)
        {
            Global.temprim = Resources.Load("Rimstexture/rim8") as Texture;
        }

        if (rim == 9)
        {
            Global.temprim = Resources.Load("Rimstexture/rim9") as Texture;
        }

        if (rim == 10)
        {
            Global.temprim = Resources.Load("Rimstexture/rim10") as Texture;
        }

        if (rim == 11)
        {
            Global.temprim = Resources.Load("Rimstexture/rim11") as Texture;
        }

        if (rim == 12)
        {
            Global.temprim = Resources.Load("Rimstexture/rim12") as Texture;
        }

        if (rim == 13)
        {
            Global.temprim = Resources.Load("Rimstexture/rim13") as Texture;
        }

        if (rim == 14)
        {
            Global.temprim = Resources.Load("Rimstexture/rim14") as Texture;
        }

        if (rim == 15)
        {
            Global.temprim = Resources.Load("Rimstexture/rim15") as Texture;
        }

        if (rim == 16)
        {
            Global.temprim = Resources.Load("Rimstexture/rim16") as Texture;
        }

        if (rim == 17)
        {
            Global.temprim = Resources.Load("Rimstexture/rim17") as Texture;
        }

        if (rim == 18)
        {
            Global.temprim = Resources.Load("Rimstexture/rim18") as Texture;
        }

        if (rim == 19)
        {
            Global.temprim = Resources.Load("Rimstexture/rim19") as Texture;
        }

        if (rim == 20)
        {
            Global.temprim = Resources.Load("Rimstexture/rim20") as Texture;
        }

        if (rim == 21)
        {
            Global.temprim = Resources.Load("Rimstexture/rim21") as Texture;
        }

        if (rim == 22)
        {
            Global.temprim = Resources.Load("Rimstexture/rim22") as Texture;
        }

        if (rim == 23)
        {
            Global.temprim = Resources.Load("Rimstexture/rim23") as Texture;
        }

        if (rim == 24)
        {
            Global.temprim = Resources.Load("Rimstexture/rim24") as Texture;
        }

        if (rim == 25)
        {
            Global.temprim = Resources.Load("Rimstexture/rim25") as Texture;
        }

        if (rim == 26)
        {
            Global.temprim = Resources.Load("Rimstexture/rim26") as Texture;
        }

        if (rim == 27)
        {
            Global.temprim = Resources.Load("Rimstexture/rim27") as Texture;
        }

        if (rim == 28)
        {
            Global.temprim = Resources.Load("Rimstexture/rim28") as Texture;
        }

        if (rim == 29)
        {
            Global.temprim = Resources.Load("Rimstexture/rim29") as Texture;
        }

        if (rim == 30)
        {
            Global.temprim = Resources.Load("Rimstexture/rim30") as Texture;
        }

        if (rim == 31)
        {
            Global.temprim = Resources.Load("Rimstexture/rim31") as Texture;
        }

        if (rim == 32)
        {
            Global.temprim = Resources.Load("Rimstexture/rim32") as Texture;
        }

        if (rim == 33)
        {
            Global.temprim = Resources.Load("Rimstexture/rim33") as Texture;
        }

        if (rim == 34)
        {
            Global.temprim = Resources.Load("Rimstexture/rim34") as Texture;
        }

        if (rim == 35)
        {
            Global.temprim = Resources.Load("Rimstexture/rim35") as Texture;
        }

        if (rim == 36)
        {
            Global.temprim = Resources.Load("Rimstexture/rim36") as Texture;
        }

        if (rim == 37)
        {
            Global.temprim = Resources.Load("Rimstexture/rim37") as Texture;
        }

        if (rim == 38)
        {
            Global.temprim = Resources.Load("Rimstexture/rim38") as Texture;
        }

        if (rim == 39)
        {
            Global.temprim = Resources.Load("Rimstexture/rim39") as Texture;
        }

        if (rim == 40)
        {
            Global.temprim = Resources.Load("Rimstexture/rim40") as Texture;
        }

        if (rim == 41)
        {
            Global.temprim = Resources.Load("Rimstexture/rim41") as Texture;
        }

        if (rim == 42)
        {
            Global.temprim = Resources.Load("Rimstexture/rim42") as Texture;
        }

        if (rim == 43)
        {
            Global.temprim = Resources.Load("Rimstexture/rim43") as Texture;
        }

        if (rim == 44)
        {
            Global.temprim = Resources.Load("Rimstexture/rim44") as Texture;
        }

        if (rim == 45)
        {
            Global.temprim = Resources.Load("Rimstexture/rim45") as Texture;
        }

        if (rim == 46)
        {
            Global.temprim = Resources.Load("Rimstexture/rim46") as Texture;
        }

        if (rim == 47)
        {
            Global.temprim = Resources.Load("Rimstexture/rim47") as Texture;
        }

        if (rim == 48)
        {
            Global.temprim = Resources.Load("Rimstexture/rim48") as Texture;
        }

        if (rim == 49)
        {
            Global.temprim = Resources.Load("Rimstexture/rim49") as Texture;
        }

        if (rim == 50)
        {
            Global.temprim = Resources.Load("Rimstexture/rim50") as Texture;
        }

        if (rim == 51)
        {
            Global.temprim = Resources.Load("Rimstexture/rim51") as Texture;
        }

        if (rim == 52)
        {
            Global.temprim = Resources.Load("Rimstexture/rim52") as Texture;
        }

        if (rim == 53)
        {
            Global.temprim = Resources.Load("Rimstexture/rim53") as Texture;
        }

        if (rim == 54)
        {
            Global.temprim = Resources.Load("Rimstexture/rim54") as Texture;

        }

        if (rim == 55)
        {
            Global.temprim = Resources.Load("Rimstexture/rim55") as Texture;
        }

        if (rim == 56)
        {
            Global.temprim = Resources.Load("Rimstexture/rim56") as Texture;
        }

        if (rim == 57)
        {
            Global.temprim = Resources.Load("Rimstexture/rim57") as Texture;
        }

        if (rim == 58)
        {
            Global.temprim = Resources.Load("Rimstexture/rim58") as Texture;
        }

        if (rim == 59)
        {
            Global.temprim = Resources.Load("Rimstexture/rim59") as Texture;
        }

        if (rim == 60)
        {
            Global.temprim = Resources.Load("Rimstexture/rim60") as Texture;
        }

        if (rim == 61)
        {
            Global.temprim = Resources.Load("Rimstexture/rim61") as Texture;
        }

        if (rim == 62)
        {
            Global.temprim = Resources.Load("Rimstexture/rim62") as Texture;
        }

        if (rim == 63)
        {
            Global.temprim = Resources.Load("Rimstexture/rim63") as Texture;
        }

        if (rim == 64)
        {
            Global.temprim = Resources.Load("Rimstexture/rim64") as Texture;
        }

        if (rim == 65)
        {
            Global.temprim = Resources.Load("Rimstexture/rim65") as Texture;
        }

        if (rim == 66)
        {
            Global.temprim = Resources.Load("Rimstexture/rim66") as Texture;
        }

        if (rim == 67)
        {
            Global.temprim = Resources.Load("Rimstexture/rim67") as Texture;
        }

        if (rim == 68)
        {
            Global.temprim = Resources.Load("Rimstexture/rim68") as Texture;
        }

        if (rim == 69)
        {
            Global.temprim = Resources.Load("Rimstexture/rim69") as Texture;
        }

        if (rim == 70)
        {
            Global.temprim = Resources.Load("Rimstexture/rim70") as Texture;
        }

        if (rim == 71)
        {
            Global.temprim = Resources.Load("Rimstexture/rim71") as Texture;
        }

        if (rim == 72)
        {
            Global.temprim = Resources.Load("Rimstexture/rim72") as Texture;
        }

        if (rim == 73)
        {
            Global.temprim = Resources.Load("Rimstexture/rim73") as Texture;
        }

        if (rim == 74)
        {
            Global.temprim = Resources.Load("Rimstexture/rim74") as Texture;
        }

        if (rim == 75)
        {
            Global.temprim = Resources.Load("Rimstexture/rim75") as Texture;
        }
    }

    void Start()
    {
        // Both controls start hidden, and Update shows whichever applies on the first frame; with
        // rim at its default of 1, only next appears. Start does not call Calcrim, so this object
        // does not set Global.temprim until addrim, cutrim or a Global.rimbool reset.
        prev.SetActive(false);
        next.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Global.rimbool is a one-shot request from other code. It is cleared before the reset so
        // that the reset runs once per request rather than on every frame. The reset returns
        // browsing to rim 1 and reloads that texture.
        if (Global.rimbool == true)
        {
            Global.rimbool = false;
            rim = 1;
            Calcrim();
        }

        // Each test also checks the current state, so SetActive is called only when visibility has
        // to change, and in a steady state Update changes nothing.
        if (rim == 1 && prev.active)
        {
            prev.SetActive(false);
        }
        if (rim > 1 && prev.active == false)
        {
            prev.SetActive(true);
        }

        // Example: after addrim moves the counter from 74 to 75, this test hides next on the
        // following frame, while prev stays shown because 75 is above 1. A later cutrim back to 74
        // lets the test below show next again.
        if (rim == maxrim && next.active)
        {
            next.SetActive(false);
        }
        if (rim < maxrim && next.active == false)
        {
            next.SetActive(true);
        }
    }
}
