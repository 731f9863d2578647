/*
 * Button handlers for a list of other games. SahinBasildi opens the link matching this object's
 * name, and CikisBasildi records that the screen was closed along with today's date.
 */
using UnityEngine;
using UnityEngine.UI;

public class digeroyunlarimiz : MonoBehaviour 
{
	public void SahinBasildi()
	{
		// Names oyun1 to oyun8 map to DigerOyunlarimizKontrol.adresler indices 0 to 7, so oyun3
		// opens index 2; any other name opens nothing.
		if (this.gameObject.name == "oyun1")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[0]);

		if (this.gameObject.name == "oyun2")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[1]);
		
		if (this.gameObject.name == "oyun3")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[2]);
		
		if (this.gameObject.name == "oyun4")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[3]);
		
		if (this.gameObject.name == "oyun5")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[4]);
		
		if (this.gameObject.name == "oyun6")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[5]);
		
		if (this.gameObject.name == "oyun7")
			Application.OpenURL (DigerOyunlarimizKontrol.adresler[6]);

        if (this.gameObject.name == "oyun8")
            Application.OpenURL(DigerOyunlarimizKontrol.adresler[7]);
	}
	public void CikisBasildi()
	{
		PlayerPrefs.SetInt ("digeroyunlarimiz", 1);
		// Day, month and year are stored as separate ints taken from local time.
		PlayerPrefs.SetInt ("Dun1", System.DateTime.Now.Day);
		PlayerPrefs.SetInt ("Ay1", System.DateTime.Now.Month);
		PlayerPrefs.SetInt ("Yil1", System.DateTime.Now.Year);
		PlayerPrefs.SetInt ("Dunstart1", 1);
	}
}
