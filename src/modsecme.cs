/*
 * Loads the startgame or driftmodu scene for modno 1 or 2; any other value loads nothing.
 */
using UnityEngine;

public class modsecme : MonoBehaviour 
{
	public int modno;

	public void tiklandi()
	{
		if (modno == 1) 
		{
			Application.LoadLevel("startgame");
			
		}
		if (modno == 2) 
		{
			Application.LoadLevel("driftmodu");
			
		}
	}
}
