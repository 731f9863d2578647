/*
 * Sets the gaz preference to 1 while any ongoing touch lies on the button, and to 0 otherwise.
 * With no touches at all, the value is left as it was.
 */
using UnityEngine;
public class gaz1 : MonoBehaviour {

	public GUITexture buton;
	// Update is called once per frame
	void Update () {
	
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase != TouchPhase.Ended&&touch.phase != TouchPhase.Canceled&&buton.HitTest(touch.position))
			{
				PlayerPrefs.SetInt("gaz", 1);
				break;
			}
			else
			{
				PlayerPrefs.SetInt("gaz", 0);
			}
		}
			}
}
