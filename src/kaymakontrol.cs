using UnityEngine;

public class kaymakontrol : MonoBehaviour {

	public WheelCollider asolteker;
	public WheelCollider asagteker;

	private float kayma;

	// The larger sideways slip of the two rear wheels is the slide signal: it sets the skid
	// sound's volume, which DriftPuan reads, and "Slip", which DriftmodPuan reads.
	void FixedUpdate () {
		kayma = Mathf.Clamp01(Mathf.Max(Kayma(asolteker), Kayma(asagteker)));
		gameObject.GetComponent<AudioSource>().volume = kayma;
		if (kayma > 0.25f) {
			PlayerPrefs.SetInt("Slip", 1);
		}
		else {
			PlayerPrefs.SetInt("Slip", 0);
		}
	}

	float Kayma (WheelCollider teker) {
		WheelHit hit;
		if (teker.GetGroundHit(out hit)) {
			return Mathf.Abs(hit.sidewaysSlip);
		}
		return 0;
	}
}
