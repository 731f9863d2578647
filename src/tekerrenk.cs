/*
 * Tints the wheel material from a saved colour index: the setters store 0–4 under "tekerboya", and
 * Update reads that key every frame and applies the matching Color32.
 */
using UnityEngine;

public class tekerrenk : MonoBehaviour {
    public Material teker;
    public int boya;
    
    public void Update()
    {
        // A missing key reads as 0, so kirmizi is the default; values outside 0–4 leave the colour
        // as it was.
        boya = PlayerPrefs.GetInt("tekerboya");
        if (boya == 0)
        {
            teker.color = kirmizi; 
        }
        if (boya == 1)
        {
            teker.color = beyaz; 
        }
        if (boya == 2)
        {
            teker.color = lacivert; 
        }
        if (boya == 3)
        {
            teker.color = siyah; 
        }
        if (boya == 4)
        {
            teker.color = yesil; 
        }
    }

    /// <summary>
    /// These fields are public, so Inspector values override these initializers; their order must
    /// match the indices the setters write.
    /// </summary>
    public Color32 kirmizi = new Color32(99,1,1,255);
    public Color32 beyaz = new Color32(144, 144, 144, 255);
    public Color32 lacivert = new Color32(0, 17, 66, 255);
    public Color32 siyah = new Color32(0, 0, 0, 255);
    public Color32 yesil = new Color32(26, 54, 3, 255);

    public void Kırmızı()
    {
        PlayerPrefs.SetInt("tekerboya", 0);
    }
    public void Beyaz()
    {
        PlayerPrefs.SetInt("tekerboya", 1);
    }
    public void Lacivert()
    {
        PlayerPrefs.SetInt("tekerboya", 2);
    }
    public void Siyah()
    {
        PlayerPrefs.SetInt("tekerboya", 3);
    }
    public void Yesil()
    {
        PlayerPrefs.SetInt("tekerboya", 4);
    }
}
