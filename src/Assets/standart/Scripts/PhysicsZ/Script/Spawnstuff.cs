/*
 * Swaps between a player car and a shop car, both created at the same fixed position from prefabs
 * held in Global. Spawning the shop car first stops any pending delayed player spawn and destroys
 * both existing cars.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Spawnstuff : MonoBehaviour
{

    public GameObject Spawnpoint;
    public GameObject Playercar;
    public GameObject Shopcar;

    public void spawnplayercar()
    {
        StartCoroutine(spawncar());

    }

    IEnumerator spawncar()
    {
        yield return new WaitForSeconds(0.2f);
        if (Shopcar != null)
        {
            destroyshop();
        }
        // Spawns only when no player car exists, so several calls made within the 0.2 s delay
        // still produce a single car.
        if (Playercar == null)
        {
            Playercar = Instantiate(Global.playercar, new Vector3(0.052f, 0.21f, 0.017f), Quaternion.identity) as GameObject;
            Playercar.name = "Playercar";
        }
    }

    public void destroyplayer()
    {
        Destroy(Playercar);
    }
    public void spawnshopcar()
    {
        StopAllCoroutines();
        Destroy(Playercar);
        destroyshop();
        Cartemp.shopwing = true;
        Shopcar = Instantiate(Global.shopcar, new Vector3(0.052f, 0.21f, 0.017f), Quaternion.identity) as GameObject;
        Shopcar.name = "Shopcar";
    }

    public void destroyshop()
    {
        Destroy(Shopcar);
    }
}
