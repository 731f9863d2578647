/*
 * Pause button: hides the direksiyon object, stores "oyundurdu" as 1, shows the pause panel for
 * each language flag set to 1, and stops game time by setting Time.timeScale to 0.
 */
using UnityEngine;

public class pause : MonoBehaviour
{
    public int turkce;
    public int english;
    public GameObject turkceobje;
    public GameObject englishobje;
    public GameObject direksiyon;
    void Update()
    {
        turkce=PlayerPrefs.GetInt("Turkce");
        english=PlayerPrefs.GetInt("English");
    }
    public void Basildi()
    {
        direksiyon.SetActive(false);
        PlayerPrefs.SetInt("oyundurdu", 1);
        if (turkce == 1)
        {
            turkceobje.SetActive(true);
        }
        if (english == 1)
        {
            englishobje.SetActive(true);
        }
        Time.timeScale = 0;
    }
}
