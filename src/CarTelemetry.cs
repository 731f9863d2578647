/*
 * Each frame stores the rigidbody's speed (velocity magnitude) in static SpeedMS.
 */
using UnityEngine;

public class CarTelemetry : MonoBehaviour {

	public static float SpeedMS;

	void Update () {
		SpeedMS = GetComponent<Rigidbody>().velocity.magnitude;
	}
}
