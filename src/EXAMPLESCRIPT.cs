using UnityEngine;

public class EXAMPLESCRIPT : MonoBehaviour {
	
	public GUISkin Skin; 

	void OnGUI()
	{
		GUI.skin = Skin;

		 if (GUI.Button(new Rect(10, 10, Screen.width/3, Screen.height/5), "Init"))
        {	// REMEMBER TO REPLACE WITH YOUR VUNGLE APP ID, AND EMAIL FOR INCENTIVIZED
            VunglePlugin.VungleInit("YOUR_VUNGLE_APP_ID", this.gameObject); 
            VunglePlugin.Toast ("Vungle Initialized");       
        }		
		
		 // Buttons sit at 0, 1/4, 1/2 and 1/1.3 of screen height, each 1/5 tall. At 1000 px the
		 // tops are 10, 250, 500 and about 769.
		 if (GUI.Button(new Rect(10, Screen.height /4, Screen.width/3, Screen.height/5), "Show"))  
        {
            VunglePlugin.VungleShow();
        }
		 if (GUI.Button(new Rect(10, Screen.height /2, Screen.width/3, Screen.height/5), "Check"))  
        {  
			if(VunglePlugin.isAdAvailable()){ VunglePlugin.Toast("is Available"); } else { VunglePlugin.Toast("is not Available");}
		}	
		 if (GUI.Button(new Rect(10, Screen.height /1.3f, Screen.width/3, Screen.height/5), "IncentivizedAd"))  
        {	// THIS IS HOW WE CALL THE INCENTIVIZED AD TO START, AND BOOL FOR CLOSE BUTTON
			VunglePlugin.VungleShowIncentivized(true, "Username"); 
        }
	}	
	
	/// <summary>
	/// Nothing in this script calls this, so its public name must stay as it is.
	/// </summary>
	public void OnVungleEnd()
	{
		VunglePlugin.Toast("AD Ended");
	}	
	 
	public void OnVungleStart()
	{
	}	
			
}
