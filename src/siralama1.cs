/*
 * Computes a position of its own, separate from siralama.position, and draws it with GUI.Label.
 * The offset from the second AI car is added to a base set by the first AI car: 2 when that car is
 * ahead and 1 when the player leads it.
 */
using UnityEngine;

public class siralama1 : MonoBehaviour {

	public float position;

	void Update () {

		// The second AI car counts one place more while it is ahead: a lap more, a later checkpoint
		// on the same lap, or nearer the same checkpoint.
		int ai2onde = CarCheckpoint.currentLap < CarCheckpointAI2.currentLap || CarCheckpoint.currentLap == CarCheckpointAI2.currentLap && (CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint || CarCheckpoint.currentCheckpoint == CarCheckpointAI2.currentCheckpoint && CarCheckpoint.dist > CarCheckpointAI2.dist) ? 1 : 0;

		// A lap behind the first AI car, every checkpoint branch gives base 2. Only the same
		// checkpoint at equal distances leaves position unchanged.
		if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap) {
			if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint) {
				position = 2 + ai2onde;
			}
			if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint >= CarCheckpointAI2.currentCheckpoint || CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint <= CarCheckpointAI2.currentCheckpoint) {
				position = 2 + ai2onde;
			}
			if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint > CarCheckpointAI2.currentCheckpoint) {
				position = 2 + ai2onde;
			}
			if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
				if (CarCheckpoint.dist < CarCheckpointAI.dist) {
					position = 2 + ai2onde;
							}
							if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 2 + ai2onde;
							}
				}
		}

		// A lap ahead, every branch likewise gives base 1.
		if (CarCheckpoint.currentLap > CarCheckpointAI.currentLap ) 	
						{
							if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint) {
									position = 1 + ai2onde;
							}
							if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint) {
									position = 1 + ai2onde;
							}
						if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
							if (CarCheckpoint.dist < CarCheckpointAI.dist) {
								position = 1 + ai2onde;
							}
							if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 1 + ai2onde;
							}
						}

		}
		// On the same lap, the later checkpoint wins, and on the same checkpoint the smaller dist
		// wins. For example, a player dist of 10 against 18, with the second AI car behind, gives
		// 1 + 0 = 1.
		if (CarCheckpoint.currentLap == CarCheckpointAI.currentLap) {
						if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint) {
								position = 2 + ai2onde;
						}
						if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint) {
								position = 1 + ai2onde;
						}
						if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
							if (CarCheckpoint.dist < CarCheckpointAI.dist) {
								position = 1 + ai2onde;
							}
							if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 2 + ai2onde;
							}
						}
				}
	
	
	}
	void OnGUI(){
		// The rectangle scales with the screen, and its height is taken from Screen.width.
		GUI.Label (new Rect(Screen.width*0.335f, Screen.height*0.025f, Screen.width*0.5f, Screen.width*0.3f), "Position : " + position +"/3");
		
		
	}
}
