/*
 * Camera follow that trails the target at a set distance and height, easing both yaw and height
 * each frame. It then adjusts the follow distance, the fog and the ruzgar object by the speed read
 * from CarTelemetry.SpeedMS. It runs in LateUpdate so it acts after that frame's Update calls.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
 public class smootfollowc : MonoBehaviour
{
	public Transform target;
	public GameObject ruzgar;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	void LateUpdate ()
	{
		if (!target)
			return;
		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + height;
 
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;
 
		// Damping times deltaTime gives the Lerp fraction, so 3 × 0.02 s covers 6% of the
		// remaining angle; LerpAngle wraps across 360 degrees.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
 
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;
 
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);

		transform.LookAt (target);
		// Scaled speed bands: 140 or more thickens fog toward 0.04; 70 up to 140 lengthens the
		// distance to at most 5.3 and thins fog toward 0.01; below 69 shortens the distance to 4.8
		// and clears fog. No band applies between 69 and 70. For example, SpeedMS 20 gives 76,
		// which falls in the middle band.
		if (CarTelemetry.SpeedMS * 3.8f >= 140f) 
		{
			RenderSettings.fogDensity = Mathf.Lerp(RenderSettings.fogDensity, 0.04f, Time.deltaTime);
			ruzgar.SetActive(true);
		}
		if ( CarTelemetry.SpeedMS * 3.8f >= 70f && CarTelemetry.SpeedMS * 3.8f < 140f) 
		{
			distance += 0.3f * Time.deltaTime;
			if(distance >= 5.3f)
			{
				distance = 5.3f;
			}
			RenderSettings.fog = true;
			RenderSettings.fogDensity = Mathf.Lerp(RenderSettings.fogDensity, 0.01f, Time.deltaTime);
			ruzgar.SetActive(true);
		}
		else
		{}

		if (CarTelemetry.SpeedMS * 3.8f < 69f) 
		{
			ruzgar.SetActive(false);
			distance -= 0.6f * Time.deltaTime;
			if(distance <= 4.8f)
			{
				distance = 4.8f;
			}
			RenderSettings.fogDensity = Mathf.Lerp(RenderSettings.fogDensity, 0f, Time.deltaTime);
			// Lerp toward zero never reaches it exactly, so below 0.002 the fog is switched off
			// and the density zeroed.
			if(RenderSettings.fogDensity > 0f && RenderSettings.fogDensity < 0.002f)
			{
				RenderSettings.fog = false;
				RenderSettings.fogDensity = 0f;
			}
		}
	}
}
