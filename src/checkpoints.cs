/*
 * Attached to each checkpoint trigger, it advances the counters of the car that enters it, but
 * only when this trigger is the next entry in that car's own checkpoint array. The player and the
 * two AI cars are found by tag in Start, and each keeps its counters in statics of its own
 * tracking class.
 */
using UnityEngine;
public class checkpoints : MonoBehaviour {

public static Transform playerTransform;
	public static Transform aitransform1 ;
	public static Transform aitransform2 ;

	
	void Start () {

		// Each checkpoint instance overwrites these shared statics with the same three tagged
		// cars.
		playerTransform = GameObject.FindWithTag ("Player").transform;
		aitransform1 = GameObject.FindWithTag("AI_1").transform;
		aitransform2 = GameObject.FindWithTag("AI_2").transform;

		}
	
	void OnTriggerEnter (Collider other) {
		if (other.CompareTag ("Player")) {
				// Entering any checkpoint other than the expected one, or entering the same one
				// again, changes nothing.
				if (transform == playerTransform.GetComponent<CarCheckpoint>().checkPointArray [CarCheckpoint.currentCheckpoint].transform) {
						if (CarCheckpoint.currentCheckpoint + 1 < playerTransform.GetComponent<CarCheckpoint>().checkPointArray.Length) {
								// The lap goes up as checkpoint 0 is passed, so the first crossing
								// at the start already makes lap 1. With five checkpoints the
								// index runs 0 to 4, and passing index 4 wraps it back to 0.
								if (CarCheckpoint.currentCheckpoint == 0) {
										CarCheckpoint.currentLap++;
	
								}


								CarCheckpoint.currentCheckpoint++;

						} else {
								CarCheckpoint.currentCheckpoint = 0;


						}
				}
		}

		// Same steps for the first AI car, using CarCheckpointAI statics.
		if (other.CompareTag ("AI_1")) {
				if (transform == aitransform1.GetComponent<CarCheckpointAI>().checkPointArray [CarCheckpointAI.currentCheckpoint].transform) {
						if (CarCheckpointAI.currentCheckpoint + 1 < aitransform1.GetComponent<CarCheckpointAI>().checkPointArray.Length) {
								if (CarCheckpointAI.currentCheckpoint == 0) {
										CarCheckpointAI.currentLap++;
	
								}


								CarCheckpointAI.currentCheckpoint++;

						} else {
								CarCheckpointAI.currentCheckpoint = 0;


						}
				}
		}
		// Same steps for the second AI car, using CarCheckpointAI2 statics.
		if (other.CompareTag ("AI_2")) {
						if (transform == aitransform2.GetComponent<CarCheckpointAI2>().checkPointArray [CarCheckpointAI2.currentCheckpoint].transform) {
								if (CarCheckpointAI2.currentCheckpoint + 1 < aitransform2.GetComponent<CarCheckpointAI2>().checkPointArray.Length) {
										if (CarCheckpointAI2.currentCheckpoint == 0) {
												CarCheckpointAI2.currentLap++;
		
										}
	
	
										CarCheckpointAI2.currentCheckpoint++;
	
								} else {
										CarCheckpointAI2.currentCheckpoint = 0;
	
	
								}
						}
				}
	}
}
