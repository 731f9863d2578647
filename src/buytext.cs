/*
 * Sets its Text label each frame to a buy or use caption for the garage car selected by the static
 * garajileri.i. Purchase flags and both language flags are reread from PlayerPrefs in every
 * Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class buytext : MonoBehaviour 
{
	/// <summary>
	/// Public, but overwritten every Update from the matching "...buy" keys; 0 means not bought.
	/// </summary>
	public int dogan;
	public int kartal;
	public int bmw;
	public int sahinmod;
	private Text textbuy;
	private int turkce;
	private int english;

	void Awake()
	{
		textbuy = GetComponent<Text> ();
	}
	void Update () 
	{
		kartal = PlayerPrefs.GetInt ("kartalbuy");
		bmw = PlayerPrefs.GetInt ("bmwbuy");
		dogan = PlayerPrefs.GetInt ("doganbuy");
		sahinmod = PlayerPrefs.GetInt ("sahinmodbuy");

		turkce = PlayerPrefs.GetInt("Turkce");
		english = PlayerPrefs.GetInt ("English");

		// Car 1 has no purchase flag and always shows the use caption, while cars 2 to 5 check
		// kartal, bmw, dogan and sahinmod. Any other index leaves the text unchanged.
		if (garajileri.i == 1) 
		{
			// The Turkce flag selects the Cyrillic caption. English is assigned second, so it wins
			// if both flags are 1, and with neither flag set the text stays as it was.
			if (turkce == 1) 
			{
				textbuy.text = "Использовать";
			}
			if(english == 1)
			{
				textbuy.text = "USE";
			}
		}
		if (garajileri.i == 2) 
		{
			if (kartal == 0) 
			{
				if(turkce == 1)
				{
					textbuy.text = "Купить";
				}
				if (english == 1)
				{
					textbuy.text = "BUY";
				}
			} 
			else
			{
				if(turkce == 1)
				{
					textbuy.text = "Использовать";
				}
				if(english == 1)
				{
					textbuy.text = "USE";
				}
			}
		}
		if (garajileri.i == 3) 
		{
			if (bmw == 0) 
			{
				if(turkce == 1)
				{
					textbuy.text = "Купить";
				}
				if (english == 1)
				{
					textbuy.text = "BUY";
				}
			} 
			else
			{
				if(turkce == 1)
				{
					textbuy.text = "Использовать";
				}
				if(english == 1)
				{
					textbuy.text = "USE";
				}
			}
		}
		if (garajileri.i == 4) 
		{
			if (dogan == 0) 
			{
				if(turkce == 1)
				{
					textbuy.text = "Купить";
				}

				if (english == 1)
				{
					textbuy.text = "BUY";
				}
			} 
			else
			{
				if(turkce == 1)
				{
					textbuy.text = "Использовать";
				}
				if(english == 1)
				{
					textbuy.text = "USE";
				}
			}
		}
		if (garajileri.i == 5) 
		{
			if (sahinmod == 0) 
			{
				if(turkce == 1)
				{
					textbuy.text = "Купить";
				}
				if (english == 1)
				{
					textbuy.text = "BUY";
				}
			} 
			else
			{
				if(turkce == 1)
				{
					textbuy.text = "Использовать";
				}
				if(english == 1)
				{
					textbuy.text = "USE";
				}
			}
		}
	}
}
