/*
 * Loads a fixed rival prefab, sets game type 1 and opens the Clean scene.
 */
using UnityEngine;

public class GUIRun : MonoBehaviour
{
    public void Startrace()
    {
        Global.Racerival = (GameObject)Resources.Load("Prefabs/Rivalrace/club1/Maz2");
        Global.Gametype = 1;
        Application.LoadLevel("Clean");
    }
}
