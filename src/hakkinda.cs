/*
 * Button handler that loads the "hakkinda" scene when pressed.
 */
using UnityEngine;

public class hakkinda : MonoBehaviour
{
    public void basildi()
    {
        Application.LoadLevel("hakkinda");
    }
}
