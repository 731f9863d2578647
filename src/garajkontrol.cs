/*
 * Shows or hides the in-use markers kullanimda and kullanimdaen. Each frame it reads five "use"
 * flags from PlayerPrefs, and for each flag equal to 1 it turns both markers on only if
 * garajileri.i is that car's index (1 sahin, 2 kartal, 3 bmw, 4 dogan, 5 sahinmod). A purchase in
 * fiyatbuton sets one of these flags to 1 and the others to 0.
 */
using UnityEngine;

public class garajkontrol : MonoBehaviour
{
    public int sahinuse;
    public int doganuse;
    public int kartaluse;
    public int sahinmoduse;
    public int bmwuse;
    public GameObject kullanimda;
    public GameObject kullanimdaen;

   
    void Update()
    {
        sahinuse = PlayerPrefs.GetInt("sahinuse");
        kartaluse = PlayerPrefs.GetInt("kartaluse");
        doganuse = PlayerPrefs.GetInt("doganuse");
        sahinmoduse = PlayerPrefs.GetInt("sahinmoduse");
        bmwuse = PlayerPrefs.GetInt("bmwuse");
        // The checks run in sequence and each one sets both markers, so if several flags were 1
        // the last matching check wins. If none is 1, the markers keep their previous state.
        // Example: kartaluse 1 and i 3 → markers hidden.
        if (sahinuse == 1)
        {
            if (garajileri.i == 1)
            {
                kullanimda.SetActive(true);
                kullanimdaen.SetActive(true);
            }
            else
            {
                kullanimda.SetActive(false);
                kullanimdaen.SetActive(false);
            }
        }
        if (kartaluse == 1)
        {
            if (garajileri.i == 2)
            {
                kullanimda.SetActive(true);
                kullanimdaen.SetActive(true);
            }
            else
            {
                kullanimda.SetActive(false);
                kullanimdaen.SetActive(false);
            }
        }
        if (bmwuse == 1)
        {
            if (garajileri.i == 3)
            {
                kullanimda.SetActive(true);
                kullanimdaen.SetActive(true);
            }
            else
            {
                kullanimda.SetActive(false);
                kullanimdaen.SetActive(false);
            }
        }
        if (doganuse == 1)
        {
            if (garajileri.i == 4)
            {
                kullanimda.SetActive(true);
                kullanimdaen.SetActive(true);
            }
            else
            {
                kullanimda.SetActive(false);
                kullanimdaen.SetActive(false);
            }
        }
        if (sahinmoduse == 1)
        {
            if (garajileri.i == 5)
            {
                kullanimda.SetActive(true);
                kullanimdaen.SetActive(true);
            }
            else
            {
                kullanimda.SetActive(false);
                kullanimdaen.SetActive(false);
            }
        }
    }
}
