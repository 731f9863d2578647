/*
 * Decides whether the daily gold offer is shown. Each frame it compares today's date with the day,
 * month and year that gunlukbuton saved on the last claim. It then writes 0 (available) or 1
 * (claimed) to "gunlukbonus" and activates the Turkish or English offer object to match the
 * language flags.
 */
using UnityEngine;
using System;

public class gunlukaltinkontrol : MonoBehaviour
{
    int gunlukbonus;
    public GameObject gunlukprefabTR;
    public GameObject gunlukprefabEN;
    int dun;
    int dunstart;
    int ay;
    int yil;
    int turkce;
    int english;

    void Start()
    {
        PlayerPrefs.SetInt("gunlukbonus", 0);
    }

    void Update()
    {
        turkce = PlayerPrefs.GetInt("Turkce");
        english = PlayerPrefs.GetInt("English");
        dun = PlayerPrefs.GetInt("Dun");
        ay = PlayerPrefs.GetInt("Ay");
        yil = PlayerPrefs.GetInt("Yil");
        dunstart = PlayerPrefs.GetInt("Dunstart");
        // Without a saved claim (Dunstart not 1), the offer is available. Example: claimed on day
        // 5, today is day 6 → 6 > 5, flag 0; on the same day, month and year → flag 1.
        if (dunstart == 1)
        {
            if (DateTime.Now.Day > dun)
            {
                PlayerPrefs.SetInt("gunlukbonus", 0);
            }
            else if (DateTime.Now.Month > ay)
            {
                PlayerPrefs.SetInt("gunlukbonus", 0);
            }
            else if (DateTime.Now.Year > yil)
            {
                PlayerPrefs.SetInt("gunlukbonus", 0);
            }
            else
            {
                PlayerPrefs.SetInt("gunlukbonus", 1);
            }
        }
        else
        {
            PlayerPrefs.SetInt("gunlukbonus", 0);
        }

        gunlukbonus = PlayerPrefs.GetInt("gunlukbonus");
        // Each language object is switched only when its own flag is 1.
        if (turkce == 1)
        {
            if (gunlukbonus == 0)
            {
                gunlukprefabTR.SetActive(true);
            }
            if (gunlukbonus == 1)
            {
                gunlukprefabTR.SetActive(false);
            }
        }
        if (english == 1)
        {
            if (gunlukbonus == 0)
            {
                gunlukprefabEN.SetActive(true);
            }
            if (gunlukbonus == 1)
            {
                gunlukprefabEN.SetActive(false);
            }
        }
    }
}
