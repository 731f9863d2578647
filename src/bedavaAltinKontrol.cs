/*
 * Start first waits three seconds, then keeps waiting until bedavaAltinVeri.gelenDizi is non-null.
 * It then reads that array as triples of url, adres and amount into up to 18 slots and enables one
 * button per filled slot. The remaining buttons are turned off. After that it downloads each url
 * one at a time and uses the image as that button's sprite. Every frame, Update reads PlayerPrefs
 * flags and sets a button's alpha to 0.68 when its flag is 1, otherwise to 1. adresler and
 * verilecekAltin are static, so they are shared across instances.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using UnityEngine.Serialization;

public class bedavaAltinKontrol : MonoBehaviour {

    public  Button[] butonDizi = new Button[18];
    public string[] url = new string[18];
    bedavaAltinVeri veri = new bedavaAltinVeri();
    public  static string[] adresler = new string[18];
    public static int[] verilecekAltin = new int[18];

    

    int sayac;

    Rect spriteRect;

    int face;
    int twitter;
    int secenek3;
    int secenek4;
    int secenek5;
    int secenek6;
    int secenek7;
    int secenek8;
    int secenek9;
    int secenek10;
    int secenek11;
    int secenek12;
    int secenek13;
    int secenek14;
    int secenek15;
    int secenek16;
    int secenek17;

    IEnumerator Start () {

        yield return new  WaitForSeconds (3);
        // On a slow connection the offers come later; wait for them.
        while (bedavaAltinVeri.gelenDizi == null) yield return null;

        
        sayac = 0;
        try
        {
            // 54 is 18 slots times 3 fields. The first missing index or bad number throws, the
            // catch swallows it, and sayac keeps only the complete triples. For example, with 7
            // entries, slots 0 and 1 fill. Then url[2] is set from index 6, index 7 throws, and
            // sayac stays 2.
            for (int i = 0; i < 54; i = i + 3)
            {
                url[sayac] = bedavaAltinVeri.gelenDizi[i];
                adresler[sayac] = bedavaAltinVeri.gelenDizi[i + 1];
                // Text that is not numeric, or is outside -32768..32767, throws here and ends the
                // loop at this slot.
                verilecekAltin[sayac] = Convert.ToInt16(bedavaAltinVeri.gelenDizi[i + 2]);
                butonDizi[sayac].interactable = true;
                
                sayac++;
            }
        }
        catch (Exception) { }


        // Every button from sayac onward needs an EventTrigger component; otherwise GetComponent
        // returns null and this line throws.
        for (int i=sayac; i<18; i++)
        {

            butonDizi[i].interactable = false;
            butonDizi[i].GetComponent<EventTrigger>().enabled = false;

        }

        
        
        for (int i = 0; i < sayac; i++)
        {
            WWW www = new WWW(url [i].Trim());
            yield return www;
            // A failed download skips the button and leaves its current sprite in place.
            if (www.error != null) continue;

            // The rect covers the whole texture, and the pivot is its centre.
            spriteRect = new Rect(0, 0, www.texture.width, www.texture.height);
            butonDizi[i].image.sprite = Sprite.Create(www.texture, spriteRect, new Vector2(0.5f, 0.5f));
        }

        
	}
	
	
	void Update () {

        // A missing key reads as 0, which gives full alpha.
        face = PlayerPrefs.GetInt("facebook");
        twitter = PlayerPrefs.GetInt("twitter");
        secenek3 = PlayerPrefs.GetInt("secenek3");
        secenek4 = PlayerPrefs.GetInt("secenek4");
        secenek5 = PlayerPrefs.GetInt("secenek5");
        secenek6 = PlayerPrefs.GetInt("secenek6");
        secenek7 = PlayerPrefs.GetInt("secenek7");
        secenek8 = PlayerPrefs.GetInt("secenek8");
        secenek9 = PlayerPrefs.GetInt("secenek9");
        secenek10 = PlayerPrefs.GetInt("secenek10");
        secenek11 = PlayerPrefs.GetInt("secenek11");
        secenek12 = PlayerPrefs.GetInt("secenek12");
        secenek13 = PlayerPrefs.GetInt("secenek13");
        secenek14 = PlayerPrefs.GetInt("secenek14");
        secenek15 = PlayerPrefs.GetInt("secenek15");
        secenek16 = PlayerPrefs.GetInt("secenek16");
        secenek17 = PlayerPrefs.GetInt("secenek17");

        if (face ==1)
        {
            Color color = butonDizi[0].image.color;
            color.a = 0.68f;
            butonDizi[0].image.color = color;
            
        }
        else
        {
            Color color = butonDizi[0].image.color;
            color.a = 1f;
            butonDizi[0].image.color = color;
        }

        if (twitter == 1)
        {
            Color color = butonDizi[1].image.color;
            color.a = 0.68f;
            butonDizi[1].image.color = color;
            
        }
        else
        {
            Color color = butonDizi[1].image.color;
            color.a = 1f;
            butonDizi[1].image.color = color;
        }

        // For i from 4 to 18, key secenek(i-1) drives butonDizi[i-1], which covers buttons 3 to
        // 17. Button 2 is never changed here.
        for (int i=4; i<19; i++)
        {
            if (PlayerPrefs.GetInt("secenek" + (i-1)) == 1) {

                Color color = butonDizi[i-1].image.color;
                color.a = 0.68f;
                butonDizi[i-1].image.color = color;

            }
            else
            {
                Color color = butonDizi[i-1].image.color;
                color.a = 1f;
                butonDizi[i-1].image.color = color;
            }

        }

    }
}
