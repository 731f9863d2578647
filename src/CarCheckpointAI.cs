/*
 * Holds one AI car's lap and next-checkpoint index in statics that checkpoints advances. Each
 * frame it measures the car's distance to that checkpoint for siralama to compare.
 */
using UnityEngine;

public class CarCheckpointAI : MonoBehaviour {

	public Transform[] checkPointArray;

	public static int currentCheckpoint;
	public static int currentLap;
	public static Vector3 startPos;
	public static float dist;

	void Start(){
	
		currentLap = 0;
		currentCheckpoint = 0;
		startPos = transform.position;



	}
	
	void Update(){
	
		dist=Vector3.Distance(checkPointArray[currentCheckpoint].transform.position, transform.position);
				}
	
	
}
