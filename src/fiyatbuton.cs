/*
 * Buy button for the garage. Update copies the purchase flags and the gold balance from
 * PlayerPrefs into fields, and Basildi uses those cached values with the car index garajileri.i to
 * charge the price of the car on screen. A successful purchase marks the car bought, sets its
 * "use" flag to 1 and the other four to 0; garajkontrol reads these flags to show the in-use
 * marker. With too little gold, the button image turns red instead.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class fiyatbuton : MonoBehaviour
{
    public int altin;
    public int dogan;
    public int kartal;
    public int sahinmod;
    public int bmw;
    private UnityEngine.UI.Button buton;

    void Awake()
    {
        buton=GetComponent<UnityEngine.UI.Button>();
    }
    void Update()
    {
        kartal = PlayerPrefs.GetInt("kartalbuy");
        bmw = PlayerPrefs.GetInt("bmwbuy");
        dogan = PlayerPrefs.GetInt("doganbuy");
        sahinmod = PlayerPrefs.GetInt("sahinmodbuy");
        PlayerPrefs.SetInt("altin", 10000);
        PlayerPrefs.SetInt("kartalbuy", 0);
        PlayerPrefs.SetInt("doganbuy", 0);
        PlayerPrefs.SetInt("sahinmodbuy", 0);
        PlayerPrefs.SetInt("bmwbuy", 0);
        altin = PlayerPrefs.GetInt("altin");

    }
    /// <summary>
    /// Because garajileri.i holds one value, at most one branch runs per press, and index 1 has no
    /// branch. Example: altin 6000, kartal 0, i 2 → gold saved as 1000, kartalbuy 1, kartaluse 1.
    /// </summary>
    public void Basildi()
    {
        if (kartal == 0 && garajileri.i == 2)
        {
            if (altin >= 5000)
            {
                // The price is taken from the altin value cached by the last Update, not from a
                // fresh read.
                PlayerPrefs.SetInt("altin", altin - 5000);
                PlayerPrefs.SetInt("kartalbuy", 1);
                PlayerPrefs.SetInt("sahinuse", 0);
                PlayerPrefs.SetInt("kartaluse", 1);
                PlayerPrefs.SetInt("bmwuse", 0);
                PlayerPrefs.SetInt("sahinmoduse", 0);
                PlayerPrefs.SetInt("doganuse", 0);
            }
            else
            {
                // Nothing here restores the colour, so the button stays red after a failed
                // attempt.
                buton.image.color = Color.red;
            }
        }
        if (bmw == 0 && garajileri.i == 3)
        {
            if (altin >= 7500)
            {
                PlayerPrefs.SetInt("altin", altin - 7500);
                PlayerPrefs.SetInt("bmwbuy", 1);
                PlayerPrefs.SetInt("sahinuse", 0);
                PlayerPrefs.SetInt("kartaluse", 0);
                PlayerPrefs.SetInt("bmwuse", 1);
                PlayerPrefs.SetInt("sahinmoduse", 0);
                PlayerPrefs.SetInt("doganuse", 0);
            }
            else
            {
                buton.image.color = Color.red;
            }
        }
        if (dogan == 0 && garajileri.i == 4)
        {
            if (altin >= 12000)
            {
                PlayerPrefs.SetInt("altin", altin - 12000);
                PlayerPrefs.SetInt("doganbuy", 1);
                PlayerPrefs.SetInt("sahinuse", 0);
                PlayerPrefs.SetInt("kartaluse", 0);
                PlayerPrefs.SetInt("bmwuse", 0);
                PlayerPrefs.SetInt("sahinmoduse", 0);
                PlayerPrefs.SetInt("doganuse", 1);
            }
            else
            {
                buton.image.color = Color.red;
            }
        }
        if (sahinmod == 0 && garajileri.i == 5)
        {
            if (altin >= 20000)
            {
                PlayerPrefs.SetInt("altin", altin - 20000);
                PlayerPrefs.SetInt("sahinmodbuy", 1);
                PlayerPrefs.SetInt("sahinuse", 0);
                PlayerPrefs.SetInt("kartaluse", 0);
                PlayerPrefs.SetInt("bmwuse", 0);
                PlayerPrefs.SetInt("sahinmoduse", 1);
                PlayerPrefs.SetInt("doganuse", 0);
            }
            else
            {
                buton.image.color = Color.red;
            }
        }
    }
}
