/*
 * Activates one of three control schemes from PlayerPrefs flags: whichever of kontsensor,
 * kontbuton and kontdireksiyon is 1 turns its object on and the other two off.
 */
using UnityEngine;

public class kontrellerkontrol : MonoBehaviour {
    public GameObject sensorobje;
    public GameObject butonobje;
    public GameObject direksiyonobje;
    int sensor;
    int buton;
    int direksiyon;

	void Update () {
        sensor = PlayerPrefs.GetInt("kontsensor");
        buton = PlayerPrefs.GetInt("kontbuton");
        direksiyon = PlayerPrefs.GetInt("kontdireksiyon");
        if (sensor == 1)
        {
            sensorobje.SetActive(true);
            butonobje.SetActive(false);
            direksiyonobje.SetActive(false);
        }
        if (buton == 1)
        {
            butonobje.SetActive(true);
            sensorobje.SetActive(false);
            direksiyonobje.SetActive(false);
        }
        // The checks run in this order, so if several flags are 1, direksiyonobje wins; if none is
        // 1, nothing changes.
        if (direksiyon == 1)
        {
            
            direksiyonobje.SetActive(true);
            sensorobje.SetActive(false);
            butonobje.SetActive(false);
        }
	}
}
