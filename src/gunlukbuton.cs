/*
 * Claims the daily bonus: adds 2000 gold, marks the bonus claimed and saves today's date, which
 * gunlukaltinkontrol compares against.
 */
using UnityEngine;
using System;

public class gunlukbuton : MonoBehaviour
{
    int altin;
    public void Tiklandi()
    {
        altin = PlayerPrefs.GetInt("altin");
        PlayerPrefs.SetInt("altin", altin + 2000);
        PlayerPrefs.SetInt("gunlukbonus",1);
        PlayerPrefs.SetInt("Dun", DateTime.Now.Day);
        PlayerPrefs.SetInt("Ay", DateTime.Now.Month);
        PlayerPrefs.SetInt("Yil", DateTime.Now.Year);
        PlayerPrefs.SetInt("Dunstart",1);
    }

}
