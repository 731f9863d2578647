/*
 * Counters body roll across one left-right wheel pair each physics step. Each grounded wheel's
 * suspension travel is measured as a share of its suspension length, the difference between the
 * two is scaled by AntiRoll, and opposite forces go to the shared Rigidbody at the two wheel
 * positions.
 */
using UnityEngine;

public class WheelAntiRoll_Script : MonoBehaviour
{
    public WheelCollider WheelL;
    public WheelCollider WheelR;
    public float AntiRoll = 5000.0f;

    public void FixedUpdate()
    {
        WheelHit _Hit;
        // A wheel off the ground keeps travel 1.0 and is treated as fully extended.
        float _TravelL = 1.0f;
        float _TravelR = 1.0f;
        bool _GroundedL = WheelL.GetGroundHit(out _Hit);
        if (_GroundedL)
            _TravelL = (-WheelL.transform.InverseTransformPoint(_Hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
        bool _GroundedR = WheelR.GetGroundHit(out _Hit);
        if (_GroundedR)
            _TravelR = (-WheelR.transform.InverseTransformPoint(_Hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
        // The extended side is pulled down and the compressed side pushed up. Travel 0.6 against
        // 0.4 gives 1000.
        float _AntiRollForce = (_TravelL - _TravelR) * this.AntiRoll;
        // Force goes only to grounded wheels.
        if (_GroundedL)
            this.GetComponent<Rigidbody>().AddForceAtPosition(WheelL.transform.up * -_AntiRollForce, WheelL.transform.position);
        if (_GroundedR)
            this.GetComponent<Rigidbody>().AddForceAtPosition(WheelR.transform.up * _AntiRollForce, WheelR.transform.position);
    }
}
