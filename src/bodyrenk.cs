/*
 * Tints four body materials from a saved colour index. The five setters store 0–4 under
 * "bodyboya", and Update reads that key every frame and assigns the matching Color32 to all four
 * materials, so a choice shows on the next frame.
 */
using UnityEngine;

public class bodyrenk : MonoBehaviour
{
    public Material sahin;
    public Material kartal;
    public Material dogan;
    public Material sahinmod;
    public int boya;

    public void Update()
    {
        // A missing key reads as 0, so kirmizi is the default; values outside 0–4 leave the
        // materials unchanged.
        boya = PlayerPrefs.GetInt("bodyboya");
        if (boya == 0)
        {
            sahin.color = kirmizi;
            kartal.color = kirmizi;
            dogan.color = kirmizi;
            sahinmod.color = kirmizi;
        }
        if (boya == 1)
        {
            sahin.color = beyaz;
            kartal.color = beyaz;
            dogan.color = beyaz;
            sahinmod.color = beyaz;
        }
        if (boya == 2)
        {
            sahin.color = lacivert;
            kartal.color = lacivert;
            dogan.color = lacivert;
            sahinmod.color = lacivert;
        }
        if (boya == 3)
        {
            sahin.color = siyah;
            kartal.color = siyah;
            dogan.color = siyah;
            sahinmod.color = siyah;
        }
        if (boya == 4)
        {
            sahin.color = yesil;
            kartal.color = yesil;
            dogan.color = yesil;
            sahinmod.color = yesil;
        }
    }

    /// <summary>
    /// These fields are public, so values saved in the Inspector replace these initializers; their
    /// order must match the indices the setters below write.
    /// </summary>
    public Color32 kirmizi = new Color32(99, 1, 1, 255);
    public Color32 beyaz = new Color32(144, 144, 144, 255);
    public Color32 lacivert = new Color32(0, 17, 66, 255);
    public Color32 siyah = new Color32(0, 0, 0, 255);
    public Color32 yesil = new Color32(26, 54, 3, 255);

    /// <summary>
    /// Each setter only writes the key; the materials change on the next Update.
    /// </summary>
    public void Kırmızı()
    {
        PlayerPrefs.SetInt("bodyboya", 0);
    }
    public void Beyaz()
    {
        PlayerPrefs.SetInt("bodyboya", 1);
    }
    public void Lacivert()
    {
        PlayerPrefs.SetInt("bodyboya", 2);
    }
    public void Siyah()
    {
        PlayerPrefs.SetInt("bodyboya", 3);
    }
    public void Yesil()
    {
        PlayerPrefs.SetInt("bodyboya", 4);
    }
}
