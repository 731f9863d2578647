/*
 * Start launches two independent web requests. A connectivity probe sets the static
 * internetDurumu, and a form POST's reply is split into the static gelenDizi. Readers must allow
 * for both fields still being false and null until their requests finish.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using UnityEngine;

public class digerOyunlarimizVeri : MonoBehaviour
{
    public static bool internetDurumu = false;
    public static string[] gelenDizi;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(internetKontrol());
        bilgileriCek();
    }
    public IEnumerator internetKontrol()
    {
        WWW internet = new WWW("http://www.bing.com");
        yield return internet;
        // Any request error counts as offline.
        if (internet.error != null)
        {
            internetDurumu = false;
        }
        else if (internet.error == null)
        {
            internetDurumu = true;
        }
    }
    public IEnumerator veriCekme()
    {
        WWWForm veritabaniWWW = new WWWForm();
        veritabaniWWW.AddField("komutDigerOyunlarim", "veriCekme1");

        string phpUrl = "http://games.example/bedavaAltin2.php";
        WWW gonder = new WWW(phpUrl, veritabaniWWW);
        yield return gonder;

        // The reply is split on the "</NEXT>" marker; a reply without that marker yields a
        // one-element array.
        gelenDizi = Regex.Split(gonder.text, "</NEXT>");

    }
    public void bilgileriCek()
    {

        StartCoroutine(veriCekme());

    }
    void Update()
    {
    }
}
