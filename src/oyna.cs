/*
 * Button handler that loads the "changemode" scene when pressed.
 */
using UnityEngine;

public class oyna : MonoBehaviour
{

    public void basildi() {

        Application.LoadLevel("changemode");
    
    }

}
