/*
 * Resets the shared checkpoint and lap counters on Start, then each Update stores in static dist
 * the distance to the current checkpoint.
 */
using UnityEngine;

public class CarCheckpoint : MonoBehaviour {

	public Transform[] checkPointArray;

	public static int currentCheckpoint;
	public static int currentLap;
	public static Vector3 startPos;
	public static float dist;

	void Start(){
	
		currentCheckpoint = 0;
		currentLap = 0;
		startPos = transform.position;


	}
	
	void Update(){
	
		dist=Vector3.Distance(checkPointArray[currentCheckpoint].transform.position, transform.position);
				}
	
	
}
