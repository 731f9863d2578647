using UnityEngine;

[System.Serializable]
public class siralama1 : MonoBehaviour {

	public float position;

	void Update () {

		if (CarCheckpoint.currentLap < CarCheckpointAI.currentLap && CarCheckpoint.currentLap < CarCheckpointAI2.currentLap) {
			if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint) {
				position = 3;
			}
			if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint > CarCheckpointAI2.currentCheckpoint || CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint < CarCheckpointAI2.currentCheckpoint) {
				position = 3;
			}
			if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint && CarCheckpoint.currentCheckpoint > CarCheckpointAI2.currentCheckpoint) {
				position = 3;
			}
			if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
				if (CarCheckpoint.dist < CarCheckpointAI.dist) {
					position = 3;
							}
							if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 3;
							}
				}
		}

		if (CarCheckpoint.currentLap > CarCheckpointAI.currentLap ) 	
						{
							if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint) {
									position = 1;
							}
							if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint) {
									position = 1;
							}
						if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
							if (CarCheckpoint.dist < CarCheckpointAI.dist) {
								position = 1;
							}
							if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 1;
							}
						}

		}
		if (CarCheckpoint.currentLap == CarCheckpointAI.currentLap) {
						if (CarCheckpoint.currentCheckpoint < CarCheckpointAI.currentCheckpoint) {
								position = 2;
						}
						if (CarCheckpoint.currentCheckpoint > CarCheckpointAI.currentCheckpoint) {
								position = 1;
						}
						if (CarCheckpoint.currentCheckpoint == CarCheckpointAI.currentCheckpoint) {
							if (CarCheckpoint.dist < CarCheckpointAI.dist) {
								position = 1;
							}
							if (CarCheckpoint.dist > CarCheckpointAI.dist) {
								position = 2;
							}
						}
				}
	
	
	}
	void OnGUI(){
		GUI.Label (new Rect(Screen.width*0.335f, Screen.height*0.025f, Screen.width*0.5f, Screen.width*0.3f), "Position : " + position +"/3");
		
		
	}
}
