/*
 * When pressed, rotates the object around the camera's viewing axis by the horizontal mouse
 * movement.
 */
using UnityEngine;
using UnityEngine.UI;

public class direksiyonui : MonoBehaviour
{
	public Button direksiyon;
	public Transform referenceCamera;
	public float MouseX =15.0f;
	void Start()
	{
		// Falls back to the main camera; without one, the component removes itself.
		if(!referenceCamera)
		{
			if(!Camera.main)
			{
				Destroy(this);
				return;
			}
			referenceCamera =Camera.main.transform;
		}
	}
	void Update()
	{
		print(Input.GetAxis("Mouse X"));
	}
	public void Basildi()
	{
		// For example, an axis value of 0.2 times 15 gives 3 degrees, which is then converted to
		// radians.
		float angle = (Input.GetAxis("Mouse X")*MouseX);
		transform.RotateAroundLocal(referenceCamera.forward, Mathf.Deg2Rad*angle);
	}
}
