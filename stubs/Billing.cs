// Stand-in for the in-app billing of Stan's Android Native (GameBillingManagerExample): a billing
// service, not rebuilt. Every purchase answers unpaid, so nothing is granted.
using UnityEngine;

public static class GameBillingManagerExample
{
    public static void init() { }

    public static void purchase(string sku)
    {
        Debug.Log("billing: " + sku + " not paid");
    }
}
