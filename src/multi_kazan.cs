/*
 * Adds 4000 to the saved Money whenever Start runs; a missing key counts as 0.
 */
using UnityEngine;

public class multi_kazan : MonoBehaviour
{

	void Start () 
	{
		PlayerPrefs.SetInt("Money",PlayerPrefs.GetInt("Money") + 4000);
	}
	
	void Update ()
	{
	
	}
}
