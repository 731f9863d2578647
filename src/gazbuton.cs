/*
 * Button handlers that write 1 on press and 0 on release to "gaz".
 */
using UnityEngine;

public class gazbuton : MonoBehaviour
{

    public void Basildi()
    {
        PlayerPrefs.SetInt("gaz", 1);
    }
    public void Birakildi()
    {
        PlayerPrefs.SetInt("gaz", 0);
    }
}
