/*
 * Spins its object about the Y axis at 30 degrees per second.
 */
using UnityEngine;

public class garajdonme : MonoBehaviour
{
    void Update()
    {

        transform.Rotate(0f, 30f*Time.deltaTime, 0f);

    }
}
