using UnityEngine;
[System.Serializable]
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
				float cc = 0;
				Vector3 vv = transform.eulerAngles ;
				vv.z = cc;
				 transform.eulerAngles = vv;
				timer=2.5f;}
			}
		}
		else {timer=2.5f;}
		}
}
