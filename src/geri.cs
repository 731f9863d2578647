/*
 * Back button: requests the "menu" scene, and from "driftmodu" or "startgame" also requests
 * "changemode".
 */
using UnityEngine;

public class geri : MonoBehaviour {
    public void Basildi()
    {
        Application.LoadLevel("menu");
        if (Application.loadedLevelName == "driftmodu" || Application.loadedLevelName == "startgame")
        {
            Application.LoadLevel("changemode");
        }
    }
}
