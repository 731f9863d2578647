using UnityEngine;
[System.Serializable]
public class gaz1 : MonoBehaviour {

	public GUITexture buton;
	// Update is called once per frame
	void Update () {
	
		foreach (Touch ua in Input.touches)
		{
			if (ua.phase != TouchPhase.Ended&&ua.phase != TouchPhase.Canceled&&buton.HitTest(ua.position))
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
