/*
 * Switches among six page objects so that only the page matching curentscreen is shown. addone and
 * minusone step curentscreen by one within its limits, and setzeropos jumps back to page 1. Each
 * of these then calls recalcscreen, which hides the other five pages. minusone also clears
 * Cartemp.shopcolor on every call.
 */
using UnityEngine;

public class ScrollerZ : MonoBehaviour
{

    /// <summary>
    /// Upper limit for addone; pages are numbered from 1.
    /// </summary>
    public int maxscreen;
    public int curentscreen;
    public GameObject page1;
    public GameObject page2;
    public GameObject page3;
    public GameObject page4;
    public GameObject page5;
    public GameObject page6;

    public void addone()
    {

        // At maxscreen the value stays put, but recalcscreen still runs and reapplies the current
        // page.
        if (curentscreen < maxscreen)
        {
            curentscreen = curentscreen + 1;
        }
        recalcscreen();
    }

    public void minusone()
    {
        // The lower limit is fixed at 1 and does not depend on any field.
        if (curentscreen > 1)
        {
            curentscreen = curentscreen - 1;
        }
        // Cleared on every call, even when already on page 1 and nothing moved.
        Cartemp.shopcolor = false;
        recalcscreen();
    }

    void recalcscreen()
    {
        // Each branch sets all six pages, so the previously shown page is hidden. A value outside
        // 1–6 matches no branch and leaves the pages unchanged.
        if (curentscreen == 1)
        {
            page1.SetActive(true);
            page2.SetActive(false);
            page3.SetActive(false);
            page4.SetActive(false);
            page5.SetActive(false);
            page6.SetActive(false);
        }
        if (curentscreen == 2)
        {
            page1.SetActive(false);
            page2.SetActive(true);
            page3.SetActive(false);
            page4.SetActive(false);
            page5.SetActive(false);
            page6.SetActive(false);
        }
        if (curentscreen == 3)
        {
            page1.SetActive(false);
            page2.SetActive(false);
            page3.SetActive(true);
            page4.SetActive(false);
            page5.SetActive(false);
            page6.SetActive(false);
        }
        if (curentscreen == 4)
        {
            page1.SetActive(false);
            page2.SetActive(false);
            page3.SetActive(false);
            page4.SetActive(true);
            page5.SetActive(false);
            page6.SetActive(false);
        }
        if (curentscreen == 5)
        {
            page1.SetActive(false);
            page2.SetActive(false);
            page3.SetActive(false);
            page4.SetActive(false);
            page5.SetActive(true);
            page6.SetActive(false);
        }
        if (curentscreen == 6)
        {
            page1.SetActive(false);
            page2.SetActive(false);
            page3.SetActive(false);
            page4.SetActive(false);
            page5.SetActive(false);
            page6.SetActive(true);
        }
    }

    public void setzeropos()
    {
        // Pages are numbered from 1, so this shows page1.
        curentscreen = 1;
        recalcscreen();
    }

}
