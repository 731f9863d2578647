/*
 * Fills up to eight buttons with game links and downloaded images, then decides each frame whether
 * the panel holding them is shown. Start is a coroutine: after a three-second delay it waits for
 * digerOyunlarimizVeri.gelenDizi, copies URL pairs into the static arrays, disables unused buttons
 * and loads each image into its button's sprite. Update reads a stored date and language flags
 * from PlayerPrefs, rewrites the "digeroyunlarimiz" flag, and shows the panel only when that flag
 * is 0 and the internet flag is true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DigerOyunlarimizKontrol : MonoBehaviour
{
    int digeroyun;
    int dun;
    int dunstart;
    int ay;
    int yil;
    int sayac;
    public Text durumText;
    int turkce;
    int english;
    Rect spriteRect;

    public Button[] butonDizi = new Button[8];
    public GameObject digerOyunlar,carpi;
    public static string[] adresler = new string[8];
    public static string[] resimURL = new string[8];

     IEnumerator Start()
      {
        sayac = 0;
        PlayerPrefs.SetInt("digeroyunlarimiz", 0);
        yield return new WaitForSeconds(3f);
        // On a slow connection the games come later; wait for them.
        while (digerOyunlarimizVeri.gelenDizi == null) yield return null;
        try
        {
            // Even indices hold image URLs and odd indices hold addresses, so 16 entries fill 8
            // buttons. If gelenDizi is shorter, the out-of-range read ends the loop and the empty
            // catch swallows it, leaving sayac as the count filled; for example, 6 entries give
            // sayac 3.
            for (int i = 0; i < 16; i += 2)
            {
                resimURL[sayac] = digerOyunlarimizVeri.gelenDizi[i];
                adresler[sayac] = digerOyunlarimizVeri.gelenDizi[i + 1];
                butonDizi[sayac].interactable = true;
                sayac++;
            }
        }
        catch
        {

        }
        // Buttons from sayac through 7 lose both interactivity and their EventTrigger.
        for (int i = sayac; i < 8; i++)
        {
            butonDizi[i].interactable = false;
            butonDizi[i].GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = false;
        }

        for (int i = 0; i < sayac; i++)
        {
            WWW www = new WWW(resimURL[i].Trim());
            yield return www;
            // A failed download skips that button and keeps its current sprite.
            if (www.error != null) continue;
            spriteRect = new Rect(0, 0, www.texture.width, www.texture.height);
            butonDizi[i].image.sprite = Sprite.Create(www.texture, spriteRect, new Vector2(0.5f, 0.5f));
        }
    } 
    void Update()
    {
        turkce = PlayerPrefs.GetInt("Turkce");
        english = PlayerPrefs.GetInt("English");



        dun = PlayerPrefs.GetInt("Dun1");
        ay = PlayerPrefs.GetInt("Ay1");
        yil = PlayerPrefs.GetInt("Yil1");
        dunstart = PlayerPrefs.GetInt("Dunstart1");

        // The day, month and year are each compared on their own. For example, with a stored date
        // of 31/1, 1/2 resets the flag through the month check. The flag becomes 1, which hides
        // the panel, only when no part of today's date is greater than its stored value.
        if (dunstart == 1)
        {
            if (System.DateTime.Now.Day > dun)
            {
                PlayerPrefs.SetInt("digeroyunlarimiz", 0);
            }
            else if (System.DateTime.Now.Month > ay)
            {
                PlayerPrefs.SetInt("digeroyunlarimiz", 0);

            }
            else if (System.DateTime.Now.Year > yil)
            {
                PlayerPrefs.SetInt("digeroyunlarimiz", 0);

            }
            else
            {
                 PlayerPrefs.SetInt("digeroyunlarimiz", 1);

            }

        }
        else
        {
            PlayerPrefs.SetInt("digeroyunlarimiz", 0);

        }


        digeroyun = PlayerPrefs.GetInt("digeroyunlarimiz");

        if (digeroyun == 0)
        {
            if (digerOyunlarimizVeri.internetDurumu == true)
            {
              
                 digerOyunlar.SetActive(true);
                carpi.SetActive(true);


            }
            else
            {
                 digerOyunlar.SetActive(false);
            }
        }
        else
        {
            digerOyunlar.SetActive(false);
        }

        // English is checked second, so if both language flags are 1, its text wins.
        if (turkce == 1)
        {
            durumText.text = "ДРУГИЕ ИГРЫ";

        }
        if (english == 1)
        {
            durumText.text = "OTHER GAMES";
        }

    }
}
