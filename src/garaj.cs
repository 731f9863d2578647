/*
 * Button handler that loads the "garaj1" scene when pressed.
 */
using UnityEngine;

public class garaj : MonoBehaviour {

    public void basildi() {
        Application.LoadLevel("garaj1");
    }
}
