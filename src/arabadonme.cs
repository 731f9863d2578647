/*
 * Sets the z angle back to zero once the car's roll has stayed between 70 and 290 degrees for 2.5
 * seconds; coming back into range resets the countdown.
 */
using UnityEngine;
public class arabadonme : MonoBehaviour {

	public float timer = 2.5f;
	// Update is called once per frame
	void Update () {
		
		if (transform.eulerAngles.z >= 70f && transform.eulerAngles.z <= 290f) {

			timer-=Time.deltaTime;
			if(timer<=0)
			{
				timer=0;
				if (transform.eulerAngles.z >= 70f && transform.eulerAngles.z <= 290f){
				Vector3 angles = transform.eulerAngles ;
				angles.z = 0;
				 transform.eulerAngles = angles;
				timer=2.5f;}
			}
		}
		else {timer=2.5f;}
		}
}
