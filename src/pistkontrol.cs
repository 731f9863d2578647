/*
 * Every frame reads the pist2 to pist6 keys and hides the matching object b2 to b6 when its key is
 * 1. For any other value, including the 0 that GetInt returns for a missing key, the object is
 * shown.
 */
using UnityEngine;

public class pistkontrol : MonoBehaviour {
	
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;
	public GameObject b5;
	public GameObject b6;
	/// <summary>
	/// These fields are public and serialized, but any value set on them is overwritten from
	/// PlayerPrefs on the next Update.
	/// </summary>
	public int pist2;
	public int pist3;
	public int pist4;
	public int pist5;
	public int pist6;

	
	void  Update () {
		
		pist2 = PlayerPrefs.GetInt("pist2");	
		pist3 = PlayerPrefs.GetInt("pist3");
		pist4 = PlayerPrefs.GetInt("pist4");	
		pist5 = PlayerPrefs.GetInt("pist5");
		pist6 = PlayerPrefs.GetInt("pist6");
		
		if (pist2 == 1)
		{
			b2.SetActive (false);
		}
		else
		{
			b2.SetActive (true);
		}
		
		if (pist3 == 1)
		{
			b3.SetActive (false);
		}
		else
		{
			b3.SetActive (true);
		}
		
		if (pist4 == 1)
		{
			b4.SetActive (false);
		}
		else
		{
			b4.SetActive (true);
		}
		
		if (pist5 == 1)
		{
			b5.SetActive (false);
		}
		else
		{
			b5.SetActive (true);
		}
		
		if (pist6 == 1)
		{
			b6.SetActive (false);
		}
		else
		{
			b6.SetActive (true);
		}
	}
}
