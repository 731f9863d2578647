/*
 * Drives a four-wheel car every frame. It reads control settings from PlayerPrefs, derives engine
 * RPM from the rear wheels, lets ShiftGears pick a gear, sets the engine sound pitch, then applies
 * rear torque and front steering. Input sources are applied in a fixed order, so later ones
 * overwrite earlier ones: keyboard axes first, then the stored gas and brake flags, then tilt,
 * steering-wheel and button steering. ShiftGears runs after RPM is computed and before torque is
 * set, so torque already uses the newly chosen gear.
 */
using UnityEngine;

public class PlayerCar_Script : MonoBehaviour
{
    public WheelCollider FrontLeftWheel;
    public WheelCollider FrontRightWheel;
    public WheelCollider BackLeftWheel;
    public WheelCollider BackRightWheel;
    /// <summary>
    /// Update indexes this by CurrentGear every frame, so it needs at least CurrentGear + 1
    /// entries.
    /// </summary>
    public float[] GearRatio;
    public float DifferentialRatio = 3.21f;
    public int CurrentGear;
    public float EngineTorque = 600.0f;
    public float MaxEngineRPM = 7000.0f;
    public float MinEngineRPM = 1000.0f;
    public float EngineRPM;
    public float COMX;
    public float COMY = -0.2f;
    public float COMZ = 0.5f;

    public float gaz;
    public float fren;
    public int sensor;
    public int buton;
    public int direksiyon;
    public float sagtik;
    public float soltik;
    public int elfreni;
    public float direksiyondeger;
    private float sensorkalibre;
    private float accel;

    public void Start()
    {
        Vector3 centerOfMass = this.GetComponent<Rigidbody>().centerOfMass;
        centerOfMass.x = this.COMX;
        centerOfMass.y = this.COMY;
        centerOfMass.z = this.COMZ;
        this.GetComponent<Rigidbody>().centerOfMass = centerOfMass;
    }

    public void Update()
    {
        gaz = PlayerPrefs.GetInt("gaz");
        fren = PlayerPrefs.GetInt("fren");
        sagtik = PlayerPrefs.GetInt("sagtik");
        soltik = PlayerPrefs.GetInt("soltik");
        sensor = PlayerPrefs.GetInt("kontsensor");
        buton = PlayerPrefs.GetInt("kontbuton");
        direksiyon = PlayerPrefs.GetInt("kontdireksiyon");
        elfreni = PlayerPrefs.GetInt("elfreni");
        direksiyondeger = PlayerPrefs.GetFloat("direksiyondeger");

        // Reapplied every frame, so changes to COMX, COMY or COMZ made after Start still take
        // effect.
        Vector3 centerOfMass = this.GetComponent<Rigidbody>().centerOfMass;
        centerOfMass.x = this.COMX;
        centerOfMass.y = this.COMY;
        centerOfMass.z = this.COMZ;
        this.GetComponent<Rigidbody>().centerOfMass = centerOfMass;

        // Drag grows with speed: at 50 units per second it is 0.2.
        this.GetComponent<Rigidbody>().drag = this.GetComponent<Rigidbody>().velocity.magnitude / 250;

        // Average rear wheel rpm times gear and differential ratio, e.g. wheels at 300 rpm, gear
        // 3.0 and differential 3.21 give 2889, then clamped to 0–10000.
        this.EngineRPM = Mathf.Abs(BackLeftWheel.rpm + BackRightWheel.rpm) / 2 * this.GearRatio[this.CurrentGear] * this.DifferentialRatio;
        if (this.EngineRPM > 10000)
            this.EngineRPM = 10000;
        if (this.EngineRPM < 0)
            this.EngineRPM = 0;
        this.ShiftGears();

        //Engine Pitch
        this.GetComponent<AudioSource>().pitch = Mathf.Abs(this.EngineRPM / this.MaxEngineRPM) + 0.5f;
        // Pitch is RPM over MaxEngineRPM plus 0.5, so 3500 of 7000 gives 1.0, and RPM at or above
        // the maximum is capped at 1.5.
        if (this.GetComponent<AudioSource>().pitch > 1.5f)
            this.GetComponent<AudioSource>().pitch = 1.5f;

        // Wheelstorque
        BackLeftWheel.motorTorque = (this.EngineTorque * this.GearRatio[this.CurrentGear]) * this.DifferentialRatio * Input.GetAxis("Vertical") * 100;
        BackRightWheel.motorTorque = (this.EngineTorque * this.GearRatio[this.CurrentGear]) * this.DifferentialRatio * Input.GetAxis("Vertical") * 100;

        //Steering 
        FrontLeftWheel.steerAngle = 45 * Input.GetAxis("Horizontal");
        FrontRightWheel.steerAngle = 45 * Input.GetAxis("Horizontal");

        // The stored flags replace the keyboard torque with full forward or full reverse torque;
        // fren is checked last, so when both are set the car gets reverse torque.
        if (gaz == 1)
        {
            BackLeftWheel.motorTorque = (this.EngineTorque * this.GearRatio[this.CurrentGear]) * this.DifferentialRatio * 1f * 100;
            BackRightWheel.motorTorque = (this.EngineTorque * this.GearRatio[this.CurrentGear]) * this.DifferentialRatio * 1f * 100;
        }
        if (fren == 1)
        {
            BackLeftWheel.motorTorque = (this.EngineTorque * this.GearRatio[this.CurrentGear]) * this.DifferentialRatio * -1f * 100;
            BackRightWheel.motorTorque = (this.EngineTorque * this.GearRatio[this.CurrentGear]) * this.DifferentialRatio * -1f * 100;

        }
        if (sensor == 1)
        {
            // The stored calibration is subtracted from the sideways tilt, so a tilt 0.5 beyond it
            // steers 22.5 degrees; the result is not clamped.
            sensorkalibre = PlayerPrefs.GetFloat("sensorkalibre");
            accel = Input.acceleration.x - sensorkalibre;
            FrontLeftWheel.steerAngle = accel * 45;
            FrontRightWheel.steerAngle = accel * 45;
        }

        if (direksiyon == 1)
        {
            // The value is scaled and its sign flipped, so -110 gives +45 degrees and 110 gives
            // -45.
            FrontLeftWheel.steerAngle = 45 * (direksiyondeger / -110);
            FrontRightWheel.steerAngle = 45 * (direksiyondeger / -110);
        }
        if (buton == 1)
        {
            // Right wins when both are pressed; with neither pressed the steering set earlier in
            // the frame remains.
            if (sagtik == 1)
            {

                FrontLeftWheel.steerAngle = 45;
                FrontRightWheel.steerAngle = 45;
            }
            else if (soltik == 1)
            {
                FrontLeftWheel.steerAngle = -45;
                FrontRightWheel.steerAngle = -45;
            } 

        }

        if (elfreni == 1)
        {            
            // Handbrake sets drag equal to speed, 250 times the normal speed-based drag.
            this.GetComponent<Rigidbody>().drag = this.GetComponent<Rigidbody>().velocity.magnitude;
        }
    }

    /// <summary>
    /// At or above MaxEngineRPM it takes the lowest-index gear whose ratio keeps RPM below the
    /// maximum. At or below MinEngineRPM it takes the highest-index gear keeping RPM above the
    /// minimum. If no gear qualifies, CurrentGear is left as it was.
    /// </summary>
    public virtual void ShiftGears()
    {
        int gear;
        if (this.EngineRPM >= this.MaxEngineRPM)
        {
            gear = this.CurrentGear;
            for (int i = 0; i < this.GearRatio.Length; i++)
                if (Mathf.Abs((BackLeftWheel.rpm + BackRightWheel.rpm) / 2) * this.GearRatio[i] * DifferentialRatio < this.MaxEngineRPM)
                {
                    gear = i;
                    break;
                }
            this.CurrentGear = gear;
        }
        if (this.EngineRPM <= this.MinEngineRPM)
        {
            gear = this.CurrentGear;
            for (int i = this.GearRatio.Length - 1; i >= 0; i--)
                if (Mathf.Abs((BackLeftWheel.rpm + BackRightWheel.rpm) / 2) * this.GearRatio[i] * DifferentialRatio > this.MinEngineRPM)
                {
                    gear = i;
                    break;
                }
            this.CurrentGear = gear;
        }
    }
}
