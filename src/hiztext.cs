/*
 * Shows CarTelemetry.SpeedMS times 4 in the attached Text, refreshed on every OnGUI call.
 */
using UnityEngine;

public class hiztext : MonoBehaviour
{

    private UnityEngine.UI.Text potext;

    void Awake()
    {

        potext = GetComponent<UnityEngine.UI.Text>();

    }

    void OnGUI()
    {

        potext.text = (CarTelemetry.SpeedMS * 4).ToString();

    }
}
