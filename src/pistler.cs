/*
 * Track selection button: the public pist field picks the track, and basildi loads that track's
 * loading scene. Track 1 loads without a check, while tracks 2–6 load only once their "pistN" flag
 * in PlayerPrefs equals 1.
 */
using UnityEngine;

public class pistler : MonoBehaviour
{
    public int pist;
    public int pist2;
    public int pist3;
    public int pist4;
    public int pist5;
    public int pist6;

    void Update()
    {
        pist2=PlayerPrefs.GetInt("pist2");
        pist3=PlayerPrefs.GetInt("pist3");
        pist4=PlayerPrefs.GetInt("pist4");
        pist5=PlayerPrefs.GetInt("pist5");
        pist6=PlayerPrefs.GetInt("pist6");
    }
    /// <summary>
    /// The unlock flags come from the last Update, and a locked track does nothing. Example: pist
    /// 3, pist3 0 → no load.
    /// </summary>
    public void basildi() {
        if (pist == 1)
        {
            Application.LoadLevel("loading1");
        }
        if (pist == 2 && pist2==1)
        {
            Application.LoadLevel("loading2");
        }
        if (pist == 3 && pist3==1)
        {
            Application.LoadLevel("loading3");
        }
        if (pist == 4 && pist4==1)
        {
            Application.LoadLevel("loading4");
        }
        if (pist == 5 && pist5==1)
        {
            Application.LoadLevel("loading5");
        }
        if (pist == 6 && pist6==1)
        {
            Application.LoadLevel("loading6");
        }
    }
}
