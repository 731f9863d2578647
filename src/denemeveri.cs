/*
 * Holds gold-related int fields and a database address string; its Start and Update bodies are
 * empty.
 */
using UnityEngine;



public class denemeveri : MonoBehaviour
{
	private int altinkod;
	private int altindeger;

	private string veritabani = "127.0.0.1/phpmyadmin"; //Connection string 
	void Start ()
	{
	}
	
	void Update ()
	{
	}
}
