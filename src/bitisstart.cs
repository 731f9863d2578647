/*
 * Hides two Inspector-assigned objects when the component first starts.
 */
using UnityEngine;

public class bitisstart : MonoBehaviour
{
	public GameObject direksiyon;
	public GameObject yazilar;
	/// <summary>
	/// Throws if either field is left unassigned in the Inspector.
	/// </summary>
	void Start()
	{
		direksiyon.SetActive(false);
		yazilar.SetActive(false);
	}
}
