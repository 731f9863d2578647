/*
 * Button handler that loads the "ayarlar" scene when pressed.
 */
using UnityEngine;

public class ayarlar : MonoBehaviour {

    public void basildi() {
        Application.LoadLevel("ayarlar");
    }
}
