/*
 * Shows a calibration panel, then on confirm stores the current accelerometer x reading under
 * "sensorkalibre" and hides the panel again.
 */
using UnityEngine;

public class sensorkalibrasyon : MonoBehaviour
{
	public GameObject panel;
	public GameObject yazi;
	public GameObject buton;

	public void Basildi()
	{
		panel.SetActive (true);
		yazi.SetActive (true);
		buton.SetActive (true);
	}

	public void KalibreBasildi()
	{
		PlayerPrefs.SetFloat ("sensorkalibre", Input.acceleration.x);
		panel.SetActive (false);
		yazi.SetActive (false);
		buton.SetActive (false);
	}
}
