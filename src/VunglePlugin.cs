/*
 * Each static method looks up the current Android activity through UnityPlayer's currentActivity
 * field and forwards a single Java call with its arguments. Nothing is cached, so every call
 * repeats the class and activity lookup. The Android Java bridge these calls use is only present
 * in the Android player.
 */
using UnityEngine;

public class VunglePlugin : MonoBehaviour {
	
	public static void VungleInit(string ID, GameObject gameobjectname)
    {

		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject>("currentActivity");
		// Only the GameObject's name crosses to Java, as a string.
		obj.Call("ADInit", ID, gameobjectname.name);
    } 

    public static void VungleShow()
    {
	
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject>("currentActivity");
		obj.Call("ADShow");
    }  
	
	public static void VungleShowIncentivized(bool ShowCloseButton, string Username)
	{	
		// Arguments are passed in this order, bool first and then the string, and the Java method
		// receives them in that order.
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
		AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject>("currentActivity");
		obj.Call("ADIncentivized", ShowCloseButton, Username);
    }
   
	public static void Toast(string Message) 
    {		
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject>("currentActivity");
		obj.Call("DoToast", Message);
    }	

    public static void SetSoundEnabled(bool TrueOrFalse)
    {        
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject>("currentActivity");
		obj.Call("SetSound", TrueOrFalse);
    }

    public static bool isAdAvailable()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject obj = jc.GetStatic<AndroidJavaObject>("currentActivity");
        // CallStatic on an object instance calls a static Java method of that object's class and
        // returns its bool result.
        return obj.CallStatic<bool>("isAdAvailable");
    }
}
