/*
 * Runs a vehicle shop on PlayerPrefs. Update copies each vehicle's bought flag, selected flag and
 * the gold balance into fields every frame. Basildi reads those fields and the value of
 * garajileri.i to pick one of five branches. For an owned vehicle it selects that vehicle and
 * clears the other four selected flags. For an unowned one it spends gold to buy and select it, or
 * turns the button red if the balance is too small.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class kullan : MonoBehaviour {
	/// <summary>
	/// Bought flags read from the "...buy" keys, where 1 means owned. A key that was never written
	/// reads as 0, meaning not owned.
	/// </summary>
	public int dogan;
	public int kartal;
	public int bmw;
	public int sahinmod;
	/// <summary>
	/// Selected flags; Basildi sets one of the five to 1 and the rest to 0 whenever it writes them.
	/// </summary>
	public int sahinuse;
	public int doganuse;
	public int kartaluse;
	public int sahinmoduse;
	public int bmwuse;
	public int altin;
	public Button buton;
	/// <summary>
	/// PlayerPrefs writes made in Basildi reach these fields only on the next Update, so Basildi
	/// always decides on values refreshed at the last frame.
	/// </summary>
	void Update () {
		kartal = PlayerPrefs.GetInt ("kartalbuy");
		bmw= PlayerPrefs.GetInt ("bmwbuy");
		dogan = PlayerPrefs.GetInt ("doganbuy");
		sahinmod = PlayerPrefs.GetInt ("sahinmodbuy");
		sahinuse = PlayerPrefs.GetInt ("sahinuse");
		kartaluse = PlayerPrefs.GetInt ("kartaluse");
		bmwuse = PlayerPrefs.GetInt ("bmwuse");
		doganuse = PlayerPrefs.GetInt ("doganuse");
		sahinmoduse = PlayerPrefs.GetInt ("sahinmoduse");
		altin = PlayerPrefs.GetInt ("altin");

	}
	
	public void Basildi()
	{
		// The first vehicle has no bought flag or price, so it is selected without any purchase
		// check.
		if (garajileri.i ==1)
			{
				PlayerPrefs.SetInt("sahinuse",1);
				PlayerPrefs.SetInt("kartaluse",0);
				PlayerPrefs.SetInt("sahinmoduse",0);
				PlayerPrefs.SetInt("doganuse",0);
				PlayerPrefs.SetInt("bmwuse",0);
			}
	
		if(garajileri.i == 2)
		{

			if(kartal == 0 && garajileri.i == 2)
			{
				// With altin at 12000, this branch stores 2000, marks the vehicle bought and
				// selects it.
				if (altin >=10000)
				{
						PlayerPrefs.SetInt("altin",altin - 10000);
						PlayerPrefs.SetInt("kartalbuy",1);
						PlayerPrefs.SetInt("sahinuse",0);
						PlayerPrefs.SetInt("kartaluse",1);
						PlayerPrefs.SetInt("bmwuse",0);
						PlayerPrefs.SetInt("sahinmoduse",0);
						PlayerPrefs.SetInt("doganuse",0);
				}
				else
				{
					// The colour is only set to red here, on a failed purchase; nothing here sets
					// it back.
					buton.image.color = UnityEngine.Color.red;
				}
			}
			if(kartal == 1)
			{
						
				PlayerPrefs.SetInt("sahinuse",0);
				PlayerPrefs.SetInt("kartaluse",1);
				PlayerPrefs.SetInt("sahinmoduse",0);
				PlayerPrefs.SetInt("doganuse",0);
				PlayerPrefs.SetInt("bmwuse",0);
			}
		}
		if(garajileri.i == 3)
		{
			// Checked before the purchase block. bmw stays 0 for the rest of this call even after
			// a purchase, so a single press never runs both blocks.
			if(bmw == 1)
			{
				
				PlayerPrefs.SetInt("sahinuse",0);
				PlayerPrefs.SetInt("kartaluse",0);
				PlayerPrefs.SetInt("sahinmoduse",0);
				PlayerPrefs.SetInt("doganuse",0);
				PlayerPrefs.SetInt("bmwuse",1);
			}
			if (bmw == 0 && garajileri.i == 3)
			{
				if(altin >=14000)
				{
						PlayerPrefs.SetInt("altin",altin - 14000);
						PlayerPrefs.SetInt("bmwbuy",1);
						PlayerPrefs.SetInt("sahinuse",0);
						PlayerPrefs.SetInt("kartaluse",0);
						PlayerPrefs.SetInt("bmwuse",1);
						PlayerPrefs.SetInt("sahinmoduse",0);
						PlayerPrefs.SetInt("doganuse",0);
				}
				else
				{
					buton.image.color = UnityEngine.Color.red;
				}
			}
		}
		if(garajileri.i == 4)
		{
			if(dogan == 1)
			{
				
				PlayerPrefs.SetInt("sahinuse",0);
				PlayerPrefs.SetInt("kartaluse",0);
				PlayerPrefs.SetInt("sahinmoduse",0);
				PlayerPrefs.SetInt("doganuse",1);
				PlayerPrefs.SetInt("bmwuse",0);
			}

			if(dogan == 0 && garajileri.i == 4)
			{
				// Prices rise by branch: 10000, 14000, 18000, then 27000.
				if (altin >=18000)
				{
						PlayerPrefs.SetInt("altin",altin - 18000);
						PlayerPrefs.SetInt("doganbuy",1);
						PlayerPrefs.SetInt("sahinuse",0);
						PlayerPrefs.SetInt("kartaluse",0);
						PlayerPrefs.SetInt("bmwuse",0);
						PlayerPrefs.SetInt("sahinmoduse",0);
						PlayerPrefs.SetInt("doganuse",1);
				}
				else
				{
					buton.image.color = UnityEngine.Color.red;
				}
			}
		}
		if(garajileri.i == 5)
		{
			if(sahinmod == 1)
			{
				
				PlayerPrefs.SetInt("sahinuse",0);
				PlayerPrefs.SetInt("kartaluse",0);
				PlayerPrefs.SetInt("sahinmoduse",1);
				PlayerPrefs.SetInt("doganuse",0);
				PlayerPrefs.SetInt("bmwuse",0);
			}
			
			// The repeated garajileri.i test is already guaranteed by the enclosing if, so only
			// sahinmod decides this branch.
			if(sahinmod == 0 && garajileri.i == 5)
			{
				if (altin >=27000){
						
						
						PlayerPrefs.SetInt("altin",altin - 27000);
						PlayerPrefs.SetInt("sahinmodbuy",1);
						PlayerPrefs.SetInt("sahinuse",0);
						PlayerPrefs.SetInt("kartaluse",0);
						PlayerPrefs.SetInt("bmwuse",0);
						PlayerPrefs.SetInt("sahinmoduse",1);
						PlayerPrefs.SetInt("doganuse",0);
				}
				else
				{
					buton.image.color = UnityEngine.Color.red;
				}
			}
		}
	}
	
}
