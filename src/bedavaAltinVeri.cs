/*
 * Shows a connection status on durumText in the language picked by the Turkce or English
 * PlayerPrefs flag. Start runs two coroutines side by side: one requests a fixed page to set the
 * static internetDurumu, and the other posts a command form and splits the reply into the static
 * gelenDizi. Update rewrites the status every frame from internetDurumu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Text.RegularExpressions;
using UnityEngine.Networking;



public class bedavaAltinVeri : MonoBehaviour
{
    public static string[] gelenDizi;

    public static bool internetDurumu = false;

    int english;
    int turkce;


    #region TEKST kendi değişkenlerin
    public Text durumText;

    #endregion


    private void Start()
    {

        turkce = PlayerPrefs.GetInt("Turkce");
        english = PlayerPrefs.GetInt("English");

        if (turkce == 1)
        {
            durumText.text = "Подключение !";
        }
        // If both flags are 1, the English text wins because it is set last.
        if (english == 1)
        {
            durumText.text = "CONNECTING !";
        }

        //otomatik veri cekme
        StartCoroutine(internetKontrol());
        bilgileriCek();
    }

    public IEnumerator internetKontrol()
    {

        WWW internet = new WWW("http://www.bing.com");

        yield return internet;

        if (internet.error != null)
        {
            internetDurumu = false;
        }
        else
        {
            internetDurumu = true;
        }

    }

    public IEnumerator veriCekme()
    {
        WWWForm veritabaniWWW = new WWWForm();
        veritabaniWWW.AddField("komut", "veriCekme");

        string phpUrl = "http://gamebackend.example/bedavaAltin2.php";
        WWW gonder = new WWW(phpUrl, veritabaniWWW);
        yield return gonder;

        // A reply "a</NEXT>b" gives {"a", "b"}; a reply without the separator becomes a single
        // element.
        gelenDizi = Regex.Split(gonder.text, "</NEXT>");

    }



    #region BUTON ISLEMLERI


    public void bilgileriCek()
    {

        StartCoroutine(veriCekme());

    }



    #endregion

    #region ARA TEST ISLEMLERI
    private void Update()
    {
        // Until internetKontrol succeeds, including while its request is still waiting, the
        // failure text replaces the one set in Start.
        if (internetDurumu == false)
        {

            if (turkce == 1)
            {
                durumText.text = "НЕ МОГ ПОДКЛЮЧИТЬСЯ !";
            }
            if (english == 1)
            {
                durumText.text = "COULDN'T CONNECT !";
            }
           
        }
        else
        {
            durumText.text = string.Empty;
        }
    }

    #endregion
}
