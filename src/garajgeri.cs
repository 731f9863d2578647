/*
 * Moves the shared garage index back; garajileri wraps values below 1 to 5.
 */
using UnityEngine;

public class garajgeri : MonoBehaviour {
    

	public void Basildi()
    {
        garajileri.i--;
    }
}
