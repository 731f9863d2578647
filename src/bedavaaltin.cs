/*
 * Button handler that loads the "bedavaaltin" scene when pressed.
 */
using UnityEngine;

public class bedavaaltin : MonoBehaviour
{
    public void basildi()
    {
        Application.LoadLevel("bedavaaltin");
    }
}
