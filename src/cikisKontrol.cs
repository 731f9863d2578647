/*
 * Keeps the button and its EventTrigger disabled for three seconds after the object starts, then
 * re-enables both.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class cikisKontrol : MonoBehaviour 
{
    // Use this for initialization
    IEnumerator Start()
    {
        GetComponent<Button>().interactable = false;
        GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = false;

        

        // WaitForSeconds counts scaled time, so a zero timeScale holds the button disabled.
        yield return new WaitForSeconds(3f);

        GetComponent<Button>().interactable = true;
        GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = true;
    }
}
