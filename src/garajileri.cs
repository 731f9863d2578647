/*
 * Garage car selector. The static index i, changed by this class's Basildi and by garajgeri, picks
 * which of five car models in arabalar and which matching info object is active. Update redraws
 * the choice every frame and wraps the index so it cycles through 1–5. fiyatbuton and garajkontrol
 * read the same index to know which car is on screen.
 */
using UnityEngine;

public class garajileri : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance and other scripts share it; values 1–5 map to
    /// arabalar[0]–arabalar[4], so the array needs at least five entries.
    /// </summary>
    public static int i = 0;
    public GameObject[] arabalar;
    public GameObject sahinoz;
    public GameObject kartaloz;
    public GameObject doganoz;
    public GameObject sahinmodoz;
    public GameObject bmwoz;

    /// <summary>
    /// Resets the index to 1, so each load of the scene starts on the first car.
    /// </summary>
    void Start()
    {
        i = 1;
    }

    public void Basildi()
    {
        i++;
    }

    void Update()
    {
        if (i == 1)
        {
            arabalar[1].SetActive(false);
            arabalar[3].SetActive(false);
            arabalar[2].SetActive(false);
            arabalar[0].SetActive(true);
            arabalar[4].SetActive(false);
            sahinoz.SetActive(true);
            kartaloz.SetActive(false);
            doganoz.SetActive(false);
            sahinmodoz.SetActive(false);
            bmwoz.SetActive(false);
        }
        if (i == 2)
        {
            arabalar[0].SetActive(false);
            arabalar[3].SetActive(false);
            arabalar[2].SetActive(false);
            arabalar[1].SetActive(true);
            arabalar[4].SetActive(false);
            sahinoz.SetActive(false);
            kartaloz.SetActive(true);
            doganoz.SetActive(false);
            sahinmodoz.SetActive(false);
            bmwoz.SetActive(false);
        }
        if (i == 3)
        {
            arabalar[0].SetActive(false);
            arabalar[3].SetActive(false);
            arabalar[1].SetActive(false);
            arabalar[2].SetActive(true);
            arabalar[4].SetActive(false);
            sahinoz.SetActive(false);
            kartaloz.SetActive(false);
            doganoz.SetActive(false);
            sahinmodoz.SetActive(false);
            bmwoz.SetActive(true);
        }
        if (i == 4)
        {
            arabalar[1].SetActive(false);
            arabalar[2].SetActive(false);
            arabalar[0].SetActive(false);
            arabalar[3].SetActive(true);
            arabalar[4].SetActive(false);
            sahinoz.SetActive(false);
            kartaloz.SetActive(false);
            doganoz.SetActive(true);
            sahinmodoz.SetActive(false);
            bmwoz.SetActive(false);
        }
        if (i == 5)
        {
            arabalar[1].SetActive(false);
            arabalar[2].SetActive(false);
            arabalar[0].SetActive(false);
            arabalar[3].SetActive(false);
            arabalar[4].SetActive(true);
            sahinoz.SetActive(false);
            kartaloz.SetActive(false);
            doganoz.SetActive(false);
            sahinmodoz.SetActive(true);
            bmwoz.SetActive(false);
        }
        // Wrapping runs after the display checks, so for one frame i is 6 (or 0) and nothing is
        // switched; the next frame shows car 1 (or car 5).
        if (i == 6)
        {
            i = 1;
        }
        if(i<1)
        {
            i = 5;
        }
    }
}
