/*
 * Press methods set sagtik or soltik to 1 and release methods reset it to 0, so each key records
 * whether its side is held.
 */
using UnityEngine;

public class yontus : MonoBehaviour
{

public void SagBasildi()
	
	{
		PlayerPrefs.SetInt("sagtik",1);
	}
	
public void SagBirakildi()
	
	{
		PlayerPrefs.SetInt("sagtik",0);			
	}
	
public void SolBasildi ()
	
	{
		PlayerPrefs.SetInt("soltik",1);				
	}
	
public void SolBirakildi ()
	
	{
		PlayerPrefs.SetInt("soltik",0);	
	}
}
