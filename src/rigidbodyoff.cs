/*
 * Holds the car's position through a three-step countdown of one second per step, frees it, and
 * locks it again once the yarisbitti preference reads 1.
 */
using UnityEngine;
using System.Collections;
public class rigidbodyoff : MonoBehaviour {

    public GameObject uc;
    public GameObject iki;
    public GameObject bir;

    private int yarisbitti;
    IEnumerator Start()
    {
        // Only position is frozen, so the car can still rotate while it waits.
        GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;

        uc.SetActive(true);
        yield return new WaitForSeconds(1);
		uc.SetActive(false);
        iki.SetActive(true);
        yield return new WaitForSeconds(1);
		iki.SetActive(false);
        bir.SetActive(true);
        yield return new WaitForSeconds(1);
       	bir.SetActive(false);
  
        GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
    }

    void Update()
    {
        // yarisbitis clears this key in its Start and sets it when the player's lap count reaches
        // its tursayisi.
        yarisbitti = PlayerPrefs.GetInt("yarisbitti");
        if (yarisbitti == 1)
        {
            GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
        }
    }
}
